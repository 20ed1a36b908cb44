namespace QuabeLor.Forms.Ribbon
{
    /// <summary>
    /// Tamanho de um botão de barra de comandos (Big ocupa duas linhas e ícone de 24).
    /// </summary>
    public enum ButtonSize
    {
        Default,
        Small,
        Medium,
        Big,
        Normal = Default,
        Large = Big
    }
}
