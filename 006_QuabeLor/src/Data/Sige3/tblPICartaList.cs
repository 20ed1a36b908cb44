/*
 * Builds lists of tblPICarta entities for a Sige3Database, and CreateItem makes each element with
 * T's parameterless constructor and passes it the list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblPICarta (procedimentos tblPICarta_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblPICartaList<T> : DBEntityListBase<T, Sige3Database> where T : tblPICarta, new()
    {
        public tblPICartaList(Sige3Database database) : base(database)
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
