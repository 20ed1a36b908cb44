/*
 * Typed list of extra-filter rows. CreateItem makes each element with new T and gives it the
 * list's database. SelectByQuery loads the rows for one query reference by passing refQuery to a
 * stored procedure.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblQueryFiltroExtra (procedimentos tblQueryFiltroExtra_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblQueryFiltroExtraList<T> : DBEntityListBase<T, Sige3Database> where T : tblQueryFiltroExtra, new()
    {
        public tblQueryFiltroExtraList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByQuery(long refQuery)
        {
            LoadFromSP("tblQueryFiltroExtra_SelectByQuery", refQuery);
        }
    }
}
