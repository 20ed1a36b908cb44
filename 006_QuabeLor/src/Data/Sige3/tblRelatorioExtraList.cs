/*
 * Generic list of tblRelatorioExtra rows. CreateItem builds each element with new T() and passes
 * it the database, and SelectByrefRelatorio forwards a report reference to LoadFromSP.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRelatorioExtra (procedimentos tblRelatorioExtra_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRelatorioExtraList<T> : DBEntityListBase<T, Sige3Database> where T : tblRelatorioExtra, new()
    {
        public tblRelatorioExtraList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Sends refRelatorio as the sole argument to the tblRelatorioExtra_SelectByrefRelatorio
        /// procedure.
        /// </summary>
        public void SelectByrefRelatorio(long refRelatorio)
        {
            LoadFromSP("tblRelatorioExtra_SelectByrefRelatorio", refRelatorio);
        }
    }
}
