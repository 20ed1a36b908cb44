namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Classe de negócio de uma lista de linhas de documento.
    /// </summary>
    public abstract class DocumentoLinhaListBaseBusinessBase
    {
        protected ItblDocumentoLinhaBaseList _parent;

        public DocumentoLinhaListBaseBusinessBase(ItblDocumentoLinhaBaseList parent)
        {
            _parent = parent;
        }
    }
}
