/*
 * A row linking a multibanco reference to a document it pays. It loads that document on demand.
 */
using System;
using QuabeLor.Business.Documentos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Multibanco
{
    /// <summary>
    /// Documento pago por uma referência multibanco.
    /// </summary>
    [Serializable]
    public class MBReferenciaDocumento : tblMBReferenciaDocumento
    {
        public MBReferenciaDocumento() : base(Sige3AppBase.Database)
        {
        }

        public MBReferenciaDocumento(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new MBReferenciaDocumentoList(Database);
        }

        public Documento Documento
        {
            // Inside this getter, Documento names the type, so GetByID is the static lookup. It
            // runs on each read against this row's database, using refDocumento.
            get { return Documento.GetByID(Database, refDocumento); }
        }
    }
}
