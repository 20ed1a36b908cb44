/*
 * Typed list of tblFechoMes rows with no extra queries. CreateItem creates each row and attaches
 * the database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblFechoMes (procedimentos tblFechoMes_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblFechoMesList<T> : DBEntityListBase<T, Sige3Database> where T : tblFechoMes, new()
    {
        public tblFechoMesList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Each item is created with new T() and bound to the list's database before loading.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
