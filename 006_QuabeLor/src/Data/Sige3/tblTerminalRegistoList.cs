/*
 * Typed list of tblTerminalRegisto entities over Sige3Database. CreateItem gives the base list
 * each new element, building it with the parameterless constructor and then handing it the list's
 * database through CreateDatabase.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblTerminalRegisto (procedimentos tblTerminalRegisto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblTerminalRegistoList<T> : DBEntityListBase<T, Sige3Database> where T : tblTerminalRegisto, new()
    {
        public tblTerminalRegistoList(Sige3Database database) : base(database)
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
