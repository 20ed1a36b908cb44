/*
 * Typed list of ticket payment rows; CreateItem builds each T with its parameterless constructor
 * and binds it to the list's database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblDocumentoPagamentoTicket (procedimentos tblDocumentoPagamentoTicket_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblDocumentoPagamentoTicketList<T> : DBEntityListBase<T, Sige3Database> where T : tblDocumentoPagamentoTicket, new()
    {
        public tblDocumentoPagamentoTicketList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByDocumentoTicket(long DocumentoTicketID)
        {
            // The ticket document's ID is the only argument handed to LoadFromSP, so a payment
            // row's own ID does not belong here.
            LoadFromSP("tblDocumentoPagamentoTicket_SelectRowByDocumentoTicket", DocumentoTicketID);
        }
    }
}
