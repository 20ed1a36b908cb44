using QuabeLor.Business.Produtos.Resticoes;

namespace QuabeLor.Business.Produtos
{
    /// <summary>
    /// As restrições de venda de um produto: activas (ResticaoActiva), a regra por omissão (RestricaoDefault) e a
    /// lista de excepções (tblProdutoRestricao).
    /// </summary>
    public class ProdutoRestricoes : IProduto_RestricoesBase
    {
        private readonly Produto _produto;

        public ProdutoRestricoes(Produto produto) : base(produto as ItblProduto)
        {
            _produto = produto;
        }

        public override bool Active
        {
            get { return _produto.ResticaoActiva; }
            set { _produto.ResticaoActiva = value; }
        }

        public override RestricaoTipos Default
        {
            get { return _produto.RestricaoDefault; }
            set { _produto.RestricaoDefault = value; }
        }

        public override ItblProdutoRestricaoList GetExcepcoes()
        {
            return ProdutoRestricaoList.GetByProduto(_produto);
        }
    }
}
