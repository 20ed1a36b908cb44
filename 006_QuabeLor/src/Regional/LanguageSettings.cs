/*
 * Per-language number, date and money formatting, filled in the constructor with Portuguese
 * defaults. These are: comma decimal, dot grouping, colon time separator, slash date separator,
 * "dmy" for both date orders, 2 money decimals with the euro sign after the amount, and Portuguese
 * day and month names. Every value can be replaced through its property. DateTimeFormat builds a
 * DateTimeFormatInfo from the names and separators on first read and keeps it, so later property
 * changes do not reach it. Meses builds a fresh list of month entries from DateMonths on every
 * read.
 */
using System.Collections.Generic;

namespace QuabeLor.Regional
{
    public class LanguageSettings
    {
        Language parent;

        string _decimalSymbol;
        string _groupSymbol;

        string _timeSeparator;
 
        /// <summary>
        /// "dmy" is kept as a plain string giving the day, month and year order. Nothing in this
        /// class parses it.
        /// </summary>
        string _dateShortFormat;
        string _dateSeparator;

        string _dateLongFormat;
        string[] _dateDaysLong;
        string[] _dateDays;
        string[] _dateDaysShort;
        string[] _dateMonths;
        string[] _dateMonthsShort; 

        int _moneyDecimal;
        /// <summary>
        /// These start with the same values as the global MoneySettings, but each language holds
        /// its own separate copy.
        /// </summary>
        MoneyFormats _moneyFormat;
        string _moneySymbol;


        public LanguageSettings(Language parent)
        {
            this.parent = parent;

            _decimalSymbol = ",";
            _groupSymbol = ".";

            _timeSeparator = ":";

            _dateShortFormat = "dmy";
            _dateSeparator = "/";

            _dateLongFormat = "dmy";

            _moneyDecimal = 2;
            _moneyFormat = MoneyFormats.After;
            _moneySymbol = "€";

            // The name arrays must be set here, because DateTimeFormat and Meses read them without
            // null checks.
            InitDays();
            InitMonths();
        }

        public string DecimalSymbol
        {
            get { return _decimalSymbol; }
            set { _decimalSymbol = value; }
        }
        public string GroupSymbol
        {
            get { return _groupSymbol; }
            set { _groupSymbol = value; }
        }

        public string TimeSeparator
        {
            get { return _timeSeparator; }
            set { _timeSeparator = value; }
        }

        public string DateShortFormat
        {
            get { return _dateShortFormat; }
            set { _dateShortFormat = value; }
        }
        public string DateSeparator
        {
            get { return _dateSeparator; }
            set { _dateSeparator = value; }
        }
        public string DateLongFormat
        {
            get { return _dateLongFormat; }
            set { _dateLongFormat = value; }
        }
        public string[] DateDaysLong
        {
            get { return _dateDaysLong; }
            set { _dateDaysLong = value; }
        }
        public string[] DateDays
        {
            get { return _dateDays; }
            set { _dateDays = value; }
        }
        public string[] DateDaysShort
        {
            get { return _dateDaysShort; }
            set { _dateDaysShort = value; }
        }
        public string[] DateMonths
        {
            get { return _dateMonths; }
            set { _dateMonths = value; }
        }
        public string[] DateMonthsShort
        {
            get { return _dateMonthsShort; }
            set { _dateMonthsShort = value; }
        }

        public int MoneyDecimal
        {
            get { return _moneyDecimal; }
            set { _moneyDecimal = value; }
        }
        public MoneyFormats MoneyFormat
        {
            get { return _moneyFormat; }
            set { _moneyFormat = value; }
        }
        public string MoneySymbol
        {
            get { return _moneySymbol; }
            set { _moneySymbol = value; }
        }

        private void InitDays()
        {
            // Index 0 is Sunday, matching the order used by DateTimeFormatInfo.DayNames and
            // DayOfWeek. Each day array needs exactly 7 entries for the assignments in
            // DateTimeFormat to succeed.
            _dateDays = new string[7];
            _dateDays[0] = "Domingo";
            _dateDays[1] = "Segunda";
            _dateDays[2] = "Terça";
            _dateDays[3] = "Quarta";
            _dateDays[4] = "Quinta";
            _dateDays[5] = "Sexta";
            _dateDays[6] = "Sábado";

            _dateDaysLong = new string[7];
            _dateDaysLong[0] = "Domingo";
            _dateDaysLong[1] = "Segunda-feira";
            _dateDaysLong[2] = "Terça-feira";
            _dateDaysLong[3] = "Quarta-feira";
            _dateDaysLong[4] = "Quinta-feira";
            _dateDaysLong[5] = "Sexta-feira";
            _dateDaysLong[6] = "Sábado";

            _dateDaysShort = new string[7];
            _dateDaysShort[0] = "Dom";
            _dateDaysShort[1] = "Seg";
            _dateDaysShort[2] = "Ter";
            _dateDaysShort[3] = "Qua";
            _dateDaysShort[4] = "Qui";
            _dateDaysShort[5] = "Sex";
            _dateDaysShort[6] = "Sáb";
        }

        private void InitMonths()
        {
            // The arrays have 13 entries with an empty last one, because DateTimeFormatInfo month
            // name arrays must have 13 elements. A 12-entry array set through DateMonths would
            // make the assignment in DateTimeFormat throw.
            _dateMonths = new string[13];
            _dateMonths[0] = "Janeiro";
            _dateMonths[1] = "Fevereiro";
            _dateMonths[2] = "Março";
            _dateMonths[3] = "Abril";
            _dateMonths[4] = "Maio";
            _dateMonths[5] = "Junho";
            _dateMonths[6] = "Julho";
            _dateMonths[7] = "Agosto";
            _dateMonths[8] = "Setembro";
            _dateMonths[9] = "Outubro";
            _dateMonths[10] = "Novembro";
            _dateMonths[11] = "Dezembro";
            _dateMonths[12] = "";

            _dateMonthsShort = new string[13];
            _dateMonthsShort[0] = "Jan";
            _dateMonthsShort[1] = "Fev";
            _dateMonthsShort[2] = "Mar";
            _dateMonthsShort[3] = "Abr";
            _dateMonthsShort[4] = "Mai";
            _dateMonthsShort[5] = "Jun";
            _dateMonthsShort[6] = "Jul";
            _dateMonthsShort[7] = "Ago";
            _dateMonthsShort[8] = "Set";
            _dateMonthsShort[9] = "Out";
            _dateMonthsShort[10] = "Nov";
            _dateMonthsShort[11] = "Dez";
            _dateMonthsShort[12] = "";
        }



        /// <summary>
        /// This stays null until the first read of DateTimeFormat, and is reused after that.
        /// </summary>
        private System.Globalization.DateTimeFormatInfo _DateTimeFormat;
        public System.Globalization.DateTimeFormatInfo DateTimeFormat
        {
            get
            {
                try
                {
                    if (_DateTimeFormat == null)
                    {
                        _DateTimeFormat = new System.Globalization.DateTimeFormatInfo();

                        _DateTimeFormat.AbbreviatedDayNames = _dateDaysShort;

                        _DateTimeFormat.AbbreviatedMonthNames = _dateMonthsShort;

                        // ShortestDayNames reuses the three-letter day array, so the shortest and
                        // abbreviated day names are the same.
                        _DateTimeFormat.ShortestDayNames = _dateDaysShort;

                        // The genitive month names reuse the plain month arrays, so patterns that
                        // use the genitive form print the same names.
                        _DateTimeFormat.MonthGenitiveNames = _dateMonths;
                        _DateTimeFormat.AbbreviatedMonthGenitiveNames = _dateMonthsShort;
                        _DateTimeFormat.DayNames = _dateDays;
                        _DateTimeFormat.MonthNames = _dateMonths;

                        _DateTimeFormat.TimeSeparator = _timeSeparator;
                        _DateTimeFormat.DateSeparator = _dateSeparator;
                    }
                    return _DateTimeFormat;
                }
                catch
                {
                    // If any assignment throws, this read returns a new DateTimeFormatInfo with
                    // invariant names.
                    return new System.Globalization.DateTimeFormatInfo();
                }

            }
        }
        /// <summary>
        /// Meses
        /// </summary>
        public System.Collections.Generic.List<object> Meses
        {
            // Built anew on each read from DateMonths, including the empty thirteenth entry
            // numbered 13.
            get { return Mes.GetLista(this.DateMonths); }
        }
        
    }
}
