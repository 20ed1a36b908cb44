/*
 * Keeps a list of tblDescontoIrmaos items tied to one Sige3Database, building each item through
 * CreateItem.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblDescontoIrmaos (procedimentos tblDescontoIrmaos_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblDescontoIrmaosList<T> : DBEntityListBase<T, Sige3Database> where T : tblDescontoIrmaos, new()
    {
        public tblDescontoIrmaosList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The parameterless constructor takes no database, so the list's own database is
            // passed to the new item through CreateDatabase before the item is returned.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
