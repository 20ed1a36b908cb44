/*
 * Typed list of tblVending rows tied to one Sige3Database; CreateItem attaches that database to
 * each new element, and SelectRowByProduto refills the list from a stored procedure.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblVending (procedimentos tblVending_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblVendingList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblVendingList where T : tblVending, new()
    {
        public tblVendingList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByProduto(long ID)
        {
            // ID here is passed as the procedure's single argument to select by product; it is not
            // a VendingID.
            LoadFromSP("tblVending_SelectRowByProduto", ID);
        }
    }
}
