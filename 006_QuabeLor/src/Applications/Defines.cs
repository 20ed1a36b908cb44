namespace QuabeLor.Applications
{
    /// <summary>
    /// Constantes de texto comuns.
    /// </summary>
    public static class Defines
    {
        /// <summary>A mudança de linha das mensagens.</summary>
        public const string NewLine = "\r\n";
    }
}
