/*
 * Loads the tblMoneySessionEvent items that belong to one money session. Each item is built with
 * new T() and bound to the list's database. The class is also reachable as
 * ItblMoneySessionEventList.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblMoneySessionEvent (procedimentos tblMoneySessionEvent_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblMoneySessionEventList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblMoneySessionEventList where T : tblMoneySessionEvent, new()
    {
        public tblMoneySessionEventList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByMoneySession(long ID)
        {
            // Fills the list from the rows the procedure returns for the given session key, which
            // is passed as its only argument.
            LoadFromSP("tblMoneySessionEvent_SelectRowByMoneySession", ID);
        }
    }
}
