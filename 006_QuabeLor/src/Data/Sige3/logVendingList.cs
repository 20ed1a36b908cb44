/*
 * Typed list of logVending rows. CreateItem creates each element and attaches the list's database,
 * so loaded entries can be written back.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de logVending (procedimentos logVending_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class logVendingList<T> : DBEntityListBase<T, Sige3Database> where T : logVending, new()
    {
        public logVendingList(Sige3Database database) : base(database)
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
