/*
 * Link row holding one refRefeicaoAgenda and one refRefeitorio, each a long ID.
 */
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Types;
using System;
namespace QuabeLor.Business.Refeicoes
{
    public interface ItblRefeicaoAgendaRefeitorio : IDBEntityBase, IParsable, IWebObject, IDBList
    {
        long ID { get; set; }

        long refRefeicaoAgenda { get; set; }

        long refRefeitorio { get; set; }
    }
}
