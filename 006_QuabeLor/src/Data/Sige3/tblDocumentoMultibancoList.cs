/*
 * Typed list of document Multibanco rows that only supplies CreateItem, which builds each T
 * through its parameterless constructor and binds it to the list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblDocumentoMultibanco (procedimentos tblDocumentoMultibanco_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblDocumentoMultibancoList<T> : DBEntityListBase<T, Sige3Database> where T : tblDocumentoMultibanco, new()
    {
        public tblDocumentoMultibancoList(Sige3Database database) : base(database)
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
