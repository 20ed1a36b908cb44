/*
 * Builds lists of dates by walking a range one day at a time and dropping holidays, then days
 * switched off in a WeekBool, then days inside vacation periods. Each GetList overload calls the
 * one with one fewer filter and removes from its result, so the filters apply in that order.
 * WeekBool holds one flag per day of the week.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Types;

namespace QuabeLor
{
    public class DiasUteisList : List<DateTime>
    {
        public int IndexOf(DateTime data)
        {
            // Matches when MioCompare.Dates returns zero rather than by DateTime equality, giving
            // the first match or -1.
            for (int i = 0; i < Count; i++)
                if (MioCompare.Dates(data, this[i]) == 0)
                    return i;
            return -1;
        }

        public static DiasUteisList GetList(DateTime inicio, DateTime fim, DateList feriados)
        {
            DiasUteisList lista = new DiasUteisList();
            // inicio is a copy of the argument, so advancing it leaves the caller's value alone.
            for (; MioCompare.Dates(inicio, fim) >= 0; inicio = inicio.AddDays(1))
            {
                if (!feriados.Contains(inicio))
                    lista.Add(inicio);
            }
            return lista;
        }

        public static DiasUteisList GetList(DateTime inicio, DateTime fim, DateList feriados, WeekBool week)
        {
            DiasUteisList lista = GetList(inicio, fim, feriados);
            // Walking backwards keeps RemoveAt from shifting entries not yet checked.
            for (var i = lista.Count - 1; i >= 0; i--)
                if (!week.IsOn(lista[i]))
                    lista.RemoveAt(i);
            return lista;
        }
        public static DiasUteisList GetList(DateTime inicio, DateTime fim, DateList feriados, WeekBool week, DatePeriodList ferias)
        {
            DiasUteisList lista = GetList(inicio, fim, feriados, week);

            // A null vacation list skips that filter.
            if (ferias == null)
                return lista;

            for (var i = lista.Count - 1; i >= 0; i--)
            {
                if (ferias.IsIn(lista[i]))
                    lista.RemoveAt(i);
            }
            return lista;
        }

        public static DiasUteisList GetList(DatePeriod period, DateList feriados, WeekBool week, DatePeriodList ferias)
        {
            return GetList(period.Inicio, period.Fim, feriados, week, ferias);
        }
    }
    public class WeekBool
    {
        bool[] array;
        public WeekBool(bool dom, bool seg, bool ter, bool qua, bool qui, bool sex, bool sab)
        {
            // Index 0 is Sunday through 6 for Saturday, matching the numeric values of DayOfWeek
            // that IsOn uses as the index.
            array = new bool[7];
            array[0] = dom;
            array[1] = seg;
            array[2] = ter;
            array[3] = qua;
            array[4] = qui;
            array[5] = sex;
            array[6] = sab;
        }

        public bool IsOn(DayOfWeek dow)
        {
            return array[(int)dow];
        }
        public bool IsOn(DateTime date)
        {
            return IsOn(date.DayOfWeek); ;
        }
        public static WeekBool All
        {
            get { return new WeekBool(true, true, true, true, true, true, true); }
        }
        public static WeekBool DaysOfWeek
        {
            // Monday to Friday are on; like All, each read returns a new instance.
            get { return new WeekBool(false, true, true, true, true, true, false);  }
        }
    }
}
