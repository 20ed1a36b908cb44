/*
 * Typed list of document-line rows that builds each item bound to the list's Sige3Database and can
 * load the lines of one document through a named stored procedure.
 */
using QuabeLor.Business;
using QuabeLor.Data;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblDocumentoLinha (procedimentos tblDocumentoLinha_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblDocumentoLinhaList<T> : DBEntityListBase<T, Sige3Database> where T : tblDocumentoLinha, new()
    {
        public tblDocumentoLinhaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Passes the document ID as the only argument to LoadFromSP, together with the procedure
        /// name.
        /// </summary>
        public void SelectRowByDocumento(long DocumentoID)
        {
            LoadFromSP("tblDocumentoLinha_SelectRowByDocumento", DocumentoID);
        }
    }
}
