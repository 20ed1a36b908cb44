/*
 * List of the payments of a ticket document, loaded per ticket on the application's default
 * database.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos
{
    [Serializable]
    public class DocumentoPagamentoTicketList : tblDocumentoPagamentoTicketList<DocumentoPagamentoTicket>
    {
        public DocumentoPagamentoTicketList() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoPagamentoTicketList(Sige3Database database) : base(database)
        {
        }

        public static DocumentoPagamentoTicketList GetByDocumento(DocumentoTicket doc)
        {
            DocumentoPagamentoTicketList l = new DocumentoPagamentoTicketList(Sige3AppBase.Database);
            // A null ticket, or an unsaved one with ID 0, skips the query and yields an empty
            // list.
            if (doc != null && doc.ID != 0) l.SelectRowByDocumentoTicket(doc.ID);
            return l;
        }
    }
}
