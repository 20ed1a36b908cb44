/*
 * Typed list of tblVendaSuspensaLinha rows tied to one Sige3Database: the inherited list logic
 * loads the rows, and CreateItem supplies each new element by building a fresh T and attaching the
 * list's database to it.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblVendaSuspensaLinha (procedimentos tblVendaSuspensaLinha_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblVendaSuspensaLinhaList<T> : DBEntityListBase<T, Sige3Database> where T : tblVendaSuspensaLinha, new()
    {
        public tblVendaSuspensaLinhaList(Sige3Database database) : base(database)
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
