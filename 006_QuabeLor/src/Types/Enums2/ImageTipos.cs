namespace QuabeLor.Types.Enums2
{
    /// <summary>
    /// An unset value is 0, which is Produto, not Seleccionar.
    /// </summary>
    public enum ImageTipos
    {
        Seleccionar = -1000,
        [FriendlyName("Produto")]
        Produto = 0,
        [FriendlyName("Utilizador")]
        Utilizador = 1,
        Portal = 2,
        PRODUTOS = Produto, Produtos = Produto, UTILIZADORES = Utilizador, Utilizadores = Utilizador, ImagemPortal = Portal, Foto = 3, POSPagina = 4,
        User = Utilizador,
        PreInscricaos = 5,
        Todos = -1,
        
    }
}
