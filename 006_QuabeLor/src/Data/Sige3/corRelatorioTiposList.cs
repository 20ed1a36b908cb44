/*
 * Typed list of corRelatorioTipos rows bound to one Sige3Database. Its three query methods all
 * take a report ID and differ only in the procedure name they pass to the base class's LoadFromSP.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corRelatorioTipos (procedimentos corRelatorioTipos_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corRelatorioTiposList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.IcorRelatorioTiposList where T : corRelatorioTipos, new()
    {
        public corRelatorioTiposList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Binds each new item to the list's database.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectFiltrosbyRelatorioID(long ID)
        {
            // Forwards the ID to the procedure unchanged.
            LoadFromSP("corRelatorioTipos_SelectFiltrosbyRelatorioID", ID);
        }

        public void SelectFiltrosNecessariosbyRelatorioID(long ID)
        {
            // Same argument as SelectFiltrosbyRelatorioID, but a different procedure.
            LoadFromSP("corRelatorioTipos_SelectFiltrosNecessariosbyRelatorioID", ID);
        }

        public void SelectFiltrosNotListbyRelatorioID(long ID)
        {
            // Same pattern as the two methods above; only the procedure name changes.
            LoadFromSP("corRelatorioTipos_SelectFiltrosNotListbyRelatorioID", ID);
        }
    }
}
