using System;
using QuabeLor.Business.Documentos.Tipos;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Classe de negócio de tblDocumento: a entidade preenche o documento e dá as suas linhas.
    /// </summary>
    public abstract class DocumentoBusinessBase
    {
        protected ItblDocumento _parent;

        public DocumentoBusinessBase(ItblDocumento parent)
        {
            _parent = parent;
        }

        /// <summary>
        /// Preenche o documento para o utilizador, na série e na data dadas.
        /// </summary>
        public abstract void FillUtilizador(ItblTipoDocumentoSerie serie, DateTime data, ItblUtilizador ut);

        public abstract ItblDocumentoLinhaList GetLinhas();
    }
}
