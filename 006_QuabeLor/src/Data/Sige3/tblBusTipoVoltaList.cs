/*
 * Holds tblBusTipoVolta entities but declares no selection method of its own. CreateItem builds
 * each item with new T() and binds it to the list's Sige3Database, so every item shares the list's
 * database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBusTipoVolta (procedimentos tblBusTipoVolta_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBusTipoVoltaList<T> : DBEntityListBase<T, Sige3Database> where T : tblBusTipoVolta, new()
    {
        public tblBusTipoVoltaList(Sige3Database database) : base(database)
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
