/*
 * Holds tblCentroCustoPorLavandaria items of a concrete type T. CreateItem constructs each one
 * with no arguments, as the new() constraint allows, and then gives it the list's database through
 * CreateDatabase.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCentroCustoPorLavandaria (procedimentos tblCentroCustoPorLavandaria_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCentroCustoPorLavandariaList<T> : DBEntityListBase<T, Sige3Database> where T : tblCentroCustoPorLavandaria, new()
    {
        public tblCentroCustoPorLavandariaList(Sige3Database database) : base(database)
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
