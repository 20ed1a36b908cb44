using QuabeLor.Business.Refeicoes;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Classe de negócio de tblDocumentoLinha: o produto da linha e se a linha vale num refeitório.
    /// </summary>
    public abstract class DocumentoLinhaBusinessBase : DocumentoLinhaBaseBusinessBase
    {
        public DocumentoLinhaBusinessBase(ItblDocumentoLinha parent)
            : base(parent)
        {
        }

        public abstract ItblProduto GetProduto();

        public abstract bool IsValid(ItblRefeitorio refeitorio);
    }
}
