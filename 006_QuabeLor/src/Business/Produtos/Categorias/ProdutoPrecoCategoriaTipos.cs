namespace QuabeLor.Business.Produtos.Categorias
{
    /// <summary>
    /// A que se refere um preço por categoria: a uma classe de utilizadores ou a uma tabela de preços.
    /// </summary>
    public enum ProdutoPrecoCategoriaTipos
    {
        Classe = 0,
        Tabela = 1,
    }
}
