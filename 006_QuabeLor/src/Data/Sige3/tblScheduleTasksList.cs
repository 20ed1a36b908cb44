/*
 * Fills a typed list of tblScheduleTasks rows from a stored procedure, with CreateItem building
 * each row and attaching the list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblScheduleTasks (procedimentos tblScheduleTasks_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblScheduleTasksList<T> : DBEntityListBase<T, Sige3Database> where T : tblScheduleTasks, new()
    {
        public tblScheduleTasksList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// The string key is passed unchanged to LoadFromSP, so a null or empty Chave goes to the
        /// procedure as given.
        /// </summary>
        public void SelectRowByChave(string Chave)
        {
            LoadFromSP("tblScheduleTasks_SelectRowByChave", Chave);
        }
    }
}
