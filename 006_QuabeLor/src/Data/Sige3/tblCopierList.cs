/*
 * A list of tblCopier entities tied to one Sige3Database, and also exposed as ItblCopierList.
 * Besides creating items, it can load its contents through a stored procedure filtered by product.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCopier (procedimentos tblCopier_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCopierList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblCopierList where T : tblCopier, new()
    {
        public tblCopierList(Sige3Database database) : base(database)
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

        public void SelectRowByProdutoID(long ProdutoID)
        {
            // Passes the procedure name and the single ProdutoID argument to the base loader,
            // which fills this list.
            LoadFromSP("tblCopier_SelectRowByProdutoID", ProdutoID);
        }
    }
}
