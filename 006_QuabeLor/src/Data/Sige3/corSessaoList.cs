/*
 * Typed list of corSessao rows tied to one Sige3Database. CreateItem supplies each element: it
 * builds it with the parameterless constructor and attaches the list's database to it.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corSessao (procedimentos corSessao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corSessaoList<T> : DBEntityListBase<T, Sige3Database> where T : corSessao, new()
    {
        public corSessaoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            // This attaches the new item to the same database the list was built with, so every
            // element reads and writes through it.
            item.CreateDatabase(database);
            return item;
        }
    }
}
