/*
 * Typed list of tblCantina rows; its CreateItem builds each element and attaches the list's
 * Sige3Database to it.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCantina (procedimentos tblCantina_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCantinaList<T> : DBEntityListBase<T, Sige3Database> where T : tblCantina, new()
    {
        public tblCantinaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The new() constraint lets the list build a concrete subclass of the abstract row
            // type.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
