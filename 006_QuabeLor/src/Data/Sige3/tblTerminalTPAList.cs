/*
 * Typed list of tblTerminalTPA entities over Sige3Database. The base list gets each element from
 * CreateItem, which builds T with its parameterless constructor and passes it the list's database
 * through CreateDatabase.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblTerminalTPA (procedimentos tblTerminalTPA_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblTerminalTPAList<T> : DBEntityListBase<T, Sige3Database> where T : tblTerminalTPA, new()
    {
        public tblTerminalTPAList(Sige3Database database) : base(database)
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
