/*
 * List of RefeicaoAgendaExcepcao rows. GetByAgenda always builds it on Sige3AppBase.Database
 * rather than on a database passed in, and fills it through SelectByRefeicaoAgenda with the
 * agenda's ID; the other constructor binds a list to a given database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Refeicoes.Agendas
{
    /// <summary>
    /// Lista das excepções das ementas.
    /// </summary>
    [Serializable]
    public class RefeicaoAgendaExcepcaoList : tblRefeicaoAgendaExcepcaoList<RefeicaoAgendaExcepcao>
    {
        public RefeicaoAgendaExcepcaoList() : base(Sige3AppBase.Database)
        {
        }

        public RefeicaoAgendaExcepcaoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// As excepções da ementa.
        /// </summary>
        public static RefeicaoAgendaExcepcaoList GetByAgenda(RefeicaoAgenda ra)
        {
            RefeicaoAgendaExcepcaoList list = new RefeicaoAgendaExcepcaoList(Sige3AppBase.Database);
            list.SelectByRefeicaoAgenda(ra.ID);
            return list;
        }
    }
}
