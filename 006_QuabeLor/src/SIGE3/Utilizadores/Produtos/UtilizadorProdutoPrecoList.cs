/*
 * A list of per-user product prices that also implements ItblUtilizadorProdutoPrecoList, so it can
 * be used through that interface.
 */
using System;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Utilizadores.ProdutosPreco;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Sige3.Utilizadores.Produtos
{
    [Serializable]
    public class UtilizadorProdutoPrecoList : tblUtilizadorProdutoPrecoList<UtilizadorProdutoPreco>, ItblUtilizadorProdutoPrecoList
    {
        public UtilizadorProdutoPrecoList() : base(Sige3AppBase.Database)
        {
        }

        public UtilizadorProdutoPrecoList(Sige3Database database) : base(database)
        {
        }

        public static UtilizadorProdutoPrecoList GetByProduto(Produto produto)
        {
            UtilizadorProdutoPrecoList l = new UtilizadorProdutoPrecoList(Sige3AppBase.Database);
            // A null produto returns an empty list without running a query. Otherwise rows are
            // loaded by product ID, always from Sige3AppBase.Database.
            if (produto != null) l.SelectRowByProduto(produto.ID);
            return l;
        }
    }
}
