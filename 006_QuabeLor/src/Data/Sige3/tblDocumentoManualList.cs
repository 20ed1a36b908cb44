/*
 * Typed list of manual-document rows whose items are created with new T() and bound to the list's
 * database. SelectRowByDocumento hands the document ID alone to LoadFromSP.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblDocumentoManual (procedimentos tblDocumentoManual_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblDocumentoManualList<T> : DBEntityListBase<T, Sige3Database> where T : tblDocumentoManual, new()
    {
        public tblDocumentoManualList(Sige3Database database) : base(database)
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
            LoadFromSP("tblDocumentoManual_SelectRowByDocumento", ID);
        }
    }
}
