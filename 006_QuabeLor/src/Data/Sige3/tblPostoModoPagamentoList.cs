/*
 * Holds tblPostoModoPagamento items of type T, built by CreateItem and bound to the list's
 * Sige3Database. SelectRowByPosto loads the rows for one posto through a stored procedure.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblPostoModoPagamento (procedimentos tblPostoModoPagamento_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblPostoModoPagamentoList<T> : DBEntityListBase<T, Sige3Database> where T : tblPostoModoPagamento, new()
    {
        public tblPostoModoPagamentoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Sends refPosto as the only argument and loads whatever rows the procedure returns.
        /// </summary>
        public void SelectRowByPosto(long refPosto)
        {
            LoadFromSP("tblPostoModoPagamento_SelectRowByPosto", refPosto);
        }
    }
}
