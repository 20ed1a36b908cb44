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
        /// O armazém cujo stock as linhas do documento movem: os movimentos (tblProdutoIO) que InsertAndIntegrate
        /// escreve guardam-no, o documento não.
        /// </summary>
        public long refArmazem { get; set; }

        /// <summary>
        /// Prepara um documento de operações diversas (sem utilizador nem terceiro) da série, à data.
        /// </summary>
        public void FillOperacoesDiversas(TipoDocumentoSerie serie, DateTime data)
        {
            refTipoDocumentoSerie = serie == null ? 0 : serie.ID;
            Data = data;
            DataVencimento = data;
        }

        /// <summary>
        /// Grava e integra o documento e escreve, no armazém refArmazem, um movimento de stock por cada linha de
        /// produto com tipo de movimento (DocumentoLinha.ProdutoIOTipo), à data dada (null: a do documento) e com a
        /// descrição dada (null: a da linha). Tudo na mesma transacção.
        /// </summary>
        public InsertAndIntegrateResult InsertAndIntegrate(bool TransStart, DateTime? dataMovimentos, string descricaoMovimentos)
        {
            bool started = TransStart && !Database.IsInTransaction;
            Database.StartTransactionIfStartedByMe(started);
            try
            {
                InsertAndIntegrateResult r = InsertAndIntegrate(false);
                if (!r.IsOk())
                {
                    Database.RollbackIfStartedByMe(started);
                    return r;
                }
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
                    io.Data = dataMovimentos ?? Data;
                    io.Descricao = descricaoMovimentos ?? l.Descricao;
                    if (io.Insert() <= 0)
                    {
                        Database.RollbackIfStartedByMe(started);
                        return new InsertAndIntegrateResult(true, IntegracaoResult.ErrorMessage(io.ErrorMsg()), this as ItblDocumento);
                    }
                }
                Database.CommitIfStartedByMe(started);
                return r;
            }
            catch (Exception ex)
            {
                Database.RollbackIfStartedByMe(started);
                return new InsertAndIntegrateResult(false, IntegracaoResult.Error(ex), this as ItblDocumento);
            }
        }
    }
}
