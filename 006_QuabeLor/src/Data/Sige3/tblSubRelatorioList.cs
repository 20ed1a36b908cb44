/*
 * Creates tblSubRelatorio items for a list bound to one Sige3Database and adds a load filtered by
 * refRelatorio.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblSubRelatorio (procedimentos tblSubRelatorio_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblSubRelatorioList<T> : DBEntityListBase<T, Sige3Database> where T : tblSubRelatorio, new()
    {
        public tblSubRelatorioList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Builds T empty, then hands it the list's database through CreateDatabase.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Loads the list through the stored procedure tblSubRelatorio_SelectByRefRelatorio, with
        /// refRelatorio as its only argument. The name must match the procedure in the database.
        /// </summary>
        public void SelectByRefRelatorio(long refRelatorio)
        {
            LoadFromSP("tblSubRelatorio_SelectByRefRelatorio", refRelatorio);
        }
    }
}
