/*
 * Loads tblBusProdutoPeriodo entities through the inherited LoadFromSP; CreateItem creates each
 * one and binds it to the list's Sige3Database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBusProdutoPeriodo (procedimentos tblBusProdutoPeriodo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBusProdutoPeriodoList<T> : DBEntityListBase<T, Sige3Database> where T : tblBusProdutoPeriodo, new()
    {
        public tblBusProdutoPeriodoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Calls tblBusProdutoPeriodo_SelectRowByProduto with the refProduto key as its only
        /// argument.
        /// </summary>
        public void SelectRowByProduto(long refProduto)
        {
            LoadFromSP("tblBusProdutoPeriodo_SelectRowByProduto", refProduto);
        }
    }
}
