using System;
using System.Collections.Generic;

namespace QuabeLor.Types
{
    /// <summary>
    /// Lista de datas (por exemplo, os feriados); Contains compara só o dia.
    /// </summary>
    public class DateList : List<DateTime>
    {
        public new bool Contains(DateTime data)
        {
            return Exists(d => MioCompare.Dates(d, data) == 0);
        }
    }
}
