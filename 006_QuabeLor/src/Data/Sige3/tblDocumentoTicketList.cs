/*
 * Typed list of tblDocumentoTicket entities. It loads either by document or by Liquidado, through
 * named stored procedures.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblDocumentoTicket (procedimentos tblDocumentoTicket_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblDocumentoTicketList<T> : DBEntityListBase<T, Sige3Database> where T : tblDocumentoTicket, new()
    {
        public tblDocumentoTicketList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Attaches the database with CreateDatabase, because new T() runs only the parameterless
        /// constructor.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByDocumento(long DocumentoID)
        {
            LoadFromSP("tblDocumentoTicket_SelectRowByDocumento", DocumentoID);
        }

        /// <summary>
        /// The bool itself is passed as the procedure's argument, so true and false each load a
        /// different set. Unlike the other selector, this one filters on a state rather than on a
        /// key.
        /// </summary>
        public void SelectRowByLiquidado(bool Liquidado)
        {
            LoadFromSP("tblDocumentoTicket_SelectRowByLiquidado", Liquidado);
        }
    }
}
