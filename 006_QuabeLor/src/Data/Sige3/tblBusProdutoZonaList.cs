/*
 * Loads tblBusProdutoZona entities through the inherited LoadFromSP; CreateItem builds each one
 * and binds it to the list's Sige3Database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBusProdutoZona (procedimentos tblBusProdutoZona_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBusProdutoZonaList<T> : DBEntityListBase<T, Sige3Database> where T : tblBusProdutoZona, new()
    {
        public tblBusProdutoZonaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // new T() works because of the new() constraint on T.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByrefProduto(long refProduto)
        {
            // Hands only the refProduto key to tblBusProdutoZona_SelectByrefProduto.
            LoadFromSP("tblBusProdutoZona_SelectByrefProduto", refProduto);
        }
    }
}
