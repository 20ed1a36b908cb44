namespace QuabeLor
{
    /// <summary>
    /// Formato preenche um texto com marcadores {0}, {1}... (como string.Format).
    /// </summary>
    public static class StringExtensions
    {
        public static string Formato(this string formato, params object[] args)
        {
            return string.Format(formato, args);
        }

        /// <summary>
        /// Os quatro caracteres do hash que os documentos certificados imprimem (ver MioConv.GetFromHash).
        /// </summary>
        public static string GetFromHash(this string hash)
        {
            return MioConv.GetFromHash(hash);
        }
    }
}
