/*
 * Holds a date range whose start and end each carry an active flag. FillDates turns it into
 * concrete bounds by replacing any inactive bound with a fixed far-past or far-future date, so
 * callers can always query between two real dates.
 */
using System;


namespace QuabeLor.Business  
{
    public class DatePeriodActive
    {

        DateTime _inicio;
        DateTime _fim;
        Boolean _inicioActivo;
        Boolean _fimActivo;


        public DatePeriodActive(DateTime inicio, DateTime fim, Boolean inicioActivo, Boolean fimActivo)
        {
            _inicio = inicio;
            _fim = fim;
            _inicioActivo = inicioActivo;
            _fimActivo = fimActivo;
        }

        /// <summary>
        /// A single date becomes a one-day period with both bounds active.
        /// </summary>
        public DatePeriodActive(DateTime dt)
        {
            _inicio = dt;
            _fim = dt;
            _inicioActivo = true;
            _fimActivo = true;
        }

        public DateTime Inicio
        {
            get { return _inicio; }
            set { _inicio = value; }
        }


        public DateTime Fim
        {
            get { return _fim; }
            set { _fim = value; }
        }

        public bool InicioActivo
        {
            get { return _inicioActivo; }
            set { _inicioActivo = value; }
        }

        public bool FimActivo
        {
            get { return _fimActivo; }
            set { _fimActivo = value; }
        }

             /// <summary>
             /// Ignores the active flags and copies the raw dates.
             /// </summary>
             internal DatePeriod GetDatePeriod()
        {
            return new DatePeriod(_inicio,_fim);
        }

        /// <summary>
        /// Example: with _inicioActivo false and _fimActivo true, inicio becomes 1 Jan 1980 and fim
        /// becomes _fim.
        /// </summary>
        public void FillDates(ref DateTime inicio, ref DateTime fim)
        {

            if (!_inicioActivo)
                inicio = new DateTime(1980, 1, 1);
            else
                inicio = _inicio;

            if (!_fimActivo)
                fim = new DateTime(2100, 1, 1);
            else
                fim = _fim;
        }
    }
}
