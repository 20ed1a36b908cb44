namespace QuabeLor.Business.Relatorios.Enums
{
    /// <summary>
    /// Onde se aplica uma formatação (IFormatacao.Tipo, guardado como int): à linha inteira ou só ao campo.
    /// </summary>
    public enum FormatacaoTipos
    {
        Linha = 0,
        Campo = 1
    }
}
