/*
 * Declares an exception row that ties refRefeicaoAgenda and refEscalao to a refRefeicaoRegra, with
 * an Activo flag and the UPD, USR and PC fields.
 */
using QuabeLor.Applications.Infos;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Types;
using System;
namespace QuabeLor.Business.Refeicoes
{
    public interface ItblRefeicaoAgendaExcepcao : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        Boolean Activo { get; set; }

        long ID { get; set; }

        long PC { get; set; }

        long refEscalao { get; set; }

        long refRefeicaoAgenda { get; set; }

        long refRefeicaoRegra { get; set; }

        System.DateTime UPD { get; set; }

        long USR { get; set; }
    }
}
