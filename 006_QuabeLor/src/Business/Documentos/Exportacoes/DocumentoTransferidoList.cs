/*
 * Typed list of transferred-document marks, created on a given database or on the application's
 * default one; its loading comes from the base list.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos.Exportacoes
{
    /// <summary>
    /// Lista das marcas de documentos transferidos.
    /// </summary>
    [Serializable]
    public class DocumentoTransferidoList : tblDocumentoTransferidoList<DocumentoTransferido>
    {
        public DocumentoTransferidoList() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoTransferidoList(Sige3Database database) : base(database)
        {
        }
    }
}
