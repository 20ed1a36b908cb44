/*
 * Holds tblGestaoEspaco-derived items for the Sige3 database; beyond the base list, it only
 * decides how each item is created.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblGestaoEspaco (procedimentos tblGestaoEspaco_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblGestaoEspacoList<T> : DBEntityListBase<T, Sige3Database> where T : tblGestaoEspaco, new()
    {
        public tblGestaoEspacoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// T must be a concrete subclass, because tblGestaoEspaco is abstract; the item receives
        /// the list's database before it is returned.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
