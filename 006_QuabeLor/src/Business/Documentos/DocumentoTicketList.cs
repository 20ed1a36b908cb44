/*
 * List of ticket documents, which can be loaded whole, by settled state, or by parent document.
 */
using System;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Documentos
{
    [Serializable]
    public class DocumentoTicketList : tblDocumentoTicketList<DocumentoTicket>
    {
        public DocumentoTicketList() : base(Sige3AppBase.Database)
        {
        }

        public DocumentoTicketList(Sige3Database database) : base(database)
        {
        }

        public static DocumentoTicketList GetAll()
        {
            DocumentoTicketList l = new DocumentoTicketList(Sige3AppBase.Database);
            l.SelectAll();
            return l;
        }

        public static DocumentoTicketList GetByEstado(DocumentoTicketFiltro estado)
        {
            if (estado == DocumentoTicketFiltro.Todos) return GetAll();
            DocumentoTicketList l = new DocumentoTicketList(Sige3AppBase.Database);
            l.SelectRowByLiquidado(estado == DocumentoTicketFiltro.Liquidado);
            return l;
        }

        /// <summary>
        /// O ticket do documento, ou null se o documento não tem ticket.
        /// </summary>
        public static DocumentoTicket GetByDocumento(long DocumentoID)
        {
            DocumentoTicketList l = new DocumentoTicketList(Sige3AppBase.Database);
            l.SelectRowByDocumento(DocumentoID);
            // If the document has more than one ticket, only the first row is returned.
            return l.Count == 0 ? null : l[0];
        }
    }
}
