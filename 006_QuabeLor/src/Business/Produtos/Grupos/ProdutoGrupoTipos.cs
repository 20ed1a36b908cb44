namespace QuabeLor.Business.Produtos.Grupos
{
    /// <summary>
    /// Tipo de grupo de produtos: de venda ou de passes (os produtos novos de um grupo de passes são passes).
    /// </summary>
    public enum ProdutoGrupoTipos
    {
        Venda = 0,
        Passaportes = 1
    }
}
