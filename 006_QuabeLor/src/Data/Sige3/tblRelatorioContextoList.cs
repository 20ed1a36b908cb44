/*
 * Generic list of tblRelatorioContexto rows. Items come from new T() and are given the database,
 * and SelectByRelatorioLocal forwards one reference to LoadFromSP.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRelatorioContexto (procedimentos tblRelatorioContexto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRelatorioContextoList<T> : DBEntityListBase<T, Sige3Database> where T : tblRelatorioContexto, new()
    {
        public tblRelatorioContextoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Filters by refRelatorioLocal, not refRelatorio, passing it alone to the
        /// tblRelatorioContexto_SelectByRelatorioLocal procedure.
        /// </summary>
        public void SelectByRelatorioLocal(long refRelatorioLocal)
        {
            LoadFromSP("tblRelatorioContexto_SelectByRelatorioLocal", refRelatorioLocal);
        }
    }
}
