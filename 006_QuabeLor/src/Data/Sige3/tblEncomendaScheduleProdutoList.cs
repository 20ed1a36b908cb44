/*
 * Typed list of tblEncomendaScheduleProduto rows; CreateItem ties each new element to the list's
 * Sige3Database.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblEncomendaScheduleProduto (procedimentos tblEncomendaScheduleProduto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblEncomendaScheduleProdutoList<T> : DBEntityListBase<T, Sige3Database> where T : tblEncomendaScheduleProduto, new()
    {
        public tblEncomendaScheduleProdutoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Hands the procedure name and the schedule key to LoadFromSP; no other filter is applied
        /// here.
        /// </summary>
        public void SelectRowBySchedule(long refEncomendaSchedule)
        {
            LoadFromSP("tblEncomendaScheduleProduto_SelectRowBySchedule", refEncomendaSchedule);
        }
    }
}
