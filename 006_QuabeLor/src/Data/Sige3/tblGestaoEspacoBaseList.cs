/*
 * Builds a typed list of tblGestaoEspacoBase-derived items for the Sige3 database. It fills the
 * list from the tblGestaoEspacoBase_SelectRowMensalidade procedure, which takes no arguments.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblGestaoEspacoBase (procedimentos tblGestaoEspacoBase_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblGestaoEspacoBaseList<T> : DBEntityListBase<T, Sige3Database> where T : tblGestaoEspacoBase, new()
    {
        public tblGestaoEspacoBaseList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Uses the parameterless constructor required by the new() constraint, then gives the item
        /// the list's database before returning it.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowMensalidade()
        {
            LoadFromSP("tblGestaoEspacoBase_SelectRowMensalidade");
        }
    }
}
