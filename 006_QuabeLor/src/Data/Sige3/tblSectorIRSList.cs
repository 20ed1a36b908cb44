/*
 * Fills a typed list of tblSectorIRS rows; CreateItem builds each row and attaches the list's
 * database, and no lookups of its own are declared.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblSectorIRS (procedimentos tblSectorIRS_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblSectorIRSList<T> : DBEntityListBase<T, Sige3Database> where T : tblSectorIRS, new()
    {
        public tblSectorIRSList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// T's parameterless constructor runs first, then CreateDatabase gives the item the list's
        /// database.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

    }
}
