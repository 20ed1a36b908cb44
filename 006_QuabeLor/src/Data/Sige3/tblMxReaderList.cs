/*
 * Holds a list of tblMxReader items. Each one is created through new T() and attached to the
 * list's database with CreateDatabase.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblMxReader (procedimentos tblMxReader_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblMxReaderList<T> : DBEntityListBase<T, Sige3Database> where T : tblMxReader, new()
    {
        public tblMxReaderList(Sige3Database database) : base(database)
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
