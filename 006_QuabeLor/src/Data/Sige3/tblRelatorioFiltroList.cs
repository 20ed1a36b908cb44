/*
 * Typed list of tblRelatorioFiltro entities; CreateItem builds each one and attaches the database,
 * and SelectbyQuery fills the list for one query.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRelatorioFiltro (procedimentos tblRelatorioFiltro_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRelatorioFiltroList<T> : DBEntityListBase<T, Sige3Database> where T : tblRelatorioFiltro, new()
    {
        public tblRelatorioFiltroList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            // Attaches the database after construction, so the item can later build write values.
            item.CreateDatabase(database);
            return item;
        }

        public void SelectbyQuery(long refQuery)
        {
            // Passes refQuery as the procedure's only argument to LoadFromSP.
            LoadFromSP("tblRelatorioFiltro_SelectbyQuery", refQuery);
        }
    }
}
