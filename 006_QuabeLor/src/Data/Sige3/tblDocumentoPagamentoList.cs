/*
 * Typed list of document payments. Each item is created with new T() and bound to the list's
 * database, and SelectRowByDocumento passes one document ID with its stored procedure name to
 * LoadFromSP.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblDocumentoPagamento (procedimentos tblDocumentoPagamento_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblDocumentoPagamentoList<T> : DBEntityListBase<T, Sige3Database> where T : tblDocumentoPagamento, new()
    {
        public tblDocumentoPagamentoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByDocumento(long DocumentoID)
        {
            LoadFromSP("tblDocumentoPagamento_SelectRowByDocumento", DocumentoID);
        }
    }
}
