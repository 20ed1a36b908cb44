/*
 * Typed list of ProdutoParquePos rows, with a lookup by product through the generated
 * SelectRowByProduto.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Parques
{
    [Serializable]
    public class ProdutoParquePosList : tblProdutoParquePosList<ProdutoParquePos>
    {
        public ProdutoParquePosList() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoParquePosList(Sige3Database database) : base(database)
        {
        }

        public static ProdutoParquePosList GetByProduto(Produto produto)
        {
            ProdutoParquePosList l = new ProdutoParquePosList(Sige3AppBase.Database);
            // A null product skips the query and returns an empty list, never null.
            if (produto != null) l.SelectRowByProduto(produto.ID);
            return l;
        }
    }
}
