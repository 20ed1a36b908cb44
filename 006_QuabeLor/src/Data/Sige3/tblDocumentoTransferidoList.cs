/*
 * Typed list of tblDocumentoTransferido entities. It only supplies item construction and adds no
 * queries of its own.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblDocumentoTransferido (procedimentos tblDocumentoTransferido_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblDocumentoTransferidoList<T> : DBEntityListBase<T, Sige3Database> where T : tblDocumentoTransferido, new()
    {
        public tblDocumentoTransferidoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// CreateDatabase gives the new item the database that new T() can't pass in.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
