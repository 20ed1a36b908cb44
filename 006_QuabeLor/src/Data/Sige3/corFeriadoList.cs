/*
 * Typed list of concrete corFeriado subclasses bound to one Sige3Database. CreateItem builds each
 * entry with new T() and then attaches that database with CreateDatabase.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corFeriado (procedimentos corFeriado_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corFeriadoList<T> : DBEntityListBase<T, Sige3Database> where T : corFeriado, new()
    {
        public corFeriadoList(Sige3Database database) : base(database)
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
