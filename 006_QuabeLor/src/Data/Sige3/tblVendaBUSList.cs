/*
 * Loads tblVendaBUS rows into a typed list bound to one Sige3Database. CreateItem builds each row
 * and attaches it to that database, and no query methods are declared here.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblVendaBUS (procedimentos tblVendaBUS_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblVendaBUSList<T> : DBEntityListBase<T, Sige3Database> where T : tblVendaBUS, new()
    {
        public tblVendaBUSList(Sige3Database database) : base(database)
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
