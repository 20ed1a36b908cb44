/*
 * Holds a collection of tblLastImport rows, building each through T's parameterless constructor
 * and then attaching the database.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblLastImport (procedimentos tblLastImport_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblLastImportList<T> : DBEntityListBase<T, Sige3Database> where T : tblLastImport, new()
    {
        public tblLastImportList(Sige3Database database) : base(database)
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
