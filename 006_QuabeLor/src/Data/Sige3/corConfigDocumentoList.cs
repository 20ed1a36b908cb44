/*
 * Holds corConfigDocumento entities. CreateItem builds each T with its parameterless constructor
 * and hands it the list's database. No selection methods are added here.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corConfigDocumento (procedimentos corConfigDocumento_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corConfigDocumentoList<T> : DBEntityListBase<T, Sige3Database> where T : corConfigDocumento, new()
    {
        public corConfigDocumentoList(Sige3Database database) : base(database)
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
