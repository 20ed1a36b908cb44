/*
 * Typed list of tblVendingProduto rows tied to one Sige3Database. CreateItem attaches that
 * database to each new element. The two SelectRowBy methods refill the list from a stored
 * procedure, chosen by whether the filter is a product key or a vending key.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblVendingProduto (procedimentos tblVendingProduto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblVendingProdutoList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblVendingProdutoList where T : tblVendingProduto, new()
    {
        public tblVendingProdutoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Both loaders pass their ID as the procedure's only argument and differ just in which
        /// procedure runs.
        /// </summary>
        public void SelectRowByProduto(long ID)
        {
            LoadFromSP("tblVendingProduto_SelectRowByProduto", ID);
        }

        public void SelectRowByVending(long ID)
        {
            LoadFromSP("tblVendingProduto_SelectRowByVending", ID);
        }
    }
}
