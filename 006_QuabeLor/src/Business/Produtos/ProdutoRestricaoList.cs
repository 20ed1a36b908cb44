using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos
{
    [Serializable]
    public class ProdutoRestricaoList : tblProdutoRestricaoList<ProdutoRestricao>
    {
        public ProdutoRestricaoList() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoRestricaoList(Sige3Database database) : base(database)
        {
        }

        public static ProdutoRestricaoList GetByProduto(Produto produto)
        {
            ProdutoRestricaoList l = new ProdutoRestricaoList(Sige3AppBase.Database);
            if (produto != null) l.SelectRowByProduto(produto.ID);
            return l;
        }
    }
}
