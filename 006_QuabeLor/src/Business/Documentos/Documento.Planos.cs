using System;
using QuabeLor.Business.Planos;
using QuabeLor.Strings;

namespace QuabeLor.Business.Documentos
{
    public partial class Documento
    {
        /// <summary>
        /// Anula o documento: os movimentos de conta que a integração lançou são apagados (o saldo das contas
        /// volta ao de antes) e o documento passa a anulado. Um documento já anulado não muda.
        /// </summary>
        public Result Anular()
        {
            if (DocumentoID == 0) return Result.Error(MioResources.Documento);
            if (Status == DocumentoStatus.Anulado) return Result.NewOk();
            Database.StartTransactionIfStartedByMe(true);
            try
            {
                PlanoCCList movimentos = new PlanoCCList(Database);
                movimentos.SelectByDocumento(this);
                foreach (PlanoCC cc in movimentos)
                    cc.Delete();
                Status = DocumentoStatus.Anulado;
                UpdateRow();
                Database.CommitIfStartedByMe(true);
            }
            catch (Exception ex)
            {
                Database.RollbackIfStartedByMe(true);
                return Result.Error(ex.Message);
            }
            return Result.NewOk();
        }
    }
}
