/*
 * Typed list of tblFechoMesConta rows that adds only CreateItem. Loading is left to the base list.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblFechoMesConta (procedimentos tblFechoMesConta_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblFechoMesContaList<T> : DBEntityListBase<T, Sige3Database> where T : tblFechoMesConta, new()
    {
        public tblFechoMesContaList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Builds the row through new() and gives it the list's database.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
