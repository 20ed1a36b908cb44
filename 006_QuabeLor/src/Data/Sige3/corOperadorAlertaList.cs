/*
 * Loads corOperadorAlerta entities of type T by passing a procedure name and its argument to
 * LoadFromSP from DBEntityListBase. CreateItem binds each new T to the list's Sige3Database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corOperadorAlerta (procedimentos corOperadorAlerta_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corOperadorAlertaList<T> : DBEntityListBase<T, Sige3Database> where T : corOperadorAlerta, new()
    {
        public corOperadorAlertaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Binds each new item to the same Sige3Database the list was built with, so later saves on
        /// that item go through that database.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByOperador(long ID)
        {
            LoadFromSP("corOperadorAlerta_SelectRowByOperador", ID);
        }
    }
}
