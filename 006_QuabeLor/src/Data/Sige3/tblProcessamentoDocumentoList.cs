/*
 * Typed list of tblProcessamentoDocumento rows bound to one Sige3Database. CreateItem, the
 * override that supplies new elements, builds each T with its parameterless constructor and
 * attaches the list's database to it.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblProcessamentoDocumento (procedimentos tblProcessamentoDocumento_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblProcessamentoDocumentoList<T> : DBEntityListBase<T, Sige3Database> where T : tblProcessamentoDocumento, new()
    {
        public tblProcessamentoDocumentoList(Sige3Database database) : base(database)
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
