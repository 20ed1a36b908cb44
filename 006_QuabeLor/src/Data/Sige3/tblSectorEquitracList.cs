/*
 * Fills a typed list of tblSectorEquitrac rows, building each one through CreateItem with the
 * list's database attached.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblSectorEquitrac (procedimentos tblSectorEquitrac_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblSectorEquitracList<T> : DBEntityListBase<T, Sige3Database> where T : tblSectorEquitrac, new()
    {
        public tblSectorEquitracList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// This list adds no lookups of its own, so CreateItem is its only override.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
