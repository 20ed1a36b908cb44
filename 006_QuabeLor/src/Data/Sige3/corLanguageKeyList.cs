/*
 * Typed list of concrete corLanguageKey subclasses tied to one Sige3Database. Each entry is built
 * with the parameterless constructor that new() requires and then given the database through
 * CreateDatabase.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corLanguageKey (procedimentos corLanguageKey_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corLanguageKeyList<T> : DBEntityListBase<T, Sige3Database> where T : corLanguageKey, new()
    {
        public corLanguageKeyList(Sige3Database database) : base(database)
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
