/*
 * Typed list of tblProdutoPrecoCategoria rows. CreateItem builds each element from the list's own
 * database. SelectRowByProduto fills the list from a stored procedure keyed by product.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblProdutoPrecoCategoria (procedimentos tblProdutoPrecoCategoria_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblProdutoPrecoCategoriaList<T> : DBEntityListBase<T, Sige3Database> where T : tblProdutoPrecoCategoria, new()
    {
        public tblProdutoPrecoCategoriaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// ProdutoID is passed as the single argument of the stored procedure.
        /// </summary>
        public void SelectRowByProduto(long ProdutoID)
        {
            LoadFromSP("tblProdutoPrecoCategoria_SelectRowByProduto", ProdutoID);
        }
    }
}
