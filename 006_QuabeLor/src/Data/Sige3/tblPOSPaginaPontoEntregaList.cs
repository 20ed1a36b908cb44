/*
 * Loads tblPOSPaginaPontoEntrega items into a list tied to one Sige3Database. CreateItem binds
 * each new item to that same database, and SelectRowByPOSPagina fills the list by refPOSPagina.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblPOSPaginaPontoEntrega (procedimentos tblPOSPaginaPontoEntrega_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblPOSPaginaPontoEntregaList<T> : DBEntityListBase<T, Sige3Database> where T : tblPOSPaginaPontoEntrega, new()
    {
        public tblPOSPaginaPontoEntregaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// T must have a parameterless constructor, so the database is attached right after the
        /// item is created instead of through its constructor.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByPOSPagina(long refPOSPagina)
        {
            LoadFromSP("tblPOSPaginaPontoEntrega_SelectRowByPOSPagina", refPOSPagina);
        }
    }
}
