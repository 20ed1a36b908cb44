/*
 * Loads tblUtilizadoresDentro rows into a typed list bound to one Sige3Database. This list has no
 * query methods of its own.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadoresDentro (procedimentos tblUtilizadoresDentro_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadoresDentroList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadoresDentro, new()
    {
        public tblUtilizadoresDentroList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // CreateItem gives each new row the list's database before it is used.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
