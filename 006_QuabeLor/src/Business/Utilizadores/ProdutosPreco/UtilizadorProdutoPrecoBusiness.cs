using QuabeLor.Sige3.Utilizadores.Produtos;

namespace QuabeLor.Business.Utilizadores.ProdutosPreco
{
    /// <summary>
    /// As regras de UtilizadorProdutoPrecoBusinessBase sobre um Utilizador: os preços da sua tabela (tblUtilizadorProdutoPreco).
    /// </summary>
    public class UtilizadorProdutoPrecoBusiness : UtilizadorProdutoPrecoBusinessBase
    {
        public UtilizadorProdutoPrecoBusiness(Utilizador parent) : base(parent)
        {
        }

        public override ItblUtilizadorProdutoPrecoList GetItblUtilizadorProdutoPrecoListByUtilizador(ItblUtilizador ut)
        {
            UtilizadorProdutoPrecoList list = new UtilizadorProdutoPrecoList(((Utilizador)ut).Database);
            list.SelectRowByUtilizador(ut.ID);
            return list;
        }
    }
}
