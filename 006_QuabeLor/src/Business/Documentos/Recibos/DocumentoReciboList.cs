/*
 * Typed list of DocumentoRecibo rows; the parameterless constructor binds to
 * Sige3AppBase.Database, the other to the given one.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos.Recibos
{
    [Serializable]
    public class DocumentoReciboList : tblDocumentoReciboList<DocumentoRecibo>
    {
        public DocumentoReciboList() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoReciboList(Sige3Database database) : base(database)
        {
        }
    }
}
