using System;
using System.Collections.Generic;
using QuabeLor.Types.Enums2;

namespace QuabeLor.Business.TempoIO
{
    /// <summary>
    /// Os movimentos válidos do relógio de ponto de um utilizador num período, para as contas de tempo por dia.
    /// </summary>
    public class RelogioDiasList : List<RelogioRegisto>
    {
        public void SelectByUtilizadorDatas(long refUtilizador, DateTime inicio, DateTime fim)
        {
            var l = new RelogioRegistoList();
            l.SelectByUtilizadorPeriodo(refUtilizador, inicio, fim);
            Clear();
            AddRange(l.FindAll(r => r.Valido && r.ContaHorario));
        }

        /// <summary>
        /// Tempo trabalhado no dia (de cada entrada à saída seguinte) e as horas do horário, como "hh:mm / hh:mm".
        /// </summary>
        public string GetTempoTrabalho(double horasHorario, DateTime dia)
        {
            return Formato(TempoDia(dia)) + " / " + Formato(TimeSpan.FromHours(horasHorario));
        }

        /// <summary>
        /// Minutos trabalhados em todo o período.
        /// </summary>
        public int GetTotalMinutos()
        {
            return (int)Total().TotalMinutes;
        }

        public string GetTotal()
        {
            return Formato(Total());
        }

        private TimeSpan Total()
        {
            TimeSpan total = TimeSpan.Zero;
            foreach (var dia in new HashSet<DateTime>(ConvertAll(r => r.Data.Date))) total += TempoDia(dia);
            return total;
        }

        private TimeSpan TempoDia(DateTime dia)
        {
            TimeSpan total = TimeSpan.Zero;
            DateTime? entrada = null;
            foreach (var r in FindAll(x => x.Data.Date == dia.Date))
            {
                if (r.InOut == AccessTypes.Entrada) entrada = r.Data;
                else if (r.InOut == AccessTypes.Saida && entrada.HasValue)
                {
                    total += r.Data - entrada.Value;
                    entrada = null;
                }
            }
            return total;
        }

        private static string Formato(TimeSpan t)
        {
            return string.Format("{0:00}:{1:00}", (int)t.TotalHours, t.Minutes);
        }
    }
}
