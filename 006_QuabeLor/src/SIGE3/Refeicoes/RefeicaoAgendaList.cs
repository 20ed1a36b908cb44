using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Refeicoes
{
    /// <summary>
    /// Lista de ementas.
    /// </summary>
    [Serializable]
    public class RefeicaoAgendaList : tblRefeicaoAgendaList<RefeicaoAgenda>
    {
        public RefeicaoAgendaList() : base(Sige3AppBase.Database)
        {
        }

        public RefeicaoAgendaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Todas as ementas, pela data de início (as mais recentes primeiro).
        /// </summary>
        public static System.Collections.IList GetAllOrderByDate()
        {
            RefeicaoAgendaList l = new RefeicaoAgendaList(Sige3AppBase.Database);
            l.SelectAll();
            l.Sort((a, b) => b.Inicio.CompareTo(a.Inicio));
            return l;
        }

        /// <summary>
        /// As ementas que tocam o período (de Inicio a Fim, dias inteiros).
        /// </summary>
        public void SelectByPeriod(DatePeriod periodo)
        {
            SelectByPeriod(periodo.Inicio, periodo.Fim);
        }

        /// <summary>
        /// A primeira ementa do dia com o código externo dado, ou null.
        /// </summary>
        public static RefeicaoAgenda GetByDataExternalID(DateTime dia, string externalID)
        {
            RefeicaoAgendaList l = new RefeicaoAgendaList(Sige3AppBase.Database);
            l.SelectByDataExternalID(dia, externalID);
            return l.Count > 0 ? l[0] : null;
        }
    }
}
