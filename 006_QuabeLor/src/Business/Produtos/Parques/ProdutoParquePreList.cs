/*
 * Typed list of ProdutoParquePre rows, with a lookup by product through the generated
 * SelectRowByProduto.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Parques
{
    [Serializable]
    public class ProdutoParquePreList : tblProdutoParquePreList<ProdutoParquePre>
    {
        public ProdutoParquePreList() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoParquePreList(Sige3Database database) : base(database)
        {
        }

        public static ProdutoParquePreList GetByProduto(Produto produto)
        {
            ProdutoParquePreList l = new ProdutoParquePreList(Sige3AppBase.Database);
            // A null product skips the query and returns an empty list, never null.
            if (produto != null) l.SelectRowByProduto(produto.ID);
            return l;
        }
    }
}
