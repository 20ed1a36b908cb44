namespace QuabeLor.Types.Enums2
{
    /// <summary>
    /// Como o portal mostra a imagem de uma informação (PortalInformacao.TipoImagem).
    /// </summary>
    public enum TipoImagems
    {
        Imagem = 0,
        Icone = 1
    }
}
