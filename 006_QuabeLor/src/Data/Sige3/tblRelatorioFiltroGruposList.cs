/*
 * Typed list of tblRelatorioFiltroGrupos entities; each item is created by CreateItem and
 * populated from a stored procedure selected by report.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRelatorioFiltroGrupos (procedimentos tblRelatorioFiltroGrupos_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRelatorioFiltroGruposList<T> : DBEntityListBase<T, Sige3Database> where T : tblRelatorioFiltroGrupos, new()
    {
        public tblRelatorioFiltroGruposList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByRelatorio(long refRelatorio)
        {
            // Loads all rows returned by the procedure for the given refRelatorio, which is passed
            // as its only argument.
            LoadFromSP("tblRelatorioFiltroGrupos_SelectByRelatorio", refRelatorio);
        }
    }
}
