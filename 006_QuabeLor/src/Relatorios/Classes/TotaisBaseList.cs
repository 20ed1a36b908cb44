/*
 * Lists report totals and finds an entry by report ID.
 */
using System.Collections.Generic;
using QuabeLor.Business.Relatorios;

namespace QuabeLor.Relatorios.Classes
{
    public class TotaisBaseList : List<TotaisBase>
    {
        public int IndexOfRelatorio(IRelatorio r)
        {
            if (r == null) return -1;
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Relatorio != null && r.ID == this[i].Relatorio.ID) return i;
            }
            return -1;
        }

        /// <summary>
        /// Removes an entry only when it is found at an index above 0, so an entry in the first
        /// position is kept.
        /// </summary>
        internal void RemoveSubReportTotal(IRelatorio r)
        {
            int indeximte = IndexOfRelatorio(r);
            if (indeximte > 0)
            {
                RemoveAt(indeximte);
            }
        }
    }
}
