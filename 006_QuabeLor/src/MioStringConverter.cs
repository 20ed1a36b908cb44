/*
 * Provides two text conversions for accented characters. MyPos reduces text to printable ASCII,
 * mapping the euro sign and accented Latin letters to plain letters and anything else to a space.
 * ConvertRtfText goes the other way for RTF, replacing each \'xx escape it lists with the
 * character written next to it.
 */
using System;

namespace QuabeLor
{
    public static class MioStringConverter
    {
        /// <summary>
        /// Every input character produces exactly one output character, so the length is kept:
        /// "Ação €5" becomes "Acao E5". Null or empty input gives "".
        /// </summary>
        internal static string MyPos(string src)
        {
            if (string.IsNullOrEmpty(src))
                return "";

            string res = "";
            char ch;

            for (int i = 0; i < src.Length; i++)
            {
                ch = MyPosCharConv(src[i]);
                if (ch != 0)
                    res += ch.ToString();
            }

            return res;
        }

        /// <summary>
        /// Checks run in order and the first match wins; unmatched characters, including tabs,
        /// newlines and letters from other scripts, become a space rather than being dropped.
        /// </summary>
        private static char MyPosCharConv(char ch)
        {
            // Space through '~' covers all printable ASCII, which is returned unchanged.
            if (ch >= ' ' && ch <= '~')
                return ch;

            // The euro sign has no ASCII form here, so it becomes the letter E.
            if (ch == '€')
                return 'E';

            // Cedilla and tilde-n letters map to c, C, n and N, keeping their case.
            if (ch == 'ç')
                return 'c';

            if (ch == 'Ç')
                return 'C';

            if (ch == 'ñ')
                return 'n';

            if (ch == 'Ñ')
                return 'N';

            // Each group maps an accented vowel family to its plain letter, with separate groups
            // for lower and upper case.
            if (IsIn(ch, "áàãâä"))
                return 'a';

            if (IsIn(ch, "ÁÀÃÂÄ"))
                return 'A';

            if (IsIn(ch, "éèêë"))
                return 'e';

            if (IsIn(ch, "ÉÈÊË"))
                return 'E';

            if (IsIn(ch, "íìîï"))
                return 'i';

            if (IsIn(ch, "ÍÌÎÏ"))
                return 'I';

            if (IsIn(ch, "óòôõö"))
                return 'o';

            if (IsIn(ch, "ÓÒÕÔÖ"))
                return 'O';

            if (IsIn(ch, "úùûü"))
                return 'u';

            if (IsIn(ch, "ÚÙÛÜ"))
                return 'U';

            return ' ';

        }

        /// <summary>
        /// Ordinal membership test used by the vowel groups.
        /// </summary>
        private static bool IsIn(char ch, string s)
        {
            return s.IndexOf(ch) >= 0;
        }

        /// <summary>
        /// Replaces the RTF escapes one by one. Each replacement inserts a character with no
        /// backslash, and no two escapes can overlap, so no step creates or breaks a match for a
        /// later step, and the order of the steps does not change the result.
        /// </summary>
        public static string ConvertRtfText(string rtf)
        {
            // The match is case-sensitive, so an escape written with upper-case hex such as \'E7
            // stays unchanged.
            if (rtf.IndexOf("\\'80") != -1)
                rtf = rtf.Replace("\\'80", "€");

            if (rtf.IndexOf("\\'e7") != -1)
                rtf = rtf.Replace("\\'e7", "ç");

            if (rtf.IndexOf("\\'c7") != -1)
                rtf = rtf.Replace("\\'c7", "Ç");

            if (rtf.IndexOf("\\'f1") != -1)
                rtf = rtf.Replace("\\'f1", "ñ");

            if (rtf.IndexOf("\\'d1") != -1)
                rtf = rtf.Replace("\\'d1", "Ñ");

            if (rtf.IndexOf("\\'e1") != -1)
                rtf = rtf.Replace("\\'e1", "á");

            if (rtf.IndexOf("\\'e0") != -1)
                rtf = rtf.Replace("\\'e0", "à");

            if (rtf.IndexOf("\\'e3") != -1)
                rtf = rtf.Replace("\\'e3", "ã");

            if (rtf.IndexOf("\\'e2") != -1)
                rtf = rtf.Replace("\\'e2", "â");

            if (rtf.IndexOf("\\'e4") != -1)
                rtf = rtf.Replace("\\'e4", "ä");

            if (rtf.IndexOf("\\'c1") != -1)
                rtf = rtf.Replace("\\'c1", "Á");

            if (rtf.IndexOf("\\'c0") != -1)
                rtf = rtf.Replace("\\'c0", "À");

            if (rtf.IndexOf("\\'c3") != -1)
                rtf = rtf.Replace("\\'c3", "Ã");

            if (rtf.IndexOf("\\'c2") != -1)
                rtf = rtf.Replace("\\'c2", "Â");

            if (rtf.IndexOf("\\'c4") != -1)
                rtf = rtf.Replace("\\'c4", "Ä");

            if (rtf.IndexOf("\\'e9") != -1)
                rtf = rtf.Replace("\\'e9", "é");

            if (rtf.IndexOf("\\'e8") != -1)
                rtf = rtf.Replace("\\'e8", "è");

            if (rtf.IndexOf("\\'ea") != -1)
                rtf = rtf.Replace("\\'ea", "ê");

            if (rtf.IndexOf("\\'eb") != -1)
                rtf = rtf.Replace("\\'eb", "ë");

            if (rtf.IndexOf("\\'c9") != -1)
                rtf = rtf.Replace("\\'c9", "É");

            if (rtf.IndexOf("\\'c8") != -1)
                rtf = rtf.Replace("\\'c8", "È");

            if (rtf.IndexOf("\\'ca") != -1)
                rtf = rtf.Replace("\\'ca", "Ê");

            if (rtf.IndexOf("\\'cb") != -1)
                rtf = rtf.Replace("\\'cb", "Ë");

            if (rtf.IndexOf("\\'ed") != -1)
                rtf = rtf.Replace("\\'ed", "í");

            if (rtf.IndexOf("\\'ec") != -1)
                rtf = rtf.Replace("\\'ec", "ì");

            if (rtf.IndexOf("\\'ee") != -1)
                rtf = rtf.Replace("\\'ee", "î");

            if (rtf.IndexOf("\\'ef") != -1)
                rtf = rtf.Replace("\\'ef", "ï");

            if (rtf.IndexOf("\\'cd") != -1)
                rtf = rtf.Replace("\\'cd", "Í");

            if (rtf.IndexOf("\\'cc") != -1)
                rtf = rtf.Replace("\\'cc", "Ì");

            if (rtf.IndexOf("\\'ce") != -1)
                rtf = rtf.Replace("\\'ce", "Î");

            if (rtf.IndexOf("\\'cf") != -1)
                rtf = rtf.Replace("\\'cf", "Ï");

            if (rtf.IndexOf("\\'f3") != -1)
                rtf = rtf.Replace("\\'f3", "ó");

            if (rtf.IndexOf("\\'f2") != -1)
                rtf = rtf.Replace("\\'f2", "ò");

            if (rtf.IndexOf("\\'f4") != -1)
                rtf = rtf.Replace("\\'f4", "ô");

            if (rtf.IndexOf("\\'f5") != -1)
                rtf = rtf.Replace("\\'f5", "õ");

            if (rtf.IndexOf("\\'f6") != -1)
                rtf = rtf.Replace("\\'f6", "ö");

            if (rtf.IndexOf("\\'d3") != -1)
                rtf = rtf.Replace("\\'d3", "Ó");

            if (rtf.IndexOf("\\'d2") != -1)
                rtf = rtf.Replace("\\'d2", "Ò");

            if (rtf.IndexOf("\\'d5") != -1)
                rtf = rtf.Replace("\\'d5", "Õ");

            if (rtf.IndexOf("\\'d4") != -1)
                rtf = rtf.Replace("\\'d4", "Ô");

            if (rtf.IndexOf("\\'d6") != -1)
                rtf = rtf.Replace("\\'d6", "Ö");

            if (rtf.IndexOf("\\'fa") != -1)
                rtf = rtf.Replace("\\'fa", "ú");

            if (rtf.IndexOf("\\'f9") != -1)
                rtf = rtf.Replace("\\'f9", "ù");

            if (rtf.IndexOf("\\'fb") != -1)
                rtf = rtf.Replace("\\'fb", "û");

            if (rtf.IndexOf("\\'fc") != -1)
                rtf = rtf.Replace("\\'fc", "ü");

            if (rtf.IndexOf("\\'da") != -1)
                rtf = rtf.Replace("\\'da", "Ú");

            if (rtf.IndexOf("\\'d9") != -1)
                rtf = rtf.Replace("\\'d9", "Ù");

            if (rtf.IndexOf("\\'db") != -1)
                rtf = rtf.Replace("\\'db", "Û");

            if (rtf.IndexOf("\\'dc") != -1)
                rtf = rtf.Replace("\\'dc", "Ü");

            // Besides letters, the list maps one escape to the º sign; escapes not listed are left
            // in place.
            if (rtf.IndexOf("\\'ba") != -1)
                rtf = rtf.Replace("\\'ba", "º");

            return rtf;
        }
    }
}
