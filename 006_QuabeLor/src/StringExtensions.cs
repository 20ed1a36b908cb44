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
    }
}
