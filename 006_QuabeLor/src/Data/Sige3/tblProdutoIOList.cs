/*
 * Loads tblProdutoIO rows into a typed list. Each query method hands one key to LoadFromSP under
 * its own procedure name, and CreateItem yields T items bound to the list's Sige3Database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblProdutoIO (procedimentos tblProdutoIO_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblProdutoIOList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblProdutoIOList where T : tblProdutoIO, new()
    {
        public tblProdutoIOList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByDocumento(long ID)
        {
            LoadFromSP("tblProdutoIO_SelectRowByDocumento", ID);
        }

        /// <summary>
        /// Takes a document line ID, while SelectRowByDocumento above takes a document ID.
        /// </summary>
        public void SelectRowByDocumntoLinha(long ID)
        {
            LoadFromSP("tblProdutoIO_SelectRowByDocumntoLinha", ID);
        }

        /// <summary>
        /// The only query keyed by a string; ExternalID is passed on as it is, null included.
        /// </summary>
        public void SelectRowByExternalID(string ExternalID)
        {
            LoadFromSP("tblProdutoIO_SelectRowByExternalID", ExternalID);
        }

        public void SelectRowByProduto(long ID)
        {
            LoadFromSP("tblProdutoIO_SelectRowByProduto", ID);
        }
    }
}
