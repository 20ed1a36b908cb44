using System;
using System.Collections.Generic;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Refeicoes
{
    /// <summary>
    /// As refeições que se podem marcar num período.
    /// </summary>
    public class RefeicaoParaMarcacaoList : List<RefeicaoParaMarcacao>
    {
        /// <summary>
        /// Um item por ementa ativa e dia de inicio a fim em que a ementa vale (entre o seu Inicio e Fim, nos dias da
        /// semana marcados), por data.
        /// </summary>
        public static RefeicaoParaMarcacaoList SelectByPeriodo(DateTime inicio, DateTime fim)
        {
            RefeicaoParaMarcacaoList l = new RefeicaoParaMarcacaoList();
            RefeicaoAgendaList agendas = new RefeicaoAgendaList(Sige3AppBase.Database);
            agendas.SelectAll();
            for (DateTime d = inicio.Date; d <= fim.Date; d = d.AddDays(1))
                foreach (RefeicaoAgenda a in agendas)
                    if (a.Ativo && a.Inicio.Date <= d && d <= a.Fim.Date && ValeNoDia(a, d.DayOfWeek))
                        l.Add(new RefeicaoParaMarcacao(a, d));
            return l;
        }

        private static bool ValeNoDia(RefeicaoAgenda a, DayOfWeek dia)
        {
            switch (dia)
            {
                case DayOfWeek.Monday: return a.Seg;
                case DayOfWeek.Tuesday: return a.Ter;
                case DayOfWeek.Wednesday: return a.Qua;
                case DayOfWeek.Thursday: return a.Qui;
                case DayOfWeek.Friday: return a.Sex;
                case DayOfWeek.Saturday: return a.Sab;
                default: return a.Dom;
            }
        }
    }
}
