/*
 * Typed list of tblBActualizar entities bound to a Sige3Database; it adds only the element
 * factory.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBActualizar (procedimentos tblBActualizar_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBActualizarList<T> : DBEntityListBase<T, Sige3Database> where T : tblBActualizar, new()
    {
        public tblBActualizarList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // Creates the element through the new() constraint, then attaches this list's database
            // via CreateDatabase.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
