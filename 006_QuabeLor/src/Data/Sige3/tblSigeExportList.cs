/*
 * Creates tblSigeExport items for a list bound to one Sige3Database; it adds no selection method
 * of its own.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblSigeExport (procedimentos tblSigeExport_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblSigeExportList<T> : DBEntityListBase<T, Sige3Database> where T : tblSigeExport, new()
    {
        public tblSigeExportList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Builds T with its parameterless constructor, then gives it this list's database through
        /// CreateDatabase.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
