namespace QuabeLor.Business.Produtos
{
    /// <summary>
    /// As regras de venda de ProdutoBusinessBase sobre um Produto: o preço a cobrar numa venda (GetPrecoProduto: o da
    /// tabela de preços do utilizador, o da sua classe, ou o preço base com o seu desconto), se pode vender-se e os
    /// preços de autocarro.
    /// </summary>
    public class ProdutoBusiness : ProdutoBusinessBase
    {
        public ProdutoBusiness(Produto produto) : base(produto)
        {
        }
    }
}
