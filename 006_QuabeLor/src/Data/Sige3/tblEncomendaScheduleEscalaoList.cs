/*
 * Typed list of tblEncomendaScheduleEscalao rows from a Sige3Database; CreateItem makes each
 * element and ties it to the list's database.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblEncomendaScheduleEscalao (procedimentos tblEncomendaScheduleEscalao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblEncomendaScheduleEscalaoList<T> : DBEntityListBase<T, Sige3Database> where T : tblEncomendaScheduleEscalao, new()
    {
        public tblEncomendaScheduleEscalaoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Passes the stored procedure name and the schedule-product key to LoadFromSP; the key is
        /// sent as given, and a value of 0 is not checked here.
        /// </summary>
        public void SelectRowByScheduleProduto(long refEncomendaScheduleProduto)
        {
            LoadFromSP("tblEncomendaScheduleEscalao_SelectRowByScheduleProduto", refEncomendaScheduleProduto);
        }
    }
}
