/*
 * A typed list of tblBTerminal entities. CreateItem builds each T through the new() constraint and
 * then gives it the database this list was constructed with.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBTerminal (procedimentos tblBTerminal_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBTerminalList<T> : DBEntityListBase<T, Sige3Database> where T : tblBTerminal, new()
    {
        public tblBTerminalList(Sige3Database database) : base(database)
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
