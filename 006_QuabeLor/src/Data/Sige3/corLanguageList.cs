/*
 * Typed list of concrete corLanguage subclasses bound to one Sige3Database. CreateItem makes each
 * entry with new T() and attaches the list's database to it via CreateDatabase.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corLanguage (procedimentos corLanguage_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corLanguageList<T> : DBEntityListBase<T, Sige3Database> where T : corLanguage, new()
    {
        public corLanguageList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
