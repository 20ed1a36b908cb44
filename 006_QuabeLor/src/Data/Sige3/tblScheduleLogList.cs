/*
 * Fills a typed list of tblScheduleLog rows from a stored procedure, with each row made by
 * CreateItem and tied to the list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblScheduleLog (procedimentos tblScheduleLog_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblScheduleLogList<T> : DBEntityListBase<T, Sige3Database> where T : tblScheduleLog, new()
    {
        public tblScheduleLogList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Hands the task key to LoadFromSP with the procedure name. This list does no sorting of
        /// its own, so any newest-first order comes from that procedure.
        /// </summary>
        public void SelectByTaskOrderByDataDesc(long refScheduleTasks)
        {
            LoadFromSP("tblScheduleLog_SelectByTaskOrderByDataDesc", refScheduleTasks);
        }
    }
}
