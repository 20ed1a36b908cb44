/*
 * Typed list of tblBSchedule entities over a Sige3Database. CreateItem makes each T and binds it
 * to the list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBSchedule (procedimentos tblBSchedule_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBScheduleList<T> : DBEntityListBase<T, Sige3Database> where T : tblBSchedule, new()
    {
        public tblBScheduleList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
