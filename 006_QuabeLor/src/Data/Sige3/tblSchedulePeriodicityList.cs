/*
 * Fills a typed list of tblSchedulePeriodicity rows from a stored procedure, with CreateItem
 * building each row and attaching the list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblSchedulePeriodicity (procedimentos tblSchedulePeriodicity_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblSchedulePeriodicityList<T> : DBEntityListBase<T, Sige3Database> where T : tblSchedulePeriodicity, new()
    {
        public tblSchedulePeriodicityList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Passes the one task key to LoadFromSP; no other filter is applied here.
        /// </summary>
        public void SelectByTask(long refScheduleTask)
        {
            LoadFromSP("tblSchedulePeriodicity_SelectByTask", refScheduleTask);
        }
    }
}
