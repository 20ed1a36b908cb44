/*
 * Typed list of tblMBReferencia items with no query of its own. CreateItem makes each item with
 * new T() and binds it to the list's database through CreateDatabase.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblMBReferencia (procedimentos tblMBReferencia_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblMBReferenciaList<T> : DBEntityListBase<T, Sige3Database> where T : tblMBReferencia, new()
    {
        public tblMBReferenciaList(Sige3Database database) : base(database)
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
