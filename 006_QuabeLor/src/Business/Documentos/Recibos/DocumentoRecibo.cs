using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos.Recibos
{
    /// <summary>
    /// Liga um documento ao recibo que o paga (Valor: o que o recibo paga desse documento).
    /// </summary>
    [Serializable]
    public class DocumentoRecibo : tblDocumentoRecibo
    {
        public DocumentoRecibo() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoRecibo(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new DocumentoReciboList(Database);
        }

        /// <summary>
        /// O documento pago.
        /// </summary>
        public Documento Documento
        {
            get
            {
                Documento d = new Documento(Database);
                return d.Select(refDocumento) ? d : null;
            }
        }

        /// <summary>
        /// O recibo que o paga.
        /// </summary>
        public Documento Recibo
        {
            get
            {
                Documento d = new Documento(Database);
                return d.Select(refRecibo) ? d : null;
            }
        }
    }
}
