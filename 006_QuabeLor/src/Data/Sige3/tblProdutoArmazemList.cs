/*
 * Holds a list of stock rows per product and warehouse. CreateItem builds each entry, and
 * SelectByArmazem fills the list from a stored procedure for one warehouse.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblProdutoArmazem (procedimentos tblProdutoArmazem_SelectAll, tblProdutoArmazem_SelectByArmazem).
    /// </summary>
    [Serializable]
    public class tblProdutoArmazemList<T> : DBEntityListBase<T, Sige3Database> where T : tblProdutoArmazem, new()
    {
        public tblProdutoArmazemList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The parameterless constructor leaves the entity without a database, so
            // CreateDatabase binds it to the list's database before it is returned.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByArmazem(long refArmazem)
        {
            // The warehouse id is passed as the procedure's single argument.
            LoadFromSP("tblProdutoArmazem_SelectByArmazem", refArmazem);
        }
    }
}
