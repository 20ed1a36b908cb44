/*
 * Lists tblPOSPaginaProduto items bound to one Sige3Database and loads them either by refPOSPagina
 * or by a product key through named procedures.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblPOSPaginaProduto (procedimentos tblPOSPaginaProduto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblPOSPaginaProdutoList<T> : DBEntityListBase<T, Sige3Database> where T : tblPOSPaginaProduto, new()
    {
        public tblPOSPaginaProdutoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByPOSPagina(long refPOSPagina)
        {
            LoadFromSP("tblPOSPaginaProduto_SelectRowByPOSPagina", refPOSPagina);
        }

        /// <summary>
        /// The parameter named ProdutoID is the only argument sent, and it is passed through
        /// unchanged.
        /// </summary>
        public void SelectRowByProduto(long ProdutoID)
        {
            LoadFromSP("tblPOSPaginaProduto_SelectRowByProduto", ProdutoID);
        }
    }
}
