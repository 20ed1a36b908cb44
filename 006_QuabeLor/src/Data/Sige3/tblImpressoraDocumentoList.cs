/*
 * Holds a collection of tblImpressoraDocumento rows, building each item through CreateItem.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblImpressoraDocumento (procedimentos tblImpressoraDocumento_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblImpressoraDocumentoList<T> : DBEntityListBase<T, Sige3Database> where T : tblImpressoraDocumento, new()
    {
        public tblImpressoraDocumentoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The item is created bare and then given the list's database.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
