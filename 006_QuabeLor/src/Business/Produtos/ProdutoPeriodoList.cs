using System;
using QuabeLor.Business.Autocarros;
using QuabeLor.Data.Sige3;

namespace QuabeLor.Business.Produtos
{
    [Serializable]
    public class ProdutoPeriodoList : tblBusProdutoPeriodoList<ProdutoPeriodo>, ItblBusProdutoPeriodoList
    {
        public ProdutoPeriodoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>Os períodos de venda do produto.</summary>
        public void SelectByProduto(Produto produto)
        {
            SelectRowByProduto(produto.ID);
        }

        /// <summary>O primeiro período que abrange o dia dado, null se nenhum.</summary>
        public ItblBusProdutoPeriodo IndexOfData(DateTime data)
        {
            return Find(p => MioCompare.Dates(p.DataInicio, data) >= 0 && MioCompare.Dates(data, p.DataFim) >= 0);
        }
    }
}
