using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Compostos
{
    [Serializable]
    public class ProdutoCompostoList : tblProdutoCompostoList<ProdutoComposto>
    {
        public ProdutoCompostoList() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoCompostoList(Sige3Database database) : base(database)
        {
        }

        public static ProdutoCompostoList GetByProduto(Produto produto)
        {
            ProdutoCompostoList l = new ProdutoCompostoList(Sige3AppBase.Database);
            if (produto != null) l.SelectRowByProduto(produto.ID);
            return l;
        }
    }
}
