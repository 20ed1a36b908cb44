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

        public void SelectRowByProdutoArmazem(long ProdutoID, long ArmazemID)
        {
            LoadFromSP("tblProdutoIO_SelectRowByProdutoArmazem", ProdutoID, ArmazemID);
        }

        /// <summary>
        /// O stock que os movimentos (por ordem de data) dão: cada SetStock fixa-o, os outros somam com o seu sinal.
        /// </summary>
        public double GetStock()
        {
            double stock = 0;
            foreach (ProdutoIO io in this)
            {
                if (io.Tipo == ProdutoIOTipo.SetStock) stock = io.Quant;
                else stock += io.Sinal * io.Quant;
            }
            return stock;
        }
    }
}
