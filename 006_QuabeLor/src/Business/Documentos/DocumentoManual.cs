/*
 * Entity holding the paper series and number of a manual document, together with its list type.
 * Both default to the application's database when none is given. Each entity names that list, on
 * its own database, as its list instance.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// A série e o número em papel de um documento manual (factura manual).
    /// </summary>
    [Serializable]
    public class DocumentoManual : tblDocumentoManual
    {
        public DocumentoManual() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoManual(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new DocumentoManualList(Database);
        }
    }

    [Serializable]
    public class DocumentoManualList : tblDocumentoManualList<DocumentoManual>
    {
        public DocumentoManualList() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoManualList(Sige3Database database) : base(database)
        {
        }
    }
}
