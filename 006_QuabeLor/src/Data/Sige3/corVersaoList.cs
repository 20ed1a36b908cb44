/*
 * Typed list of corVersao rows. CreateItem builds each element with new T() and binds it to the
 * list's database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corVersao (procedimentos corVersao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corVersaoList<T> : DBEntityListBase<T, Sige3Database> where T : corVersao, new()
    {
        public corVersaoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            // Without this call the element would have no database to read or write through.
            item.CreateDatabase(database);
            return item;
        }
    }
}
