/*
 * Typed list of ProdutoPrecoCategoria rows, with a lookup by product that runs on the shared
 * application database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Categorias
{
    [Serializable]
    public class ProdutoPrecoCategoriaList : tblProdutoPrecoCategoriaList<ProdutoPrecoCategoria>
    {
        public ProdutoPrecoCategoriaList() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoPrecoCategoriaList(Sige3Database database) : base(database)
        {
        }

        public static ProdutoPrecoCategoriaList GetByProduto(Produto produto)
        {
            ProdutoPrecoCategoriaList l = new ProdutoPrecoCategoriaList(Sige3AppBase.Database);
            // A null product skips the query and gives an empty list, never null, so callers need
            // no null check on the result.
            if (produto != null) l.SelectRowByProduto(produto.ID);
            return l;
        }
    }
}
