/*
 * Typed list of tblVendaSuspensa rows tied to one Sige3Database; the inherited list logic loads
 * rows and calls CreateItem, which builds a fresh T and attaches that database to it.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblVendaSuspensa (procedimentos tblVendaSuspensa_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblVendaSuspensaList<T> : DBEntityListBase<T, Sige3Database> where T : tblVendaSuspensa, new()
    {
        public tblVendaSuspensaList(Sige3Database database) : base(database)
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
