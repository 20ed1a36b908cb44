/*
 * Typed list of tblUltimoTempo rows on a Sige3Database that adds no queries, only the CreateItem
 * factory.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUltimoTempo (procedimentos tblUltimoTempo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUltimoTempoList<T> : DBEntityListBase<T, Sige3Database> where T : tblUltimoTempo, new()
    {
        public tblUltimoTempoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The item is built with the parameterless constructor, then handed the list's
            // database.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
