/*
 * Typed list of tblTr2000ExportarLog rows on a Sige3Database that adds no queries, only the
 * CreateItem factory.
 */
using QuabeLor.Business;
using QuabeLor.Data;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblTr2000ExportarLog (procedimentos tblTr2000ExportarLog_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblTr2000ExportarLogList<T> : DBEntityListBase<T, Sige3Database> where T : tblTr2000ExportarLog, new()
    {
        public tblTr2000ExportarLogList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The new() constraint allows only the parameterless constructor, so the database is
            // attached afterwards.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
