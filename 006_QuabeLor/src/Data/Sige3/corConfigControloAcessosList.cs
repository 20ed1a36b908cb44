/*
 * Holds corConfigControloAcessos entities. CreateItem builds each T through its parameterless
 * constructor and passes it the list's database. This list adds no selection methods of its own.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corConfigControloAcessos (procedimentos corConfigControloAcessos_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corConfigControloAcessosList<T> : DBEntityListBase<T, Sige3Database> where T : corConfigControloAcessos, new()
    {
        public corConfigControloAcessosList(Sige3Database database) : base(database)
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
