/*
 * Typed list of corEntidade rows over Sige3Database. It adds no finders of its own, so only the
 * base class's loads apply, and CreateItem builds each row.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corEntidade (procedimentos corEntidade_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corEntidadeList<T> : DBEntityListBase<T, Sige3Database> where T : corEntidade, new()
    {
        public corEntidadeList(Sige3Database database) : base(database)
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
