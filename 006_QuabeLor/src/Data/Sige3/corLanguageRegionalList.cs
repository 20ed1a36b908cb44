/*
 * Typed list of corLanguageRegional entities tied to one Sige3Database, with a single query that
 * selects rows by language.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corLanguageRegional (procedimentos corLanguageRegional_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corLanguageRegionalList<T> : DBEntityListBase<T, Sige3Database> where T : corLanguageRegional, new()
    {
        public corLanguageRegionalList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// new T() alone leaves the item without a database, so CreateDatabase binds it to the
        /// list's own.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByLanguage(long ID)
        {
            LoadFromSP("corLanguageRegional_SelectRowByLanguage", ID);
        }
    }
}
