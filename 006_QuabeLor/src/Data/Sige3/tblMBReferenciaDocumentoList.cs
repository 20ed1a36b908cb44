/*
 * Typed list of tblMBReferenciaDocumento items with no query of its own. CreateItem builds each
 * item with new T() and binds it to the list's database through CreateDatabase.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblMBReferenciaDocumento (procedimentos tblMBReferenciaDocumento_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblMBReferenciaDocumentoList<T> : DBEntityListBase<T, Sige3Database> where T : tblMBReferenciaDocumento, new()
    {
        public tblMBReferenciaDocumentoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
