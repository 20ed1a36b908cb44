/*
 * A typed list of tblBTerminalInfo2 rows. Its only logic is CreateItem, which builds each element
 * with the parameterless constructor and then attaches the list's own database to it.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBTerminalInfo2 (procedimentos tblBTerminalInfo2_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBTerminalInfo2List<T> : DBEntityListBase<T, Sige3Database> where T : tblBTerminalInfo2, new()
    {
        public tblBTerminalInfo2List(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The new() constraint allows this call; that constructor takes no database, so
            // CreateDatabase supplies the list's one.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
