/*
 * A typed list of tblBTerminalTransfer entities. It builds each item with the list's database and
 * adds one filtered load, SelectRowByTerminal.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBTerminalTransfer (procedimentos tblBTerminalTransfer_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBTerminalTransferList<T> : DBEntityListBase<T, Sige3Database> where T : tblBTerminalTransfer, new()
    {
        public tblBTerminalTransferList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The constructor allowed by new() takes no database, so the list's database is handed
            // over through CreateDatabase.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Loads through the stored procedure tblBTerminalTransfer_SelectRowByTerminal, passing the
        /// terminal id as its only argument.
        /// </summary>
        public void SelectRowByTerminal(long Terminal)
        {
            LoadFromSP("tblBTerminalTransfer_SelectRowByTerminal", Terminal);
        }
    }
}
