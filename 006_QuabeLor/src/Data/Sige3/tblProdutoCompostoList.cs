/*
 * Holds a list of composition rows. SelectRowByProduto fills it through a stored procedure from
 * one product id, and CreateItem binds each new entry to the list's database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblProdutoComposto (procedimentos tblProdutoComposto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblProdutoCompostoList<T> : DBEntityListBase<T, Sige3Database> where T : tblProdutoComposto, new()
    {
        public tblProdutoCompostoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByProduto(long ProdutoID)
        {
            // The product id is the procedure's single argument, and the procedure decides which
            // rows come back.
            LoadFromSP("tblProdutoComposto_SelectRowByProduto", ProdutoID);
        }
    }
}
