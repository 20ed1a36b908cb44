/*
 * List of a product's per-establishment prices. GetByProduto fills it from the shared application
 * database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos
{
    [Serializable]
    public class ProdutoPrecoEstabelecimentoList : tblProdutoPrecoEstabelecimentoList<ProdutoPrecoEstabelecimento>
    {
        public ProdutoPrecoEstabelecimentoList() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoPrecoEstabelecimentoList(Sige3Database database) : base(database)
        {
        }

        public static ProdutoPrecoEstabelecimentoList GetByProduto(Produto produto)
        {
            ProdutoPrecoEstabelecimentoList l = new ProdutoPrecoEstabelecimentoList(Sige3AppBase.Database);
            // A null product gives an empty list instead of an error, because no selection runs.
            if (produto != null) l.SelectRowByProduto(produto.ID);
            return l;
        }
    }
}
