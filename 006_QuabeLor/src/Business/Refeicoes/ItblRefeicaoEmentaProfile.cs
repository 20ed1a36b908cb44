/*
 * Declares a named menu profile with the same Sopa, Prato1, Prato2, Sobremesa and Outros texts as
 * ItblRefeicaoAgenda. It adds Deleted as an int and the UPD, USR and PC fields.
 */
using QuabeLor.Data;
using QuabeLor.Types;
using System;
namespace QuabeLor.Business.Refeicoes
{
    public interface ItblRefeicaoEmentaProfile : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        int Deleted { get; set; }

        long ID { get; set; }

        string Nome { get; set; }

        string Outros { get; set; }

        long PC { get; set; }

        string Prato1 { get; set; }

        string Prato2 { get; set; }

        string Sobremesa { get; set; }

        string Sopa { get; set; }

        DateTime UPD { get; set; }

        long USR { get; set; }
    }
}
