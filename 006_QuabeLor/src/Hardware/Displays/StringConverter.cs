/*
 * Prepares text for a fixed-width display. It cuts the text to the width, maps each character to
 * printable ASCII, and pads the result with spaces to exactly that width. Accented Latin letters
 * become their base letter and other characters become spaces, so the width stays the same.
 */
namespace QuabeLor.Hardware.Displays
{
    internal static class StringConverter
    {
        internal static string MyPos(string src, int tamanho)
        {
            // Null or empty input returns "" without padding, not a line of spaces.
            if (string.IsNullOrEmpty(src)) return "";
            {
                string ss = "";
                char s;
                int i = src.Length;
                // Cutting happens before conversion, so with width 16 "Olá" becomes "Ola" followed
                // by 13 spaces.
                if (tamanho < i) i = tamanho;

                for (int n = 0; n < i; n++)
                {
                    s = MyPosCharConv(src[n]);
                    if ((byte)s > 0) ss += s;
                }

                return ss.PadRight(tamanho, ' ');

            }
        }


        private static char MyPosCharConv(char ch)
        {
            //convercsao de byte para Char do moby, coversao ok
            if (ch >= ' ' && ch <= '~') return ch;
            if (ch == 0x20AC) return 'E';
            if (ch == 0xE7) return 'c';
            if (ch == 0xC7) return 'C';
            if (ch == 0xF1) return 'n'; //ñ
            if (ch == 0xD1) return 'N'; //Ñ
            if (IsIn(ch, "áàãâä")) return 'a';
            if (IsIn(ch, "ÁÀÃÂÄ")) return 'A';
            if (IsIn(ch, "éèêë")) return 'e';
            if (IsIn(ch, "ÉÈÊË")) return 'E';
            if (IsIn(ch, "íìîï")) return 'i';
            if (IsIn(ch, "ÍÌÎÏ")) return 'I';
            if (IsIn(ch, "óòôõö")) return 'o';
            if (IsIn(ch, "ÓÒÕÔÖ")) return 'O';
            if (IsIn(ch, "úùûü")) return 'u';
            if (IsIn(ch, "ÚÙÛÜ")) return 'U';


            // Any other character, including control codes, becomes a space, so the position is
            // kept.
            return ' ';

        }

        private static bool IsIn(char ch, string s)
        {
            return s.IndexOf(ch) >= 0;
        }
    }
}
