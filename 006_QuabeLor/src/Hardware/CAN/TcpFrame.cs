/*
 * Builds and parses '|'-separated TCP frames. Fields are consumed left to right: each To* call
 * removes the first field from the frame passed by reference and converts it. Text fields have
 * reserved characters escaped by their position in Reservados. Numbers and dates are converted
 * through BaseFrame.
 */
using System;
using QuabeLor.Net.Frames;

namespace QuabeLor.Hardware.CAN
{
    /// <summary>
    /// Campos das frames TCP dos pedidos de acesso: "tag|versão|campo|campo|...". Os textos levam os
    /// caracteres reservados escapados como nas frames de rede ('#' -> "#0#", '|' -> "#1#", ...).
    /// </summary>
    public static class TcpFrame
    {
        private const string Reservados = "#|$%!€";

        public static string CreateFrame(string id, string version)
        {
            // Gives "tag|version|". For example, ("X", "1") becomes "X|1|", and the following
            // fields are appended after it.
            return FromStr(id) + "|" + FromStr(version) + "|";
        }

        /// <summary>Tira o primeiro campo da frame e devolve-o tal como está.</summary>
        public static string Extract(ref string frame)
        {
            // Because FromStr escapes '|', the first '|' always ends the field. When no '|' is
            // left, the whole remainder is the field and the frame becomes empty. For example,
            // "X|1|" gives "X" and leaves "1|".
            int i = frame.IndexOf('|');
            string campo = i < 0 ? frame : frame.Substring(0, i);
            frame = i < 0 ? "" : frame.Substring(i + 1);
            return campo;
        }

        public static string FromStr(string s)
        {
            if (s == null) return "";
            string s1 = "";
            foreach (char c in s)
            {
                int i = Reservados.IndexOf(c);
                // A reserved character becomes '#', its position, then '#'. For example, "a|b"
                // becomes "a#1#b".
                s1 += i < 0 ? c.ToString() : "#" + i + "#";
            }
            return s1;
        }

        public static string ToStr(ref string frame)
        {
            string s = Extract(ref frame);
            for (int i = 0; i < Reservados.Length; i++)
                s = s.Replace("#" + i + "#", Reservados[i].ToString());
            return s;
        }

        public static string FromInt(int value)
        {
            return value.ToString();
        }

        public static int ToInt(ref string frame)
        {
            return BaseFrame.ToInt(Extract(ref frame));
        }

        public static string FromLong(long value)
        {
            return value.ToString();
        }

        public static long ToLong(ref string frame)
        {
            return BaseFrame.ToLong(Extract(ref frame));
        }

        public static string FromDate(DateTime dt)
        {
            return BaseFrame.FromDate(dt);
        }

        public static DateTime ToDate(ref string frame)
        {
            return BaseFrame.ToDate(Extract(ref frame));
        }
    }
}
