/*
 * Generic list of tblRelatorioCliente rows. CreateItem builds items with new T() and passes them
 * the database, and SelectByRelatorio forwards a report reference to LoadFromSP.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRelatorioCliente (procedimentos tblRelatorioCliente_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRelatorioClienteList<T> : DBEntityListBase<T, Sige3Database> where T : tblRelatorioCliente, new()
    {
        public tblRelatorioClienteList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Passes refRelatorio as the only argument to tblRelatorioCliente_SelectByRelatorio.
        /// </summary>
        public void SelectByRelatorio(long refRelatorio)
        {
            LoadFromSP("tblRelatorioCliente_SelectByRelatorio", refRelatorio);
        }
    }
}
