/*
 * Typed list of a product's discount rows, with a lookup by product on the shared application
 * database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Desconto
{
    [Serializable]
    public class ProdutoDescontoList : tblProdutoDescontoList<ProdutoDesconto>
    {
        public ProdutoDescontoList() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoDescontoList(Sige3Database database) : base(database)
        {
        }

        public static ProdutoDescontoList GetByProduto(Produto produto)
        {
            ProdutoDescontoList l = new ProdutoDescontoList(Sige3AppBase.Database);
            // A null product skips the query and gives an empty list rather than null.
            if (produto != null) l.SelectRowByProduto(produto.ID);
            return l;
        }
    }
}
