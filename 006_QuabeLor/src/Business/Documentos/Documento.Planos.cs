using System;
using QuabeLor.Business.Planos;
using QuabeLor.Strings;

namespace QuabeLor.Business.Documentos
{
    public partial class Documento
    {
        /// <summary>
        /// Anula o documento: os movimentos de conta que a integração lançou são apagados (o saldo das contas
        /// volta ao de antes), os movimentos de stock das suas linhas também, e o documento passa a anulado. Um
        /// documento já anulado não muda.
        /// </summary>
        public Result Anular(bool TransStart = true)
        {
            if (DocumentoID == 0) return Result.Error(MioResources.Documento);
            if (Status == DocumentoStatus.Anulado) return Result.NewOk();
            Database.StartTransactionIfStartedByMe(TransStart);
            try
            {
                PlanoCCList movimentos = new PlanoCCList(Database);
                movimentos.SelectByDocumento(this);
                foreach (PlanoCC cc in movimentos)
                    cc.Delete();
                QuabeLor.Business.Produtos.IOs.ProdutoIOList stock = new QuabeLor.Business.Produtos.IOs.ProdutoIOList(Database);
                stock.SelectRowByDocumento(DocumentoID);
                foreach (QuabeLor.Business.Produtos.IOs.ProdutoIO io in stock)
                    io.Delete();
                Status = DocumentoStatus.Anulado;
                UpdateRow();
                Database.CommitIfStartedByMe(TransStart);
            }
            catch (Exception ex)
            {
                Database.RollbackIfStartedByMe(TransStart);
                return Result.Error(ex.Message);
            }
            return Result.NewOk();
        }
    }
}
