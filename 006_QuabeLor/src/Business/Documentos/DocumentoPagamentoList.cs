using System;
using System.Linq;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos
{
    [Serializable]
    public class DocumentoPagamentoList : tblDocumentoPagamentoList<DocumentoPagamento>
    {
        public DocumentoPagamentoList() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoPagamentoList(Sige3Database database) : base(database)
        {
        }

        public decimal Total
        {
            get { return this.Sum(p => p.Valor); }
        }

        public static DocumentoPagamentoList GetByDocumento(Documento doc)
        {
            DocumentoPagamentoList l = new DocumentoPagamentoList(Sige3AppBase.Database);
            if (doc != null && doc.ID != 0) l.SelectRowByDocumento(doc.ID);
            return l;
        }
    }
}
