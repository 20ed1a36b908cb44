/*
 * Typed list of tblConfigEmailAlerta entities over Sige3Database; it adds no query of its own,
 * only the factory that builds each item through the new() constraint and binds it to the database
 * passed in.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblConfigEmailAlerta (procedimentos tblConfigEmailAlerta_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblConfigEmailAlertaList<T> : DBEntityListBase<T, Sige3Database> where T : tblConfigEmailAlerta, new()
    {
        public tblConfigEmailAlertaList(Sige3Database database) : base(database)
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
