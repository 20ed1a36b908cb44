using System;
using QuabeLor.Business.Produtos.IOs;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos
{
    [Serializable]
    public class ProdutoInventarioList : tblProdutoList<ProdutoInventario>
    {
        public ProdutoInventarioList() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoInventarioList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Os produtos que controlam stock, por código, com o stock que os movimentos até ao dia da data dão; PrecoCusto
        /// fica com o valor desse stock, ao preço de custo (usaPrecoCusto) ou ao preço médio de custo.
        /// </summary>
        public void SelectByData(DateTime data, bool usaPrecoCusto)
        {
            LoadFromSP("tblProduto_SelectRowAllOrderCodigo");
            RemoveAll(p => !p.ControlaStock);
            foreach (ProdutoInventario p in this)
            {
                ProdutoIOList ios = new ProdutoIOList(Database);
                ios.SelectRowByProdutoDatas(p.ProdutoID, new DateTime(1900, 1, 1), data);
                p.stock = ios.GetStock();
                p.PrecoCusto = (decimal)p.stock * (usaPrecoCusto ? p.PrecoCusto : p.PrecoMedioCusto);
            }
        }
    }
}
