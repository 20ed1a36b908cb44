using System;
using System.Globalization;

namespace QuabeLor.Utils
{
    public static class StringUtils
    {
        /// <summary>Os nomes dos dias da semana na cultura corrente, indexados por DiasSemana (0 = Domingo).</summary>
        public static string[] DiasDaSemana()
        {
            return CultureInfo.CurrentCulture.DateTimeFormat.DayNames;
        }

        /// <summary>Converte o texto para T (enumerados pelo nome ou número, o resto com a cultura invariante).</summary>
        public static T Parse2<T>(string value)
        {
            Type t = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (string.IsNullOrEmpty(value) && t != typeof(string))
                return default(T);
            if (t.IsEnum)
                return (T)Enum.Parse(t, value, true);
            return (T)Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
        }

        /// <summary>Converte o texto para T, como Parse2 ("12".Parse&lt;int&gt;()).</summary>
        public static T Parse<T>(this string value)
        {
            return Parse2<T>(value);
        }

        /// <summary>O texto entre as posições begin e end, sem os caracteres dessas posições.</summary>
        public static string BetweenIndexes(string s, int begin, int end)
        {
            return s.Substring(begin + 1, end - begin - 1);
        }

        /// <summary>O resto do texto a partir da posição start.</summary>
        public static string Right(string s, int start)
        {
            return s.Substring(start);
        }
    }
}
