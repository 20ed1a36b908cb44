/*
 * Typed list of tblBLogTerminal entities tied to one Sige3Database. Its one override, CreateItem,
 * builds each item with T's parameterless constructor and gives it the list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBLogTerminal (procedimentos tblBLogTerminal_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBLogTerminalList<T> : DBEntityListBase<T, Sige3Database> where T : tblBLogTerminal, new()
    {
        public tblBLogTerminalList(Sige3Database database) : base(database)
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
