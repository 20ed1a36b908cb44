/*
 * A list of tblCopierProduto entities tied to one Sige3Database, and also exposed as
 * ItblCopierProdutoList. It has two loaders, each of which fills the list from a stored procedure
 * that takes one argument.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCopierProduto (procedimentos tblCopierProduto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCopierProdutoList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblCopierProdutoList where T : tblCopierProduto, new()
    {
        public tblCopierProdutoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            // new T() runs the parameterless constructor, which sets no database, so the item gets
            // it here.
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByCopier(long ID)
        {
            // Passes the copier ID as the only argument of tblCopierProduto_SelectRowByCopier.
            LoadFromSP("tblCopierProduto_SelectRowByCopier", ID);
        }

        public void SelectRowByProdutoID(long ProdutoID)
        {
            // Passes ProdutoID as the only argument of tblCopierProduto_SelectRowByProdutoID.
            LoadFromSP("tblCopierProduto_SelectRowByProdutoID", ProdutoID);
        }
    }
}
