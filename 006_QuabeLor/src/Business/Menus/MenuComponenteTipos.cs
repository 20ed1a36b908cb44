namespace QuabeLor.Business.Menus
{
    /// <summary>
    /// O prato de um menu a que um produto fixo pertence (coluna Tipo de tblMenuComponente); valores escolhidos.
    /// </summary>
    public enum MenuComponenteTipos
    {
        Prato = 0,
        Sopa = 1,
        Bebida = 2,
        Sobremesa = 3,
        Outro = 4
    }
}
