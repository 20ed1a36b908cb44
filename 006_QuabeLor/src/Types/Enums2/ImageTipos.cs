namespace QuabeLor.Types.Enums2
{
    /// <summary>
    /// An unset value is 0, which is Produto, not Seleccionar.
    /// </summary>
    public enum ImageTipos
    {
        Seleccionar = -1000,
        [FriendlyName("Produto")]
        PRODUTOS = 0,
        [FriendlyName("Utilizador")]
        Utilizador = 1,
        ImagemPortal = 2,
        Foto = 3, POSPagina = 4,
        PreInscricaos = 5,
        Todos = -1,
        
    }
}
