/*
 * Loads tblBusProdutoDesconto entities through the inherited LoadFromSP; CreateItem builds each
 * one and binds it to the list's Sige3Database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBusProdutoDesconto (procedimentos tblBusProdutoDesconto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBusProdutoDescontoList<T> : DBEntityListBase<T, Sige3Database> where T : tblBusProdutoDesconto, new()
    {
        public tblBusProdutoDescontoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// The product key is the only argument to tblBusProdutoDesconto_SelectRowByProduto; how
        /// many rows come back depends on that procedure.
        /// </summary>
        public void SelectRowByProduto(long ProdutoID)
        {
            LoadFromSP("tblBusProdutoDesconto_SelectRowByProduto", ProdutoID);
        }
    }
}
