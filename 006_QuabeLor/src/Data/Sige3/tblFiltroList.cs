/*
 * Typed list whose elements must derive from tblFiltro. CreateItem builds each element with new
 * T() and attaches the list's database. SelectbyQuery loads the list through LoadFromSP, using the
 * stored procedure tblFiltro_SelectbyQuery with refFiltroQuery as its single argument.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblFiltro (procedimentos tblFiltro_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblFiltroList<T> : DBEntityListBase<T, Sige3Database> where T : tblFiltro, new()
    {
        public tblFiltroList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectbyQuery(long refFiltroQuery)
        {
            LoadFromSP("tblFiltro_SelectbyQuery", refFiltroQuery);
        }
    }
}
