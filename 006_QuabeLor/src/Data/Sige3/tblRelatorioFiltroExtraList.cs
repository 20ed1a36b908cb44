/*
 * Typed list of tblRelatorioFiltroExtra rows; items are created empty, given the database, and
 * filled through a stored procedure filtered by report.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRelatorioFiltroExtra (procedimentos tblRelatorioFiltroExtra_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRelatorioFiltroExtraList<T> : DBEntityListBase<T, Sige3Database> where T : tblRelatorioFiltroExtra, new()
    {
        public tblRelatorioFiltroExtraList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            // The new() constraint lets the abstract base be instantiated through a concrete T;
            // the database is attached afterwards, before the item is filled.
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByrefRelatorio(long refRelatorio)
        {
            // The procedure name and the single refRelatorio argument are passed positionally to
            // LoadFromSP.
            LoadFromSP("tblRelatorioFiltroExtra_SelectByrefRelatorio", refRelatorio);
        }
    }
}
