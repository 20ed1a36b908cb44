/*
 * Holds a schedule window: a start and end DateTime plus a WeekBool saying which weekdays apply.
 * The second constructor builds it from an ItblRefeicaoAgenda row.
 */
using System;

namespace QuabeLor.Business.Refeicoes
{
    public class PeriodoAgenda
    {
        DateTime inicio;

        public DateTime Inicio
        {
            get { return inicio; }
            set { inicio = value; }
        }
        DateTime fim;

        public DateTime Fim
        {
            get { return fim; }
            set { fim = value; }
        }
        WeekBool days;

        public WeekBool Days
        {
            get { return days; }
            set { days = value; }
        }

        public PeriodoAgenda(DateTime inicio, DateTime fim, WeekBool days)
        {
            this.inicio = inicio;
            this.fim = fim;
            this.days = days;
        }

        /// <summary>
        /// The row's seven day flags go to WeekBool in the order Dom, Seg, Ter, Qua, Qui, Sex, Sab,
        /// which must match WeekBool's parameter order. ra must be non-null.
        /// </summary>
        public PeriodoAgenda(ItblRefeicaoAgenda ra)
            : this(ra.Inicio, ra.Fim, new WeekBool(ra.Dom, ra.Seg, ra.Ter, ra.Qua, ra.Qui, ra.Sex, ra.Sab))
        {
        }
    }
}
