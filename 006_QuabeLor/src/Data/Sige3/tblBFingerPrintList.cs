/*
 * Typed list of tblBFingerPrint entities bound to a Sige3Database; it adds only the element
 * factory.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBFingerPrint (procedimentos tblBFingerPrint_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBFingerPrintList<T> : DBEntityListBase<T, Sige3Database> where T : tblBFingerPrint, new()
    {
        public tblBFingerPrintList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // Created via the new() constraint, then attached to this list's database through
            // CreateDatabase.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
