/*
 * Typed list of tblProdutoAgenda rows over a Sige3Database. Its CreateItem builds each T and
 * attaches the list's database to it.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblProdutoAgenda (procedimentos tblProdutoAgenda_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblProdutoAgendaList<T> : DBEntityListBase<T, Sige3Database> where T : tblProdutoAgenda, new()
    {
        public tblProdutoAgendaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Fills the list by calling the tblProdutoAgenda_SelectRowByProduto procedure with
        /// ProdutoID as its single argument.
        /// </summary>
        public void SelectRowByProduto(long ProdutoID)
        {
            LoadFromSP("tblProdutoAgenda_SelectRowByProduto", ProdutoID);
        }
    }
}
