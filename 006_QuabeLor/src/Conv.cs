/*
 * Static helpers that turn dates, times, integers and text into formatted or fixed-width strings,
 * and parse integers leniently. The ToFrame overloads pad or cut values to an exact width, keeping
 * the rightmost characters when cutting, and the string form then replaces accented letters
 * through RetirarAcentuacao. TimeToStr joins its parts with the time separator of the selected
 * regional language, and ToDbLong logs any conversion failure through LogWriter and returns 0.
 */
using System;

namespace QuabeLor
{
    public static class Conv
    {
        public static string ToStr(DateTime data)
        {
            int ano = data.Year;
            int mes = data.Month;
            int dia = data.Day;
            // Each part is zero-padded by ToStr, so day 5 and month 3 give "05/03/" followed by
            // the year padded to four digits.
            return ToStr(dia, 2, '0') + '/' + ToStr(mes, 2, '0') + '/' + ToStr(ano, 4, '0');
        }

        public static string ToStr(int i, int length, char zeros)
        {
            if (length <= 0)
                return "";
            string s = i.ToString();
            // Too-long values lose leading characters, so 12345 at width 2 gives "45", while 7 at
            // width 2 gives "07".
            while (s.Length > length)
                s = s.Substring(1);
            while (s.Length < length)
                s = zeros + s;
            return s;
        }

        public static int ToInt(char c)
        {
            string s = c.ToString() ?? "";
            return ToInt(s);
        }
        public static int ToInt(string s)
        {
            if (s == null)
                return 0;
            Int32 p = 0;
            Boolean negativo = false;
            // Every digit is accumulated in order, other characters are skipped, and a '-'
            // anywhere makes the result negative, so "a-1b2" yields -12; null or empty input
            // yields 0.
            while(s.Length > 0)
            {
                if (s[0] == '-') negativo = true;
                if ((s[0] >= '0') && (s[0] <= '9'))
                {
                    p *= 10;
                    p += (Byte)s[0] - 48;
                }
                if (s.Length > 1)
                    s = s.Substring(1);
                else
                    s = "";
            }
            if (negativo)
                p *= -1;
            return p;
        }

        public static String ToFrame(String s, int len)
        {
            try
            {
                if (s == null)
                    s = "";
                // Short text gets trailing spaces and long text loses characters from the front,
                // so "abcdef" at width 4 becomes "cdef".
                while (s.Length < len)
                    s = s + " ";
                while (s.Length > len)
                    s = s.Substring(1, s.Length - 1);
                s = RetirarAcentuacao(s);
                return s;
            }
            catch
            {
                // On any exception the result is len spaces, or one space when len is below 1.
                s = " ";
                for (int i = 1; i < len; i++)
                    s += " ";
                return s;
            }
        }

        public static String ToFrame(Int32 i, int len)
        {
            try
            {
                // The sign takes one position of the width, so -42 at width 5 is padded to "0042"
                // and returned as "-0042".
                bool negativo = i < 0;
                if (negativo)
                    i *= -1;
                String s = i.ToString();
                if (negativo)
                    len--;
                while (s.Length < len)
                    s = "0" + s;
                while (s.Length > len)
                    s = s.Substring(1, s.Length - 1);
                if (negativo)
                    s = "-" + s;
                return s;
            }
            catch
            {
                String s = "0";
                for (int x = 1; x < len; x++)
                    s += "0";
                return s;
            }
        }
        public static String ToFrame(Boolean b)
        {
            if (b)
                return "1";
            return "0";
        }

        public static string TimeToStr(DateTime dt)
        {
            return TimeToStr(dt, "");
        }

        public static string TimeToStr(DateTime dt, String format)
        {
            if (format.Length == 0)
                format = "hms";
            Int32 h = dt.Hour;
            Int32 m = dt.Minute;
            Int32 s = dt.Second;
            String[] c = new String[format.Length];
            String t = "";
            String p;
            for (int i = 0; i < format.Length; i++)
            {
                // Each 'h', 'm' or 's' adds that field as two digits and other characters add
                // nothing, so "hm" at 9:05 gives "09", the separator, then "05".
                switch (format[i])
                {
                    case 'h': p = h.ToString();
                        if (p.Length == 1) p = "0" + p; break;
                    case 'm': p = m.ToString();
                        if (p.Length == 1) p = "0" + p; break;
                    case 's': p = s.ToString();
                        if (p.Length == 1) p = "0" + p; break;
                    default: p = ""; break;
                }
                if (p.Length > 0)
                {
                    if (t.Length > 0)
                        t += Regional.RegionalSettings.SelectedLanguage.Settings.TimeSeparator;
                    t += p;
                }
            }
            return t;
        }
        
            public static string RetirarAcentuacao(string s)
        {
            if (String.IsNullOrEmpty(s))
                return s;

            string[] array = new string[] 
                {	"aáàâãä",
		            "AÁÀÂÃÄ", 
		            "eéèêë", 
		            "EÉÈÊË", 
		            "iíìîï", 
		            "IÍÌÎÏ",
		            "oóòôõö", 
		            "OÓÒÔÕÖ", 
		            "uúùûü",
		            "UÚÙÛÜ", 
		            "nñ",
		            "NÑ",
		            "cç",
		            "CÇ",
		            "yýÿ",
		            "YÝ"
	            };
            int index;
            String saida = "";
            char c = ' ';
            for (int i = 0; i < s.Length; i++)
            {
                c = ' ';
                // A space means no replacement found yet; a character found past the first
                // position of a row becomes that row's first letter, so 'ç' gives 'c', while plain
                // letters and unlisted characters are copied unchanged.
                for (int j = 0; j < array.Length && c == ' '; j++)
                {
                    index = array[j].IndexOf(s[i]);
                    if (index > 0)
                        c = array[j][0];
                }
                if (c != ' ')
                    saida += c;
                else
                    saida += s[i];
            }
            return saida;
        }

        public static Int64 ToDbLong(Object value)
        {
            if (value == null)
                return 0;
            try
            {
                // The value must be a boxed decimal, and its fraction is truncated, so 12.9 gives
                // 12; any other boxed type, DBNull included, or an out-of-range value throws and
                // ends in the catch.
                return (Int64)((Decimal)value);
            }
            catch (Exception ex)
            {
                LogWriter.WriteError("Conv.ToLong", ex);
                return 0;
            }
        }
    }
}
