/*
 * Typed list of tblEncomendaSchedule rows from a Sige3Database with no filtered loaders of its
 * own. CreateItem builds each element with new T() and calls CreateDatabase, so the element uses
 * the list's database before it is returned.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblEncomendaSchedule (procedimentos tblEncomendaSchedule_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblEncomendaScheduleList<T> : DBEntityListBase<T, Sige3Database> where T : tblEncomendaSchedule, new()
    {
        public tblEncomendaScheduleList(Sige3Database database) : base(database)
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
