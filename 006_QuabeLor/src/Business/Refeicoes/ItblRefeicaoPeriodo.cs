/*
 * Declares a Refeicao period record with an ID and a Nome, plus UPD, USR and PC, on top of the
 * shared entity contracts.
 */
using QuabeLor.Applications.Infos;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Types;
using System;
namespace QuabeLor.Business.Refeicoes
{
    public interface ItblRefeicaoPeriodo : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        long ID { get; set; }

        string Nome { get; set; }

        long PC { get; set; }

        DateTime UPD { get; set; }

        long USR { get; set; }
    }
}
