/*
 * Fills a typed list of tblSalaTerminal rows from stored procedures, with each row built by
 * CreateItem.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblSalaTerminal (procedimentos tblSalaTerminal_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblSalaTerminalList<T> : DBEntityListBase<T, Sige3Database> where T : tblSalaTerminal, new()
    {
        public tblSalaTerminalList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Each item comes from T's parameterless constructor and then receives the list's database
        /// through CreateDatabase.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Each lookup hands LoadFromSP one procedure name and one long key; the two lookups differ
        /// only in which procedure they name.
        /// </summary>
        public void SelectRowByEthernet(long Ethernet)
        {
            LoadFromSP("tblSalaTerminal_SelectRowByEthernet", Ethernet);
        }

        public void SelectRowByMxReader(long MxReader)
        {
            LoadFromSP("tblSalaTerminal_SelectRowByMxReader", MxReader);
        }
    }
}
