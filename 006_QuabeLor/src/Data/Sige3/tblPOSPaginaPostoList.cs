/*
 * Lists tblPOSPaginaPosto items bound to one Sige3Database and loads them by refPosto or by
 * refPOSPagina through named procedures.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblPOSPaginaPosto (procedimentos tblPOSPaginaPosto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblPOSPaginaPostoList<T> : DBEntityListBase<T, Sige3Database> where T : tblPOSPaginaPosto, new()
    {
        public tblPOSPaginaPostoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Only the procedure name and the key go to LoadFromSP. The selection happens in the
        /// procedure, and this class does no filtering of its own.
        /// </summary>
        public void SelectRowByPosto(long refPosto)
        {
            LoadFromSP("tblPOSPaginaPosto_SelectRowByPosto", refPosto);
        }

        public void SelectRowByPOSPagina(long refPOSPagina)
        {
            LoadFromSP("tblPOSPaginaPosto_SelectRowByPOSPagina", refPOSPagina);
        }
    }
}
