using System;
using QuabeLor.BusinessLayer.IOs;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.IOs
{
    [Serializable]
    public class ProdutoIOList : tblProdutoIOList<ProdutoIO>
    {
        public ProdutoIOList() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoIOList(Sige3Database database) : base(database)
        {
        }

        public void SelectByDocumentoLinha(QuabeLor.Business.Documentos.DocumentoLinha linha)
        {
            SelectRowByDocumntoLinha(linha.ID);
        }

        /// <summary>
        /// Os movimentos do produto entre as duas datas (dias inteiros).
        /// </summary>
        public void SelectRowByProdutoDatas(long ProdutoID, DateTime inicio, DateTime fim)
        {
            LoadFromSP("tblProdutoIO_SelectRowByProdutoDatas", ProdutoID, inicio.Date, fim.Date.AddDays(1));
        }

        public void SelectRowByProdutoArmazem(long ProdutoID, long ArmazemID)
        {
            LoadFromSP("tblProdutoIO_SelectRowByProdutoArmazem", ProdutoID, ArmazemID);
        }

        /// <summary>
        /// Os movimentos do produto no armazém da linha.
        /// </summary>
        public static ProdutoIOList GetByArmazemProduto(ProdutoArmazem pa)
        {
            ProdutoIOList l = new ProdutoIOList(Sige3AppBase.Database);
            l.SelectRowByProdutoArmazem(pa.ProdutoID, pa.refArmazem);
            return l;
        }

        /// <summary>
        /// O stock que os movimentos dão: cada um soma com o seu sinal; um acerto (SetStock) soma a diferença que
        /// registou (frmSotckPropertyEditor grava valor - stock).
        /// </summary>
        public double GetStock()
        {
            double stock = 0;
            foreach (ProdutoIO io in this)
            {
                if (io.Tipo == ProdutoIOTipo.SetStock) stock += io.Quant;
                else stock += io.Sinal * io.Quant;
            }
            return stock;
        }
    }
}
