namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Classe de negócio de uma linha de documento.
    /// </summary>
    public abstract class DocumentoLinhaBaseBusinessBase
    {
        protected ItblDocumentoLinhaBase _parent;

        public DocumentoLinhaBaseBusinessBase(ItblDocumentoLinhaBase parent)
        {
            _parent = parent;
        }
    }
}
