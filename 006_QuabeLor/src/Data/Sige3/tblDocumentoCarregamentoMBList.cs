/*
 * Builds lists of tblDocumentoCarregamentoMB objects. CreateItem needs T to be a concrete subclass
 * with a public parameterless constructor, and binds each new item to the list's database through
 * CreateDatabase.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblDocumentoCarregamentoMB (procedimentos tblDocumentoCarregamentoMB_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblDocumentoCarregamentoMBList<T> : DBEntityListBase<T, Sige3Database> where T : tblDocumentoCarregamentoMB, new()
    {
        public tblDocumentoCarregamentoMBList(Sige3Database database) : base(database)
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
