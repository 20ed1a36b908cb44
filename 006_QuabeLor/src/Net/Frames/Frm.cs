namespace QuabeLor.Net.Frames
{
    /// <summary>
    /// Leitura e escrita dos campos das tramas escritas à mão (FrameDBConnection, FrameAppConnection):
    /// campos separados por '|', texto com os mesmos escapes de BaseFrame.
    /// </summary>
    public static class Frm
    {
        private static readonly string[] Especiais = { "#", "|", "$", "%", "!", "€" };

        /// <summary>Tira e devolve o campo até ao delimitador (o resto todo se não houver).</summary>
        public static string Extract(ref string frame, char delimiter = '|')
        {
            if (frame == null) return "";
            int i = frame.IndexOf(delimiter);
            string r = i < 0 ? frame : frame.Substring(0, i);
            frame = i < 0 ? "" : frame.Substring(i + 1);
            return r;
        }

        public static string ToStr(ref string frame)
        {
            string s = Extract(ref frame);
            for (int i = Especiais.Length - 1; i >= 0; i--)
                s = s.Replace("#" + i + "#", Especiais[i]);
            return s;
        }

        /// <summary>Tira uma trama embutida até ao delimitador, tal como está (sem tirar escapes).</summary>
        public static string ToStr(ref string frame, char delimiter)
        {
            return Extract(ref frame, delimiter);
        }

        public static int ToInt(ref string frame)
        {
            return BaseFrame.ToInt(Extract(ref frame));
        }

        public static string FromStr(string s)
        {
            if (s == null) return "";
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in s)
            {
                int i = System.Array.IndexOf(Especiais, c.ToString());
                sb.Append(i < 0 ? c.ToString() : "#" + i + "#");
            }
            return sb.ToString();
        }

        public static string FromInt(int value)
        {
            return value.ToString();
        }
    }
}
