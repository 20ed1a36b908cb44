/*
 * Formats a date range as report header text, with the wording chosen by a DataLimitsTipos period
 * kind. The range itself lives in the DatePeriod base as Inicio and Fim. This class adds the kind
 * and overrides ToString, which sends the call to one private formatter per kind. The formatters
 * build the text from MioResources words, MioConv date strings and the month names in
 * FormTranslate.LangRegional, so the output follows whatever those resources hold.
 */
using QuabeLor;
using QuabeLor.Strings;
using QuabeLor.Forms;

namespace QuabeLor.SIGE3.Reports.FormFilter
{
    public class RPTDatePeriod : DatePeriod
    {
        /// <summary>
        /// Daily is the kind used when none is given, both here and through the two-argument
        /// constructor.
        /// </summary>
        DataLimitsTipos _datePeriodTipo = DataLimitsTipos.Diário;

        public RPTDatePeriod(System.DateTime from, System.DateTime to, DataLimitsTipos dataLimitsTipo) : base(from, to)
        {
            _datePeriodTipo = dataLimitsTipo;
        }
        public RPTDatePeriod(System.DateTime from, System.DateTime to)
            : this(from, to, DataLimitsTipos.Diário)
        {
        }
        public DataLimitsTipos DatePeriodTipo
        {
            get { return _datePeriodTipo; }
            set { _datePeriodTipo = value; }
        }

        /// <summary>
        /// Anual, Mensal and Semanal each get their own format; Diário and any other value fall
        /// through to the plain from/to day range.
        /// </summary>
        public override string ToString()
        {
            switch (_datePeriodTipo)
            {
                case DataLimitsTipos.Anual:
                    return GetDatePeriodAnoStr();
                case DataLimitsTipos.Mensal:
                    return GetDatePeriodMesStr();
                case DataLimitsTipos.Semanal:
                    return GetDatePeriodSemanaStr();

                case DataLimitsTipos.Diário:
                default:
                    return GetDatePeriodDiaStr();
            }
        }
        private string GetDatePeriodSemanaStr()
        {
            int intWeekFrom = 1; int intWeekTo = 1;
            string segundaSemana = "";
            // Both week numbers are assigned inside the condition, so both are computed before the
            // test. The end week is appended only when it differs. The week number ignores the
            // year, so a range from 31 December to 6 January shows weeks 53 and 1. The exact start
            // and end dates always follow in parentheses.
            if ((intWeekFrom = GetWeek(base.Inicio)) != (intWeekTo = GetWeek(base.Fim)))
            {
                segundaSemana = " " + MioResources.A + " " + intWeekTo.ToString();
            }
            return MioResources.Semana + " " + intWeekFrom.ToString() + segundaSemana + " (" + MioResources.De + " " + MioConv.DateToStr(base.Inicio,"") + " " + MioResources.A + " " + MioConv.DateToStr(base.Fim,"") + ")";
        }

        /// <summary>
        /// Counts weeks in blocks of seven days from 1 January, not by weekday. Days 1 to 7 are
        /// week 1, 8 January (day 8) gives (8 - 1) / 7 + 1 = 2, and 31 December (day 365 or 366)
        /// gives 364 / 7 + 1 or 365 / 7 + 1, which is 53 in either case.
        /// </summary>
        private int GetWeek(System.DateTime data)
        {
            int dayOfTheYear = data.DayOfYear;
            int weekOfTheYear = (dayOfTheYear - 1) / 7 + 1;
            return weekOfTheYear;
            
        }
        private string GetDatePeriodDiaStr()
        {
            return MioResources.De + " " + MioConv.DateToStr(base.Inicio,"") + " " + MioResources.A + " " + MioConv.DateToStr(base.Fim,"");
        }
        private string GetDatePeriodMesStr()
        {
            // A single month name and year is returned only when start and end share both year and
            // month. Any other range, even one within a single year such as March 2024 to May
            // 2024, repeats the year on each side.
            if (base.Inicio.Year == base.Fim.Year)
            {
                if (base.Inicio.Month == base.Fim.Month)
                    return GetMonthStr(base.Inicio.Month) + " " + base.Inicio.Year.ToString();
            }
            return GetMonthStr(base.Inicio.Month) + " " + base.Inicio.Year.ToString() + " " + MioResources.A + " " + GetMonthStr(base.Fim.Month) + " " + base.Fim.Year.ToString();
        }

        /// <summary>
        /// Month numbers 1 to 12 map to translated month texts; anything else gives an empty
        /// string, which a DateTime month never produces.
        /// </summary>
        private string GetMonthStr(int month)
        {
            switch (month)
            {
                case 1:
                    return FormTranslate.LangRegional.DateTxtJan;                    
                case 2:
                    return FormTranslate.LangRegional.DateTxtFev;
                    
                case 3:
                    return FormTranslate.LangRegional.DateTxtMar;
                    
                case 4:
                    return FormTranslate.LangRegional.DateTxtAbr;
                    
                case 5:
                    return FormTranslate.LangRegional.DateTxtMai;
                    
                case 6:
                    return FormTranslate.LangRegional.DateTxtJun;
                    
                case 7:
                    return FormTranslate.LangRegional.DateTxtJul;
                    
                case 8:
                    return FormTranslate.LangRegional.DateTxtAgo;
                    
                case 9:
                    return FormTranslate.LangRegional.DateTxtSet;
                    
                case 10:
                    return FormTranslate.LangRegional.DateTxtOut;
                    
                case 11:
                    return FormTranslate.LangRegional.DateTxtNov;
                    
                case 12:
                    return FormTranslate.LangRegional.DateTxtDez;
                    
                default:
                    return "";
                    
            }
        }
        /// <summary>
        /// A single year prints as Ano_ followed by the year; a span prints both years after the
        /// Anual word and a colon.
        /// </summary>
        private string GetDatePeriodAnoStr()
        {
            if (base.Inicio.Year == base.Fim.Year)
                return MioResources.Ano_ + " " + base.Inicio.Year.ToString();
            else
                return MioResources.Anual + ": " + base.Inicio.Year.ToString() + " " + MioResources.A + " " + base.Fim.Year.ToString();
        }

        /// <summary>
        /// Uses MioConv month names rather than the translated ones from GetMonthStr, and shows
        /// only the start year.
        /// </summary>
        private string GetMesAnoFixoStr()
        {

            return MioResources.Ano + " " + base.Inicio.Year.ToString() + " " + MioResources.MesInicio_ + MioConv.MonthToStr(base.Inicio.Month) + ", " + MioResources.MesFim_ + MioConv.MonthToStr(base.Fim.Month);
        }
    }
}
