/*
 * Typed list of tblProdutoAlergenicos rows bound to a Sige3Database. CreateItem builds each T and
 * attaches the list's database before returning it.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblProdutoAlergenicos (procedimentos tblProdutoAlergenicos_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblProdutoAlergenicosList<T> : DBEntityListBase<T, Sige3Database> where T : tblProdutoAlergenicos, new()
    {
        public tblProdutoAlergenicosList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Loads the list through the tblProdutoAlergenicos_SelectRowByProduto procedure, passing
        /// ProdutoID as its only argument.
        /// </summary>
        public void SelectRowByProduto(long ProdutoID)
        {
            LoadFromSP("tblProdutoAlergenicos_SelectRowByProduto", ProdutoID);
        }
    }
}
