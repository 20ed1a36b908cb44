/*
 * Typed list of tblEntradaProdutoDocumento rows that also implements
 * ItblEntradaProdutoDocumentoList for the business layer; CreateItem binds each new element to the
 * list's Sige3Database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblEntradaProdutoDocumento (procedimentos tblEntradaProdutoDocumento_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblEntradaProdutoDocumentoList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblEntradaProdutoDocumentoList where T : tblEntradaProdutoDocumento, new()
    {
        public tblEntradaProdutoDocumentoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// The ID argument is the filter value passed to LoadFromSP together with the
        /// SelectRowByDocumento procedure name.
        /// </summary>
        public void SelectRowByDocumento(long ID)
        {
            LoadFromSP("tblEntradaProdutoDocumento_SelectRowByDocumento", ID);
        }
    }
}
