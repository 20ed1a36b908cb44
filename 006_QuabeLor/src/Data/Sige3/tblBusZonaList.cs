/*
 * Typed list of tblBusZona entities whose only addition is CreateItem. CreateItem makes each item
 * through new T() and binds it to the given database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBusZona (procedimentos tblBusZona_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBusZonaList<T> : DBEntityListBase<T, Sige3Database> where T : tblBusZona, new()
    {
        public tblBusZonaList(Sige3Database database) : base(database)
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
