/*
 * Holds tblPostoDadosExtra items of type T, created by CreateItem and bound to the list's
 * Sige3Database. SelectRowByPosto fills the list from a stored procedure keyed by posto.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblPostoDadosExtra (procedimentos tblPostoDadosExtra_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblPostoDadosExtraList<T> : DBEntityListBase<T, Sige3Database> where T : tblPostoDadosExtra, new()
    {
        public tblPostoDadosExtraList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// refPosto is the only procedure argument; the name says row, but the result is still
        /// loaded as a list.
        /// </summary>
        public void SelectRowByPosto(long refPosto)
        {
            LoadFromSP("tblPostoDadosExtra_SelectRowByPosto", refPosto);
        }
    }
}
