/*
 * Builds the list of extra-canteen rows for one menu agenda, selected by the agenda's ID.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Refeicoes.Agendas
{
    /// <summary>
    /// Lista dos outros refeitórios das ementas.
    /// </summary>
    [Serializable]
    public class RefeicaoAgendaRefeitorioList : tblRefeicaoAgendaRefeitorioList<RefeicaoAgendaRefeitorio>
    {
        public RefeicaoAgendaRefeitorioList() : base(Sige3AppBase.Database)
        {
        }

        public RefeicaoAgendaRefeitorioList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os outros refeitórios da ementa.
        /// </summary>
        public static RefeicaoAgendaRefeitorioList GetByRefeicaoAgenda(RefeicaoAgenda ra)
        {
            RefeicaoAgendaRefeitorioList list = new RefeicaoAgendaRefeitorioList(Sige3AppBase.Database);
            // Always queries Sige3AppBase.Database, whatever database ra came from. A null ra
            // throws on ra.ID, and an agenda with no rows gives an empty list.
            list.SelectByRefeicaoAgenda(ra.ID);
            return list;
        }
    }
}
