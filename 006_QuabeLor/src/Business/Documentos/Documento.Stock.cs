using System;
using QuabeLor.Business.Documentos.Integracoes;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Business.Produtos.IOs;
using QuabeLor.BusinessLayer.IOs;

namespace QuabeLor.Business.Documentos
{
    public partial class Documento
    {
        /// <summary>
        /// Prepara um documento de operações diversas (sem utilizador nem terceiro) da série, à data.
        /// </summary>
        public void FillOperacoesDiversas(TipoDocumentoSerie serie, DateTime data)
        {
            refTipoDocumentoSerie = serie == null ? 0 : serie.ID;
            Data = data;
            DataVencimento = data;
        }

        private DateTime? _DataMovimentos;
        private string _DescricaoMovimentos;

        /// <summary>
        /// Grava e integra o documento; a integração escreve, no armazém refArmazem, um movimento de stock por cada
        /// linha de produto com tipo de movimento (DocumentoLinha.ProdutoIOTipo), à data dada (null: a do documento)
        /// e com a descrição dada (null: a da linha). Tudo na mesma transacção.
        /// </summary>
        public InsertAndIntegrateResult InsertAndIntegrate(bool TransStart, DateTime? dataMovimentos, string descricaoMovimentos)
        {
            _DataMovimentos = dataMovimentos;
            _DescricaoMovimentos = descricaoMovimentos;
            try
            {
                return InsertAndIntegrate(TransStart);
            }
            finally
            {
                _DataMovimentos = null;
                _DescricaoMovimentos = null;
            }
        }

        /// <summary>
        /// Escreve os movimentos de stock das linhas de produto com tipo de movimento (ao integrar); devolve o erro
        /// do movimento que não gravou, null se todos gravaram.
        /// </summary>
        private string MovimentarStock()
        {
            foreach (DocumentoLinha l in Linhas)
            {
                if (l.refProduto == 0 || l.ProdutoIOTipo == ProdutoIOTipo.Nenhum) continue;
                ProdutoIO io = new ProdutoIO(Database);
                io.refProduto = l.refProduto;
                io.refArmazem = refArmazem;
                io.refDocumentoLinha = l.ID;
                io.Tipo = l.ProdutoIOTipo;
                io.Quant = l.Quant;
                io.PrecoUnitario = l.PrecoUnitario;
                io.Data = _DataMovimentos ?? Data;
                io.Descricao = _DescricaoMovimentos ?? l.Descricao;
                if (io.Insert() <= 0)
                    return io.ErrorMsg();
            }
            return null;
        }
    }
}
