/*
 * Holds a collection of tblImpressoraDocumentoImpressora rows and adds a lookup that loads the
 * rows for one refImpressaoDocumento through a stored procedure.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblImpressoraDocumentoImpressora (procedimentos tblImpressoraDocumentoImpressora_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblImpressoraDocumentoImpressoraList<T> : DBEntityListBase<T, Sige3Database> where T : tblImpressoraDocumentoImpressora, new()
    {
        public tblImpressoraDocumentoImpressoraList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The new() constraint allows a parameterless construction, and CreateDatabase then
            // attaches the database that the item's parameter fillers read PC and USR from.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByImpressaoDocumento(long ImpressaoDocumentoID)
        {
            // The procedure name must match the one in the database exactly. The ID is its only
            // argument.
            LoadFromSP("tblImpressoraDocumentoImpressora_SelectRowByImpressaoDocumento", ImpressaoDocumentoID);
        }
    }
}
