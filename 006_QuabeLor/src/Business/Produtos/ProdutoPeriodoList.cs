using System;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Produtos
{
    [Serializable]
    public class ProdutoPeriodoList : tblBusProdutoPeriodoList<ProdutoPeriodo>
    {
        public ProdutoPeriodoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>Os períodos de venda do produto.</summary>
        public void SelectByProduto(Produto produto)
        {
            SelectRowByProduto(produto.ID);
        }
    }
}
