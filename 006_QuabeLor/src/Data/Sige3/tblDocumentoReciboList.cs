/*
 * List of tblDocumentoRecibo entities, exposed as ItblDocumentoReciboList. Two loaders fill it
 * from named stored procedures, one keyed by document and one by receipt.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblDocumentoRecibo (procedimentos tblDocumentoRecibo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblDocumentoReciboList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblDocumentoReciboList where T : tblDocumentoRecibo, new()
    {
        public tblDocumentoReciboList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Parameterless new T() leaves the item without a database, so CreateDatabase is called
        /// before the item is returned.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Both selectors pass a single ID to a named procedure through LoadFromSP. Which column
        /// that ID matches is decided inside the procedure, not here. Both return void.
        /// </summary>
        public void SelectRowByDocumento(long ID)
        {
            LoadFromSP("tblDocumentoRecibo_SelectRowByDocumento", ID);
        }

        public void SelectRowByRecibo(long ID)
        {
            LoadFromSP("tblDocumentoRecibo_SelectRowByRecibo", ID);
        }
    }
}
