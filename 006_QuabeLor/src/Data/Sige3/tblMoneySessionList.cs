/*
 * Loads tblMoneySession items through one of two stored procedures, selecting either by document
 * or by user. Each item is built with new T() and attached to the list's database. The class is
 * also reachable as ItblMoneySessionList.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblMoneySession (procedimentos tblMoneySession_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblMoneySessionList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblMoneySessionList where T : tblMoneySession, new()
    {
        public tblMoneySessionList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Fills the list from the rows tblMoneySession_SelectRowByDocumento returns for this key.
        /// </summary>
        public void SelectRowByDocumento(long ID)
        {
            LoadFromSP("tblMoneySession_SelectRowByDocumento", ID);
        }

        /// <summary>
        /// Works like SelectRowByDocumento, but the key is passed to the procedure for users.
        /// </summary>
        public void SelectRowByUtilizador(long ID)
        {
            LoadFromSP("tblMoneySession_SelectRowByUtilizador", ID);
        }
    }
}
