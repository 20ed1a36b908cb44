/*
 * Typed list of tblDocumentoPrimavera entities. It only builds items and adds no query of its own.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblDocumentoPrimavera (procedimentos tblDocumentoPrimavera_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblDocumentoPrimaveraList<T> : DBEntityListBase<T, Sige3Database> where T : tblDocumentoPrimavera, new()
    {
        public tblDocumentoPrimaveraList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// new T() runs the parameterless constructor, which takes no database, so CreateDatabase
        /// attaches one before the item is returned.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
