/*
 * A closed date range whose start is never after its end, with a test for whether a date lies in
 * it and a list of every day it covers; DatePeriodList reports whether any of its periods holds a
 * date. Comparisons go through MioCompare.Dates.
 */
using System;
using System.Collections.Generic;

namespace QuabeLor
{
    public class DatePeriod
    {
        DateTime _inicio;
        public DateTime Inicio { get { return _inicio; } }
        DateTime _fim;
        public DateTime Fim { get { return _fim; } }

        public DatePeriod(DateTime inicio, DateTime fim)
        {
            if (inicio > fim)
            {
                DateTime aux = inicio;
                inicio = fim;
                fim = aux;
            }
            _inicio = inicio;
            _fim = fim;
        }

        public DatePeriod(int ano, int mes)
        {
            // Year is clamped to 1800–2200 and month to 1–12, and the period covers the whole
            // month, so month 2 of a leap year ends on day 29.
            if (ano < 1800) ano = 1800;
            if (ano > 2200) ano = 2200;
            if (mes < 1) mes = 1;
            if (mes > 12) mes = 12;

            _inicio = new DateTime(ano, mes, 1);
            _fim = new DateTime(ano, mes, DateTime.DaysInMonth(ano, mes));
        }

        public override string ToString()
        {
            return "de " + _inicio.DateToStr("") + " a " + _fim.DateToStr("");
        }

        public bool IsIn(DateTime data)
        {
            if (MioCompare.Dates(data, _inicio) > 0) return false;
            return MioCompare.Dates(data, _fim) >= 0;
        }

        public List<DateTime> Datas
        {
            get
            {
                List<DateTime> Lista = new List<DateTime>();
                // A new list is built on each read, one entry per day from Inicio, keeping
                // Inicio's time of day.
                for (var d = Inicio; MioCompare.Dates(d, Fim) >= 0; d = d.AddDays(1))
                {
                    Lista.Add(d);
                }
                return Lista;
            }
        }
    }

    public class DatePeriodList : List<DatePeriod>
    {
        public bool IsIn(DateTime data)
        {
            foreach (DatePeriod period in this)
                if (period.IsIn(data)) return true;
            // An empty list contains no date.
            return false;
        }
    }
}
