/*
 * Builds lists of tblFaltasTipo entities bound to a Sige3Database. CreateItem makes each item with
 * the parameterless constructor that the new() constraint requires and attaches the list's
 * database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblFaltasTipo (procedimentos tblFaltasTipo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblFaltasTipoList<T> : DBEntityListBase<T, Sige3Database> where T : tblFaltasTipo, new()
    {
        public tblFaltasTipoList(Sige3Database database) : base(database)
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
