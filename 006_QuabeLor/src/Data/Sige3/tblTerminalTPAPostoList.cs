/*
 * Typed list of tblTerminalTPAPosto entities over Sige3Database. CreateItem builds each element
 * with the parameterless constructor and gives it the list's database through CreateDatabase
 * before the base list fills it.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblTerminalTPAPosto (procedimentos tblTerminalTPAPosto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblTerminalTPAPostoList<T> : DBEntityListBase<T, Sige3Database> where T : tblTerminalTPAPosto, new()
    {
        public tblTerminalTPAPostoList(Sige3Database database) : base(database)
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
