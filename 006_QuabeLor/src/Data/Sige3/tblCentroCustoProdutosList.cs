/*
 * Holds tblCentroCustoProdutos items of a concrete type T, each built by CreateItem with no
 * arguments and then given the list's database through CreateDatabase. SelectRowByProduto fills
 * the list by passing a procedure name and the product reference to LoadFromSP.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCentroCustoProdutos (procedimentos tblCentroCustoProdutos_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCentroCustoProdutosList<T> : DBEntityListBase<T, Sige3Database> where T : tblCentroCustoProdutos, new()
    {
        public tblCentroCustoProdutosList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByProduto(long refProduto)
        {
            LoadFromSP("tblCentroCustoProdutos_SelectRowByProduto", refProduto);
        }
    }
}
