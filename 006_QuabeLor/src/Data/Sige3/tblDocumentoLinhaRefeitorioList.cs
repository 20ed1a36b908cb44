/*
 * Typed list of document-line refeitorio rows that adds no queries of its own. CreateItem makes
 * each T with its parameterless constructor and then binds it to the list's database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblDocumentoLinhaRefeitorio (procedimentos tblDocumentoLinhaRefeitorio_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblDocumentoLinhaRefeitorioList<T> : DBEntityListBase<T, Sige3Database> where T : tblDocumentoLinhaRefeitorio, new()
    {
        public tblDocumentoLinhaRefeitorioList(Sige3Database database) : base(database)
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
