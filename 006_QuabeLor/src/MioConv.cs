/*
 * Static helpers that turn dates, times, numbers and money into text and back, mostly using the
 * active RegionalSettings language for separators, month and weekday names, money symbol, money
 * layout and decimal places. The parsers are lenient: they scan character by character, keep
 * digits, ignore the rest, and fall back to 0, the current time or a fixed date rather than
 * throwing. Money formatting first rounds the value with Arredondamento, then splits it by hand
 * into a grouped whole part and a padded fraction. Other members strip accents for comparisons,
 * check a NIF check digit, permute barcodes both ways, convert hex, hash text with MD5 and turn
 * strings into typed values through IDBBase.
 */
using System;
using System.Collections.Generic;
using System.Text;
using QuabeLor.Data;
using QuabeLor.Regional;
using System.Data;

namespace QuabeLor
{
    public class MioConv
    {

        /// <summary>
        /// Selects the branch in DateToStr(DateTime, DateFormats): Short gives the padded regional
        /// short date, Long gives the same order without padding, and Initials gives the first
        /// three letters of the weekday name.
        /// </summary>
        public enum DateFormats { Short, Long, Initials };

        /// <summary>
        /// Always builds a fixed "yyyy-MM-dd HH:mm:ss" layout, whatever the culture, with every
        /// field zero-padded; a year of 5 becomes "0005" and a time of 9:05:03 becomes "09:05:03".
        /// </summary>
        public static string DataToMXReader(DateTime data)
        {
            return data.Year.ToString("0000") + "-" + data.Month.ToString("00") + "-" + data.Day.ToString("00") + " " +
                data.Hour.ToString("00") + ":" + data.Minute.ToString("00") + ":" + data.Second.ToString("00");
        }

        public static string TimeToMXReader(DateTime data)
        {
            return data.Hour.ToString("00") + ":" + data.Minute.ToString("00") + ":" + data.Second.ToString("00");
        }

        /// <summary>
        /// Week 1 is the week that contains the first day of the year (CalendarWeekRule.FirstDay),
        /// and weeks start on Monday, so a partial first week still counts and results run from 1
        /// up to 54.
        /// </summary>
        public static int GetWeekNumber(DateTime dtPassed)
        {
            System.Globalization.CultureInfo ciCurr = System.Globalization.CultureInfo.CurrentCulture;
            int weekNum = ciCurr.Calendar.GetWeekOfYear(dtPassed,
                System.Globalization.CalendarWeekRule.FirstDay,
                DayOfWeek.Monday);
            return weekNum;
        }

        /// <summary>
        /// Steps back from the first day of the year to the Monday on or before it, so week 1
        /// starts there, which matches the Monday/FirstDay rule in GetWeekNumber. With inicio true
        /// the result is that Monday plus (semana-1)*7 days; otherwise it is semana*7-1 days later,
        /// the Sunday that closes the week, so semana 2 gives Monday+7 to Monday+13.
        /// </summary>
        public static DateTime GetDate(int semana, int ano, bool inicio)
        {
            DateTime original = new DateTime(ano, 1, 1);
            while (original.DayOfWeek != DayOfWeek.Monday)
            {
                original = original.AddDays(-1);
            }
            if (inicio)
                return original.AddDays((semana - 1) * 7);
            else
                return original.AddDays(semana * 7 - 1);


        }

        /// <summary>
        /// Remove os caractéres especiais das letras
        /// </summary>
        public static char CharToComp(char c)
        {
            // Uppercase ASCII and every other printable ASCII character from space to tilde come
            // back unchanged. Accented Latin vowels, Ç and Ñ of either case fold to the lowercase
            // base letter. Anything else returns (char)0, which StrToComp takes as "drop this
            // character".
            if (c >= 'A' && c <= 'Z')
                return c;
            else if (c >= ' ' && c <= '~')
                return c;
            switch (c)
            {
                case 'À':
                case 'Á':
                case 'Â':
                case 'Ã':
                case 'Ä':
                case 'à':
                case 'á':
                case 'â':
                case 'ã':
                case 'ä':
                    return 'a';
                case 'È':
                case 'É':
                case 'Ê':
                case 'Ë':
                case 'è':
                case 'é':
                case 'ê':
                case 'ë':
                    return 'e';
                case 'Ì':
                case 'Í':
                case 'Î':
                case 'Ï':
                case 'ì':
                case 'í':
                case 'î':
                case 'ï':
                    return 'i';
                case 'Ò':
                case 'Ó':
                case 'Ô':
                case 'Õ':
                case 'Ö':
                case 'ò':
                case 'ó':
                case 'ô':
                case 'õ':
                case 'ö':
                    return 'o';
                case 'Ù':
                case 'Ú':
                case 'Û':
                case 'Ü':
                case 'ù':
                case 'ú':
                case 'û':
                case 'ü':
                    return 'u';
                case 'Ç':
                case 'ç':
                    return 'c';
                case 'Ñ':
                case 'ñ':
                    return 'n';
            }
            return (char)0;
        }

        public static string ToStr(int i)
        {
            return i.ToString();
        }

        public static string ToStr(long i)
        {
            return i.ToString();
        }

        public static int StrToInt(string s)
        {
            return ToInt(s);
        }

        /// <summary>
        /// A null string gives 0. Every digit anywhere in the text is appended in order and other
        /// characters are ignored; afterwards each '-' anywhere flips the sign. So "1-2a3" gives
        /// 123 and then -123, while "--5" gives 5. An empty string gives 0.
        /// </summary>
        public static int ToInt(string s)
        {
            if (s == null)
                return 0;
            try
            {
                int ret = 0;
                for (int t1 = 0; t1 < s.Length; t1++)
                    if (s[t1] >= '0' && s[t1] <= '9')
                        ret = ret * 10 + ((byte)s[t1] - 0x30);
                for (int t1 = 0; t1 < s.Length; t1++)
                    if (s[t1] == '-')
                        ret *= -1;
                return ret;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// A single digit character gives its value; any other character gives 0.
        /// </summary>
        public static int ToInt(char s)
        {
            try
            {
                int ret = 0;
                if (s >= '0' && s <= '9')
                    ret = ret * 10 + ((byte)s - 0x30);
                return ret;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Same scan as ToInt(string), but the result is accumulated in a long: digits are
        /// collected from anywhere in the text and each '-' flips the sign.
        /// </summary>
        public static long ToLong(string s)
        {
            if (s == null)
                return 0;
            try
            {
                long ret = 0;
                for (int t1 = 0; t1 < s.Length; t1++)
                    if (s[t1] >= '0' && s[t1] <= '9')
                        ret = ret * 10 + ((byte)s[t1] - 0x30);
                for (int t1 = 0; t1 < s.Length; t1++)
                    if (s[t1] == '-')
                        ret *= -1;
                return ret;
            }
            catch
            {
                return 0;
            }
        }

        public static long StrToLong(string s)
        {
            return ToLong(s);
        }

        /// <summary>
        /// Uses the regional MoneyDecimal setting as the number of decimal places.
        /// </summary>
        public static string ToStr(double value)
        {
            return MioConv.ToStr(value, RegionalSettings.SelectedLanguage.Settings.MoneyDecimal);
        }

        /// <summary>
        /// Builds a custom format such as "#,0.00" for 2 places. The invariant NumberFormatInfo is
        /// cloned so that its separators can be replaced with the regional ones; with "," as the
        /// decimal symbol and "." as the group symbol, 1234.5 becomes "1.234,50".
        /// </summary>
        public static string ToStr(double value, int decinalPalces)
        {
            string real = "#,0." + "".PadRight(decinalPalces, '0');
            System.Globalization.NumberFormatInfo nfi = (System.Globalization.NumberFormatInfo)System.Globalization.NumberFormatInfo.InvariantInfo.Clone();
            nfi.NumberDecimalSeparator = RegionalSettings.SelectedLanguage.Settings.DecimalSymbol;
            nfi.NumberGroupSeparator = RegionalSettings.SelectedLanguage.Settings.GroupSymbol;
            return value.ToString(real, nfi);
        }

        /// <summary>
        /// Joins the unpadded day, the translated " de ", the month name from DateMonths[month-1],
        /// " de " again and the four-digit year.
        /// </summary>
        public static string DateToLongStr(DateTime dt)
        {
            int d, m, a;
            d = dt.Day;
            m = dt.Month;
            a = dt.Year;
            string ret = "";
            ret = d.ToString() + Translator.Translate(" de ") + RegionalSettings.SelectedLanguage.Settings.DateMonths[m - 1] + Translator.Translate(" de ") + a.ToString("0000");
            return ret;
        }
        public static DateTime ToDate(string s)
        {
            return ToDate(s, RegionalSettings.SelectedLanguage.Settings.DateSeparator);
        }

        public static DateTime ToDate(string s, string DateSeparator)
        {
            return ToDate(s, DateSeparator, RegionalSettings.SelectedLanguage.Settings.DateShortFormat);

        }

        /// <summary>
        /// The text is split on a space into a date part and an optional time part. DateShortFormat
        /// is read one letter per position: the letter at index t3 says whether piece dtsp[t3] is
        /// the day ('d'), the month ('m') or the year ('y'). For example, "dmy" with "/" maps the
        /// first piece to the day, the second to the month and the third to the year. If the format
        /// has more letters than there are pieces, the indexing throws, and the DateTime
        /// constructor throws on values out of range.
        /// </summary>
        public static DateTime ToDate(string s, string DateSeparator, string DateShortFormat)
        {

            string d = "";
            string m = "";
            string a = "";
            string[] sp = s.Split(' ');

            string[] dtsp = sp[0].Split(new string[] { DateSeparator }, StringSplitOptions.None);
            for (int t3 = 0; t3 < DateShortFormat.Length; t3++)
            {
                switch (DateShortFormat[t3])
                {
                    case 'd':
                        d = dtsp[t3];
                        break;
                    case 'm':
                        m = dtsp[t3];
                        break;
                    case 'y':
                        a = dtsp[t3];
                        break;
                }
            }
            if (sp.Length > 1)
            {
                // The time is split on ':'. Hours and minutes must be present, and seconds default
                // to 0 when there is no third piece. Every field goes through the lenient ToInt.
                string[] tsp = sp[1].Split(':');
                return new DateTime(ToInt(a), ToInt(m), ToInt(d), ToInt(tsp[0]), ToInt(tsp[1]), tsp.Length > 2 ? ToInt(tsp[2]) : 0);
            }
            else
                return new DateTime(ToInt(a), ToInt(m), ToInt(d));
        }

        /// <summary>
        /// Year, month and day, zero-padded, in that order; with the default empty separator the
        /// result is the compact yyyyMMdd form.
        /// </summary>
        public static string DateToStrSQL(DateTime dt, string sep = "")
        {
            int d, m, a;
            d = dt.Day;
            m = dt.Month;
            a = dt.Year;

            return a.ToString("0000") + sep + m.ToString("00") + sep + d.ToString("00");
        }

        /// <summary>
        /// Day and month are padded to two digits and the year is not. A non-empty forcesep
        /// replaces the regional separator. A format letter other than d, m or y leaves a null
        /// entry, which adds no text but still causes a separator to be written.
        /// </summary>
        public static string DateToStr(DateTime dt, string forcesep = "")
        {
            int d, m, a;
            d = dt.Day;
            m = dt.Month;
            a = dt.Year;

            string format = RegionalSettings.SelectedLanguage.Settings.DateShortFormat;
            string sep = RegionalSettings.SelectedLanguage.Settings.DateSeparator;
            if (!string.IsNullOrEmpty(forcesep))
                sep = forcesep;
            string[] measures = new string[format.Length];
            for (int t3 = 0; t3 < format.Length; t3++)
            {
                switch (format[t3])
                {
                    case 'd':
                        measures[t3] = d.ToString("00");
                        break;
                    case 'm':
                        measures[t3] = m.ToString("00");
                        break;
                    case 'y':
                        measures[t3] = a.ToString();
                        break;
                }
            }

            string retdata = "";
            // The separator is added only once retdata already has text, so the first part is
            // never preceded by one.
            for (int t3 = 0; t3 < format.Length; t3++)
            {
                if (retdata.Length > 0)
                    retdata += sep;
                retdata += measures[t3];
            }

            return retdata;
        }

        /// <summary>
        /// When Long is false this delegates to the short form. Otherwise it follows the same order
        /// but leaves day and month unpadded, so day 5 and month 3 with "/" start "5/3/". This
        /// overload has no forcesep option.
        /// </summary>
        public static string DateToStr(DateTime dt, bool Long)
        {
            if (!Long)
                return DateToStr(dt);
            int d, m, a;
            d = dt.Day;
            m = dt.Month;
            a = dt.Year;

            string format = RegionalSettings.SelectedLanguage.Settings.DateShortFormat;
            string sep = RegionalSettings.SelectedLanguage.Settings.DateSeparator;
            string[] measures = new string[format.Length];
            for (int t3 = 0; t3 < format.Length; t3++)
            {
                switch (format[t3])
                {
                    case 'd':
                        measures[t3] = d.ToString();
                        break;
                    case 'm':
                        measures[t3] = m.ToString();
                        break;
                    case 'y':
                        measures[t3] = a.ToString();
                        break;
                }
            }

            string retdata = "";
            for (int t3 = 0; t3 < format.Length; t3++)
            {
                if (retdata.Length > 0)
                    retdata += sep;
                retdata += measures[t3];
            }

            return retdata;
        }

        /// <summary>
        /// Returns an empty string when mes is outside 1..12 or beyond the length of DateMonths;
        /// otherwise it returns the name at index mes-1.
        /// </summary>
        public static string MonthToStr(int mes)
        {
            if (mes <= 0)
                return "";
            if (mes > 12)
                return "";
            if (RegionalSettings.SelectedLanguage.Settings.DateMonths.Length < mes)
                return "";
            return RegionalSettings.SelectedLanguage.Settings.DateMonths[mes - 1];
        }

        public static string DateToStr(DateTime dt, DateFormats dateFormats)
        {
            if (dateFormats == DateFormats.Long)
                return MioConv.DateToStr(dt, true);
            else if (dateFormats == DateFormats.Short)
                return MioConv.DateToStr(dt);
            else if (dateFormats == DateFormats.Initials)
            {
                string s = "";
                // DateDays is indexed by the numeric DayOfWeek value, which starts with Sunday at
                // 0, so the list must begin with Sunday. Names shorter than three characters are
                // returned whole.
                s = RegionalSettings.SelectedLanguage.Settings.DateDays[(int)dt.DayOfWeek];
                if (s.Length >= 3)
                    return s.Substring(0, 3);
                return s;
            }
            else
                return "";
        }

        public static string DayToStr(DateTime dt)
        {
            return RegionalSettings.SelectedLanguage.Settings.DateDays[(int)dt.DayOfWeek];
        }

        /// <summary>
        /// Uses the same Sunday-first index as the DateTime overload; a day outside the array
        /// bounds throws IndexOutOfRangeException.
        /// </summary>
        public static string DayToStr(int day)
        {
            return RegionalSettings.SelectedLanguage.Settings.DateDays[day];
        }

        /// <summary>
        /// Returns Current Culture time in format
        /// h - hour
        /// m - minutes
        /// s - seconds
        /// </summary>
        public static string TimeToStr(DateTime dt)
        {
            // An empty format is replaced with "hms" in the two-argument overload.
            return MioConv.TimeToStr(dt, "");
        }

        /// <summary>
        /// Retruns time with the format
        /// h - hour
        /// m - minutes
        /// s - seconds
        /// </summary>
        public static string TimeToStr(DateTime dt, string format)
        {
            // Each h, m or s letter adds its field, padded to two digits, with the regional
            // TimeSeparator written between fields; other letters add nothing and no separator.
            // For example, "hm" at 9:05 gives "09", the separator, then "05".
            if (format.Length == 0)
                format = "hms";

            int h, m, s;
            h = dt.Hour;
            m = dt.Minute;
            s = dt.Second;
            string[] measures = new string[format.Length];
            string retval = "";
            string unit = "";
            for (int t3 = 0; t3 < format.Length; t3++)
            {
                switch (format[t3])
                {
                    case 'h':
                        unit = h.ToString();
                        if (unit.Length == 1) unit = "0" + unit;
                        break;
                    case 'm':
                        unit = m.ToString();
                        if (unit.Length == 1) unit = "0" + unit;
                        break;
                    case 's':
                        unit = s.ToString();
                        if (unit.Length == 1) unit = "0" + unit;
                        break;
                    default:
                        unit = "";
                        break;

                }
                if (unit.Length > 0)
                {
                    if (retval.Length > 0)
                        retval += RegionalSettings.SelectedLanguage.Settings.TimeSeparator;
                    retval += unit;
                }
            }
            return retval;
        }

        public static DateTime StrToTime(string s)
        {
            return ToTime(s);
        }

        /// <summary>
        /// The text is split by counting colons: characters before the first colon are hours, those
        /// before the second are minutes, and all later digits, even past further colons, go to
        /// seconds. The values go through ToInt and wrap modulo 24, 60 and 60, so "25:70" gives
        /// 01:10:00. The date and milliseconds come from DateTime.Now. A null string throws inside
        /// the try and the current time is returned.
        /// </summary>
        public static DateTime ToTime(string s)
        {
            try
            {
                string h = "", m = "", seg = "";
                int var = 0;
                for (int t3 = 0; t3 < s.Length; t3++)
                {
                    if (s[t3] == ':')
                        var++;
                    else
                        switch (var)
                        {
                            case 0:
                                h += s[t3].ToString();
                                break;
                            case 1:
                                m += s[t3].ToString();
                                break;
                            default:
                                seg += s[t3].ToString();
                                break;

                        }
                }
                DateTime tim = DateTime.Now;
                int ih, im, iseg;
                ih = ToInt(h);
                im = ToInt(m);
                iseg = ToInt(seg);
                ih %= 24;
                im %= 60;
                iseg %= 60;
                // Adding the difference instead of building a new DateTime keeps the date,
                // milliseconds and Kind of the base value. A negative field, as in "-5", moves the
                // result into the previous day.
                tim = tim.AddHours((-tim.Hour) + ih);
                tim = tim.AddMinutes((-tim.Minute) + im);
                tim = tim.AddSeconds((-tim.Second) + iseg);
                return tim;
            }
            catch
            {
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Same colon-counting parse and wrapping as ToTime(string), but the hours, minutes and
        /// seconds are applied to the given dt; on any exception dt is returned unchanged.
        /// </summary>
        public static DateTime ToTime(string s, DateTime dt)
        {
            try
            {
                string h = "", m = "", seg = "";
                int var = 0;
                for (int t3 = 0; t3 < s.Length; t3++)
                {
                    if (s[t3] == ':')
                        var++;
                    else
                        switch (var)
                        {
                            case 0:
                                h += s[t3].ToString();
                                break;
                            case 1:
                                m += s[t3].ToString();
                                break;
                            default:
                                seg += s[t3].ToString();
                                break;

                        }
                }
                int ih, im, iseg;
                ih = ToInt(h);
                im = ToInt(m);
                iseg = ToInt(seg);
                ih %= 24;
                im %= 60;
                iseg %= 60;
                dt = dt.AddHours((-dt.Hour) + ih);
                dt = dt.AddMinutes((-dt.Minute) + im);
                dt = dt.AddSeconds((-dt.Second) + iseg);
                return dt;
            }
            catch
            {
                return dt;
            }
        }

        public static decimal StrToMoney(string money)
        {
            // Removes the regional money symbol and then parses with ToDecimal, which relies on
            // the regional decimal symbol.
            return ToDecimal(money.Replace(RegionalSettings.SelectedLanguage.Settings.MoneySymbol, ""));
        }

        public static string MoneyToStr(decimal value)
        {
            // Goes through ToStr(decimal), so the result is rounded to MoneyDecimal places and
            // carries the money symbol in the regional layout.
            return MioConv.ToStr(value);
        }

        public static string MoneyToStr(decimal value, int casasdecimais)
        {
            return MioConv.ToStr(value, casasdecimais);
        }

        public static string ToStr(decimal value)
        {
            return ToStr(value, RegionalSettings.SelectedLanguage.Settings.MoneyDecimal);
        }

        public static string GetSymbolToStr(decimal value)
        {
            // decimal.ToString uses the current culture. Only a ',' is then swapped for the
            // regional decimal symbol, and there is no grouping or rounding. The Decimal layout
            // puts the money symbol in place of the decimal separator, and an unlisted MoneyFormat
            // leaves the text as it is.
            string real = value.ToString();
            real = real.Replace(",", RegionalSettings.SelectedLanguage.Settings.DecimalSymbol);
            switch (RegionalSettings.SelectedLanguage.Settings.MoneyFormat)
            {

                case MoneyFormats.After:
                    real += RegionalSettings.SelectedLanguage.Settings.MoneySymbol;
                    break;
                case MoneyFormats.After1Space:
                    real += " " + RegionalSettings.SelectedLanguage.Settings.MoneySymbol;
                    break;
                case MoneyFormats.Before:
                    real = RegionalSettings.SelectedLanguage.Settings.MoneySymbol + real;
                    break;
                case MoneyFormats.Decimal:
                    real = real.Replace(RegionalSettings.SelectedLanguage.Settings.DecimalSymbol,
                    RegionalSettings.SelectedLanguage.Settings.MoneySymbol);
                    break;
            }
            return real;
        }

        public static string ToStr(decimal value, int decinalPalces)
        {
            // Always adds the money symbol and uses the regional decimal symbol.
            return ToStr(value, decinalPalces, true, "");
        }
        /// <summary>
        /// Converte para string
        /// </summary>
        /// <param name="moneysimbol">Mostrar o simbolo do dinheiro</param>
        public static string ToStr(decimal value, int decinalPalces, bool moneysimbol, string dsimbol)
        {
            // Rounding happens first, and Arredondamento returns the value unchanged for -1; only
            // after that does -1 mean "use MoneyDecimal". casasdecimais becomes 10 to the power of
            // the place count, so 2 places give 100.
            int decimais = decinalPalces;
            value = Arredondamento(value, decinalPalces);
            if (decimais == -1)
                decimais = RegionalSettings.SelectedLanguage.Settings.MoneyDecimal;
            long casasdecimais = 1;
            for (int t3 = 0; t3 < decimais; t3++)
                casasdecimais *= 10;
            string GroupSymbol, DecimalSymbol;
            DecimalSymbol = dsimbol;
            if (string.IsNullOrEmpty(DecimalSymbol))
                DecimalSymbol = RegionalSettings.SelectedLanguage.Settings.DecimalSymbol;
            // The sign is removed here and added back as a leading "-" at the end, so the rounding
            // split below only works on positive values.
            bool isnegativo = (value < 0);
            if (isnegativo)
                value = -value;
            long unidades;
            int decimais_ret;
            string unt, dmt, real;
            unidades = (long)Math.Truncate(value);
            // The fraction becomes an integer count of the smallest unit. For 1234.57 at 2 places,
            // unidades is 1234 and decimais_ret is ceil(123457-123400), which is 57. A fraction
            // that rounds up to a full 10^n carries into the whole part.
            decimais_ret = (int)Math.Ceiling((value * casasdecimais) - (unidades * casasdecimais));
            if (decimais_ret >= casasdecimais)
            {
                unidades++;
                decimais_ret -= (int)casasdecimais;
            }

            unt = unidades.ToString();
            // Group symbols are inserted from the largest position down, so positions counted from
            // the end stay valid. For example, "1234567" becomes "1.234567" and then "1.234.567".
            if (unt.Length > 12) unt = unt.Insert(unt.Length - 12, RegionalSettings.SelectedLanguage.Settings.GroupSymbol);
            if (unt.Length > 9) unt = unt.Insert(unt.Length - 9, RegionalSettings.SelectedLanguage.Settings.GroupSymbol);
            if (unt.Length > 6) unt = unt.Insert(unt.Length - 6, RegionalSettings.SelectedLanguage.Settings.GroupSymbol);
            if (unt.Length > 3) unt = unt.Insert(unt.Length - 3, RegionalSettings.SelectedLanguage.Settings.GroupSymbol);

            // The fraction is left-padded with zeros to exactly the place count, so 5 at 2 places
            // becomes "05". With 0 places it is empty, but the decimal symbol is still written.
            dmt = decimais_ret.ToString().PadLeft(decimais, '0').Substring(0, decimais);


            real = "";
            if (moneysimbol)
            {
                // Places the money symbol by MoneyFormat. Decimal writes the symbol in place of
                // the decimal separator, as in "12" + symbol + "50". An unlisted format writes no
                // symbol.
                switch (RegionalSettings.SelectedLanguage.Settings.MoneyFormat)
                {
                    case MoneyFormats.After:
                        real = unt + DecimalSymbol + dmt + RegionalSettings.SelectedLanguage.Settings.MoneySymbol;
                        break;
                    case MoneyFormats.After1Space:
                        real = unt + DecimalSymbol + dmt + " " + RegionalSettings.SelectedLanguage.Settings.MoneySymbol;
                        break;
                    case MoneyFormats.Before:
                        real = RegionalSettings.SelectedLanguage.Settings.MoneySymbol + unt + DecimalSymbol + dmt;
                        break;
                    case MoneyFormats.Decimal:
                        real = unt + RegionalSettings.SelectedLanguage.Settings.MoneySymbol + dmt;
                        break;
                    default:
                        real = unt + DecimalSymbol + dmt;
                        break;
                }
            }
            else
                real = unt + DecimalSymbol + dmt;
            if (isnegativo)
                real = "-" + real;
            return real;
        }

        public static string StrToComp(string s)
        {
            // Each character goes through CharToComp, and characters mapped to (char)0 are
            // dropped. So "Ção!" becomes "cao!": accented capitals turn lowercase while plain
            // ASCII keeps its case.
            string valor = "";
            char x;
            for (int t3 = 0; t3 < s.Length; t3++)
            {
                x = s[t3];
                x = CharToComp(x);
                if (x != (char)0)
                    valor += x.ToString();
            }
            return valor;
        }

        /// <summary>
        /// Only a leading '-' makes the result negative. The first character of the regional
        /// DecimalSymbol switches to the fraction, and later copies of it change nothing. Any other
        /// non-digit, including a group separator, is skipped. With ',' as the decimal symbol,
        /// "1.234,05" gives 1234 plus 5/10^2, which is 1234.05. A null string gives 0.
        /// </summary>
        public static double ToDouble(string s)
        {
            string s2 = "";
            int neg = 1;
            try
            {
                if (s.Length > 0)
                    if (s.Substring(0, 1) == "-")
                        neg = -1;
                int inteiro = 0;
                int decimais = 0;
                bool isdecimal = false;
                for (int t1 = 0; t1 < s.Length; t1++)
                    if (s[t1] == RegionalSettings.SelectedLanguage.Settings.DecimalSymbol[0])
                        isdecimal = true;
                    else if (s[t1] >= '0' && s[t1] <= '9')
                    {
                        if (!isdecimal)
                            inteiro = inteiro * 10 + ((byte)s[t1] - 0x30);
                        else
                        {
                            decimais = decimais * 10 + ((byte)s[t1] - 0x30);
                            s2 += s[t1].ToString();
                        }
                    }
                double r = decimais;
                r /= Math.Pow(10, s2.Length);
                r += inteiro;
                return r * neg;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// A digit character returns its value; any other character, including the decimal symbol,
        /// returns 0.
        /// </summary>
        public static double ToDouble(char s)
        {
            string s2 = "";
            int neg = 1;
            try
            {
                int inteiro = 0;
                int decimais = 0;
                bool isdecimal = false;
                if (s == RegionalSettings.SelectedLanguage.Settings.DecimalSymbol[0])
                    isdecimal = true;
                else if (s >= '0' && s <= '9')
                {
                    if (!isdecimal)
                        inteiro = inteiro * 10 + ((byte)s - 0x30);
                    else
                    {
                        decimais = decimais * 10 + ((byte)s - 0x30);
                        s2 += s.ToString();
                    }
                }
                double r = 0;
                r = decimais;
                r /= Math.Pow(10, s2.Length);
                r += inteiro;
                return r * neg;
            }
            catch
            {
                return 0;
            }
        }

        public static decimal ToDecimal(string s)
        {
            string s2 = "";
            int neg = 1;
            try
            {
                if (s.Length > 0)
                    if (s.Substring(0, 1) == "-")
                        neg = -1;
                int inteiro = 0;
                int decimais = 0;
                bool isdecimal = false;
                for (int t1 = 0; t1 < s.Length; t1++)
                    if (s[t1] == RegionalSettings.SelectedLanguage.Settings.DecimalSymbol[0])
                        isdecimal = true;
                    else if (s[t1] >= '0' && s[t1] <= '9')
                    {
                        if (!isdecimal)
                            inteiro = inteiro * 10 + ((byte)s[t1] - 0x30);
                        else
                        {
                            decimais = decimais * 10 + ((byte)s[t1] - 0x30);
                            if (decimais < 0)
                                decimais = Math.Abs(decimais);
                            s2 += s[t1].ToString();
                        }
                    }
                decimal r = decimais;
                r /= (decimal)Math.Pow(10, s2.Length);
                r += inteiro;
                return r * neg;
            }
            catch
            {
                return 0;
            }
        }

        public static object Parse(string Value, Type type, IDBBase db)
        {

            // Enums go through Enum.Parse and other structs through Convert.ChangeType, which uses
            // the current culture; an empty Value gives the type's default, such as 0. Only
            // InvalidCastException becomes null, and other exceptions, such as an unknown enum
            // name or badly formatted text, reach the caller.
            if (type.IsSubclassOf(typeof(ValueType)))
            {
                //É implementation of the struct type
                try
                {
                    if (type.IsEnum)
                    {
                        return Enum.Parse(type, Value);
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(Value))
                            return Activator.CreateInstance(type);
                        return Convert.ChangeType(Value, type);
                    }
                }
                catch (InvalidCastException)
                {
                    return null;
                }

            }
            else
                if (System.Type.GetTypeCode(type) == TypeCode.String)
                //É uma implementação de string
                return Value;
            else
            {
                //É uma implementação de Classe
                object obj;
                // Any type that is neither a struct nor a string is created through the given
                // IDBBase and filled by its own IDBEntityBase.Parse. An object that does not
                // implement IDBEntityBase gives null.
                obj = db.CreateInstance(type);

                if (obj is IDBEntityBase)
                {
                    ((IDBEntityBase)obj).Parse(Value);
                    return obj;
                }
                return null;
            }

        }

        public static string EncodePasswords(string originalPassword)
        {
            // The text's bytes are MD5-hashed, and BitConverter writes the 16 bytes as uppercase
            // two-digit hex pairs joined by hyphens, 47 characters in all.
            System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] originalBytes = System.Text.ASCIIEncoding.Default.GetBytes(originalPassword);
            byte[] encodedBytes = md5.ComputeHash(originalBytes);
            return BitConverter.ToString(encodedBytes);
        }

        /// <summary>
        /// Remove o nome de dia da data por extenso
        /// </summary>
        public static string RemoveWeekDay(string longdatetime)
        {
            // When there is a comma, only the piece between the first and second comma is
            // returned, with its leading space kept. "Monday, rest" gives " rest", and any text
            // after a second comma is dropped.
            if (longdatetime.IndexOf(',') != -1)
            {
                string[] e = longdatetime.Split(',');
                return e[1];
            }
            return longdatetime;
        }

        /// <summary>
        /// Função que consegue comparar o mês e o dia de duas datas
        /// </summary>
        public static bool Aniversario(DateTime Data1, DateTime Data2)
        {
            // Compares only month and day, ignoring year and time; a 29 February matches only
            // another 29 February.
            return (Data1.Month == Data2.Month && Data1.Day == Data2.Day);

        }

        /// <summary>
        /// Arredonda um valor decimal em duas casas
        /// </summary>
        public static decimal Arredondamento(decimal value)
        {
            return MioConv.Arredondamento(value, 2);
        }

        /// <summary>
        /// Arredonda o valor
        /// </summary>
        public static decimal Arredondamento(decimal value, int conta)
        {
            // Rounds half away from zero by working on the decimal's text, whose separator depends
            // on the culture. The value is returned unchanged when there is no separator or when
            // it has conta or fewer fractional digits.
            if (conta < 0)
                return value;
            string a = "";
            if (value < 0)
                a = "-";
            string valor = value.ToString();
            string arredondado = "";
            int index = valor.LastIndexOf(',');
            if (index == -1) index = valor.LastIndexOf('.');
            if (index <= 0)
                return value;
            if (valor.Length <= (((index + conta) + 1)))
                return value;
            int a0 = 0;
            int result = 0;
            // The digit just after the kept places decides the carry: 5 or more carries 1.
            result = int.Parse(valor[(index + conta) + 1].ToString());
            if (result >= 5)
            {
                a0 = 1;
            }
            else
                a0 = 0;
            string parteDecimal = "";
            if (a0 > 0)
            {
                // The carry moves right to left through the kept digits: a 9 plus 1 becomes "0"
                // and the carry continues, while the first digit that does not overflow takes the
                // carry and stops the loop. If every kept digit overflows, a0 stays 1 and reaches
                // the whole part below. So 2.995 with conta 2 gives "00" with a carry, which
                // becomes 3.00. With conta 0 the loop does not run, so 2.5 becomes 3.
                for (int i = (index + conta); i > index; i--)
                {
                    result = int.Parse(valor[i].ToString());
                    result += a0;
                    if (result == 10)
                    {
                        parteDecimal = "0" + parteDecimal;
                    }
                    else
                    {
                        a0 = 0;
                        parteDecimal = valor.Substring((index + 1), ((i - 1) - index)) + result + parteDecimal;
                        break;
                    }
                }
            }
            else
                parteDecimal = valor.Substring(index + 1, conta);
            // The carry is subtracted for negative values. The whole part's text already holds the
            // sign, so prefixing a gives "--", which is collapsed. For example, -1.25 with conta 1
            // builds "--1.3", then "-1.3".
            decimal d = decimal.Parse(valor.Substring(0, index)) + (value < 0 ? -a0 : a0);
            arredondado = a + d.ToString() + valor.Substring(index, 1) + parteDecimal;
            return decimal.Parse(arredondado.Replace("--", "-"));
        }

        /// <summary>
        /// Testa NIF
        /// </summary>
        public static bool TestaNIF(string nif)
        {
            // Requires exactly 9 characters and an allowed first digit. The first eight digits are
            // weighted 9 down to 2, the check is 11 minus the sum mod 11, and 10 or 11 count as 0;
            // the check must equal the ninth digit. For "123456789" the sum is 156, 156 mod 11 is
            // 2, and the check is 9, which matches. A non-digit counts as 0 through ToInt.
            int c = 0;
            if (string.IsNullOrEmpty(nif))
                return false;
            if (nif.Length != 9)
                return false;
            if (!IsValidPrimeiro(nif.Substring(0, 1)))
                return false;
            c=MioConv.ToInt(nif.Substring(0, 1)) * 9;
            for (int i = 1; i < 8; i++)
            {
                c += MioConv.ToInt(nif.Substring(i, 1)) * (10 - (i + 1));
            }
            c = 11 - (c % 11);
            if (c >= 10)
                c = 0;
            if (c != MioConv.ToInt(nif.Substring(8, 1)))
                return false;
            return true;
        }

        /// <summary>
        /// Testa o primeiro digito do NIF
        /// </summary>
        static bool IsValidPrimeiro(string primeiro)
        {
            // Only a first character of 1, 2, 3, 5, 6 or 9 is accepted.
            switch (primeiro)
            {
                case "1":
                case "2":
                case "3":
                case "5":
                case "6":
                case "9":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns the index of DiaSemana that is compatible with the MSACCESS format
        /// </summary>
        public static int DiaSemana(DayOfWeek d)
        {
            // Maps the weekday to a Monday-first index: Monday is 0 and Sunday is 6.
            switch (d)
            {
                case DayOfWeek.Friday: return 4;
                case DayOfWeek.Monday: return 0;
                case DayOfWeek.Saturday: return 5;
                case DayOfWeek.Sunday: return 6;
                case DayOfWeek.Thursday: return 3;
                case DayOfWeek.Tuesday: return 1;
                case DayOfWeek.Wednesday: return 2;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Gets the cd from the md5 hash
        /// </summary>
        public static string GetFromHash(string hash)
        {
            // Returns the characters at positions 0, 10, 20 and 30, or an empty string when the
            // text is null or has 30 characters or fewer.
            if (string.IsNullOrEmpty(hash) || hash.Length <= 30)
                return "";
            return hash.Substring(0, 1) + hash.Substring(10, 1) + hash.Substring(20, 1) + hash.Substring(30, 1);
        }

        /// <summary>
        /// Converte um long to string de endereço low negative big
        /// </summary>
        public static string GetLongAsHex(long value)
        {
            try
            {
                // The number is written in uppercase hex, padded to an even length, and its byte
                // pairs are reversed. So 0x1234 becomes "3412" and 0xABC becomes "0ABC", then
                // "BC0A". Negative values use the 16-digit two's complement form.
                string valorx = value.ToString("X");
                int rest = valorx.Length % 2;
                int q2 = valorx.Length;
                if (rest != 0) q2++;
                valorx = valorx.PadLeft(q2, '0');
                string all = "";
                for (int t2 = 0; t2 < valorx.Length; t2 += 2)
                {
                    all = valorx.Substring(t2, 2) + all;
                }
                return all;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Retorna a string do val em hexadecimal
        /// </summary>
        public static string GetHexValAsInt(string msg)
        {
            string dados2 = "";
            int bynx = 0;
            int t1 = 0;
            // Each pair of hex characters becomes the character with that code, so "4142" gives
            // "AB". A pair that cannot be parsed, or a lone trailing character, becomes character
            // 0.
            while (t1 < msg.Length)
            {
                try
                {
                    bynx = int.Parse(msg.Substring(t1, 2), System.Globalization.NumberStyles.HexNumber);
                }
                catch
                {
                    bynx = 0;
                }
                dados2 += Convert.ToChar(bynx).ToString();
                t1 += 2;
            }
            return dados2;
        }

        /// <summary>
        /// Gets the length of the byte array without the ending 0s
        /// </summary>
        public static int GetLen(byte[] fpi)
        {
            // Returns the index of the last non-zero byte plus one. Zero bytes before that byte
            // still count, and an empty or all-zero array gives 0.
            for (int t1 = fpi.Length - 1; t1 >= 0; t1--)
            {
                if (fpi[t1] != 0)
                    return t1 + 1;
            }
            return 0;
        }

        /// <summary>
        /// Get the week of the year
        /// </summary>
        public static int GetWeek(DateTime date)
        {
            // Unlike GetWeekNumber, this ignores the current culture and uses the week rule and
            // first weekday of the specific culture "no".
            System.Globalization.CultureInfo ciCurr = System.Globalization.CultureInfo.CreateSpecificCulture("no");
            System.Globalization.Calendar cal = ciCurr.Calendar;
            int weekNum = cal.GetWeekOfYear(date,
                ciCurr.DateTimeFormat.CalendarWeekRule, ciCurr.DateTimeFormat.FirstDayOfWeek);
            return weekNum;
        }

        /// <summary>
        /// Get the DataTimestamp
        /// </summary>
        public static string GetDiaHora()
        {
            // The year is written without padding, and month, day and time fields are padded to
            // two digits.
            return DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString("00") + "-" + DateTime.Now.Day.ToString("00")
                 + " " + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + ":" + DateTime.Now.Second.ToString("00");
        }

        /// <summary>
        /// Gets the last day of the month
        /// </summary>
        public static DateTime GetLastMonthDay(DateTime dia)
        {
            // Takes day 1 of the following month and steps back one day. AddMonths clamps the day,
            // so month lengths and leap years come from the calendar.
            DateTime dt = dia.AddMonths(1);
            return new DateTime(dt.Year, dt.Month, 1).AddDays(-1);
        }

        /// <summary>
        /// Get the DataTimestamp
        /// </summary>
        public static string GetDiaHoraMilisegundo()
        {
            // Same layout as GetDiaHora, with the milliseconds appended after a dot as three
            // digits.
            return DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString("00") + "-" + DateTime.Now.Day.ToString("00")
                + " " + DateTime.Now.Hour.ToString("00") + ":" + DateTime.Now.Minute.ToString("00") + ":" + DateTime.Now.Second.ToString("00")
                + "." + DateTime.Now.Millisecond.ToString("000");
        }

        /// <summary>
        /// Converte um codigo de barras normal para um CODE DE TIPO 11-1 12345567891235
        /// </summary>
        public static string EncodeCB(string cb, int tipo)
        {
            // The code is left-padded with '0' to 8 characters, and only its first 8 are used. The
            // list gives the 1-based source position for each output slot, so "12345678" becomes
            // "71462835". The check sums each picked character's code, not its digit value, times
            // its slot number 1 to 8, adds tipo*9 and keeps the last digit. The output is that
            // check digit, the 8 permuted characters, then tipo.
            cb = cb.PadLeft(8, '0');
            string items = "7,1,4,6,2,8,3,5";
            string[] items2 = items.Split(',');
            char[] cblist = cb.ToCharArray();
            string cbx = "";
            int vertotal = 0;
            for (int t1 = 0; t1 < items2.Length; t1++)
            {
                cbx += cblist[int.Parse(items2[t1]) - 1].ToString();
                vertotal += cblist[int.Parse(items2[t1]) - 1] * (t1 + 1);
            }
            vertotal += tipo * 9;
            int verref = vertotal % 10;

            while (verref > 10)
            {
                verref /= 10;
            }
            return verref + cbx + tipo.ToString(); ;
        }

        /// <summary>
        /// Procura um CB e devolve o BC no formato inicial
        /// </summary>
        public static string DecodeCB(string cb, int tipo)
        {
            // Rejects empty codes and codes longer than 10 characters. The characters between the
            // first and the last are put back at the positions in the list, undoing EncodeCB's
            // permutation. The check is recomputed with the same weights and the tipo argument,
            // not the trailing character, and compared with the first character; a mismatch gives
            // an empty string. Slots that are not filled stay as character 0.
            if (string.IsNullOrEmpty(cb)) return "";
            if (cb.Length > 10) return "";
            string items = "7,1,4,6,2,8,3,5";
            string[] items2 = items.Split(',');
            char[] cblist = new char[8];
            int vertotal = 0;
            for (int t1 = 1; t1 < cb.Length - 1; t1++)
            {
                cblist[int.Parse(items2[t1 - 1]) - 1] = cb[t1];
                vertotal += cb[t1] * (t1);
            }
            vertotal += tipo * 9;
            int r2 = vertotal % 10;
            while (r2 > 10)
            {
                r2 /= 10;
            }
            if (cb[0].ToString() != r2.ToString())
                return "";
            string cbx = "";
            for (int t1 = 0; t1 < cblist.Length; t1++)
            {
                cbx += cblist[t1].ToString();
            }
            return cbx + tipo.ToString();
        }

        /// <summary>
        /// Extrai o ID do CB
        /// </summary>
        public static string GetCBFromBuffer(string buffer)
        {
            if (string.IsNullOrEmpty(buffer))
                return "";

            // Without any 'D' or 'd' the buffer is returned whole. Otherwise the text after the
            // first D is kept, cut at the last D when there is a later one, so "xD123Dy" gives
            // "123".
            if (buffer.ToUpper().IndexOf("D") == -1)
                return buffer;
            int ini = buffer.ToUpper().IndexOf("D");
            int end = buffer.ToUpper().LastIndexOf("D");
            if (ini != -1)
                buffer = buffer.Substring(ini + 1);
            if (end != -1 && end > ini)
                buffer = buffer.Remove(end - ini - 1);
            return buffer;
        }

        /// <summary>
        /// Gets the existe id.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="p">The p.</param>
        public static bool ExisteID(List<long> list, long p)
        {
            // A linear search that returns true when any element equals p.
            for (int t1 = 0; t1 < list.Count; t1++)
            {
                if (list[t1] == p)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the compact yyyyMMddHHmmss form, or yyMMddHHmmss when yearshort is true;
        /// ToDateTime reads these layouts back.
        /// </summary>
        public static string DateTimeToStr(DateTime d, bool yearshort = false)
        {
            if (yearshort)
                return d.Year.ToString("0000").Substring(2, 2) + d.Month.ToString("00") +
                    d.Day.ToString("00") + d.Hour.ToString("00") + d.Minute.ToString("00") + d.Second.ToString("00");
            return d.Year.ToString("0000") + d.Month.ToString("00") +
             d.Day.ToString("00") + d.Hour.ToString("00") + d.Minute.ToString("00") + d.Second.ToString("00");
        }

        public static string GetFromNIF(string p)
        {
            // Returns the label "Consumidor Final" for the one literal value, and any other text
            // unchanged.
            if (p == "999999990")
                return "Consumidor Final";
            return p;
        }

        public static string RemoveCaracteres(string input)
        {
            // FormD splits accented letters into a base letter and combining marks, and the
            // NonSpacingMark characters are dropped. Unlike CharToComp, this keeps the case, so
            // "Ção" becomes "Cao".
            string tratado = input.Normalize(System.Text.NormalizationForm.FormD);
            StringBuilder sb = new StringBuilder();
            for (int k = 0; k < tratado.Length; k++)
            {
                System.Globalization.UnicodeCategory uc =
               System.Globalization.CharUnicodeInfo.GetUnicodeCategory(tratado[k]);
                if (uc != System.Globalization.UnicodeCategory.NonSpacingMark)
                {
                    sb.Append(tratado[k]);
                }
            }
            return (sb.ToString());
        }

        public static DateTime ToDateTime(string p, bool yearshort = false)
        {
            try
            {
                // Reads the fields at fixed positions. The two-digit year is expanded through the
                // current calendar's ToFourDigitYear. Text that is too short, not numeric or out
                // of range gives the fixed fallback DateTime from the catch block.
                if (yearshort)
                {
                    return new DateTime(System.Globalization.CultureInfo.CurrentCulture.Calendar.ToFourDigitYear(int.Parse(p.Substring(0, 2))),
                int.Parse(p.Substring(2, 2)),
                int.Parse(p.Substring(4, 2)),
                int.Parse(p.Substring(6, 2)),
                int.Parse(p.Substring(8, 2)),
                int.Parse(p.Substring(10, 2)));
                }
                return new DateTime(int.Parse(p.Substring(0, 4)),
                int.Parse(p.Substring(4, 2)),
                int.Parse(p.Substring(6, 2)),
                int.Parse(p.Substring(8, 2)),
                int.Parse(p.Substring(10, 2)),
                int.Parse(p.Substring(12, 2)));
            }
            catch (Exception)
            {
                return new DateTime(1900, 1, 1);
            }
        }

        public static string CodigoPostal(string p)
        {
            if (string.IsNullOrEmpty(p))
                return "";
            // Split always returns at least one element, so text without a hyphen is returned
            // whole.
            string[] split = p.Split('-');
            if (split.Length > 0)
                return split[0];
            return "";
        }

        public static string CodigoPostalExtensao(string p)
        {
            if (string.IsNullOrEmpty(p))
                return "";
            // Returns the text between the first hyphen and the next one, or an empty string when
            // there is no hyphen.
            string[] split = p.Split('-');
            if (split.Length > 1)
                return split[1];
            return "";
        }



        public static bool IsDiaSemana(DateTime dinicio, bool seg, bool ter, bool qua, bool qui, bool sex, bool sab, bool dom)
        {
            // Returns the flag that matches the date's weekday, using the switch's mapping from
            // seg for Monday to dom for Sunday.
            switch (dinicio.DayOfWeek)
            {
                case DayOfWeek.Friday: return sex;
                case DayOfWeek.Monday: return seg;
                case DayOfWeek.Saturday: return sab;
                case DayOfWeek.Sunday: return dom;
                case DayOfWeek.Thursday: return qui;
                case DayOfWeek.Tuesday: return ter;
                case DayOfWeek.Wednesday: return qua;
            }
            return false;
        }

        public static string TextFormat(string name, int tamanho, char prefixo)
        {
            string retorno = "";
            // The result always has exactly tamanho characters: longer text is cut on the right
            // and shorter text is left-padded with prefixo, so "42", 5, '0' gives "00042".
            if (name.Length > tamanho)
                retorno = name.Substring(0, tamanho);
            else
                retorno = name.PadLeft(tamanho, prefixo);
            return retorno;
        }
    }
}
