/*
 * Holds tblBusPrecurso entities but declares no selection method of its own. CreateItem builds
 * each item with new T() and binds it to the list's Sige3Database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBusPrecurso (procedimentos tblBusPrecurso_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBusPrecursoList<T> : DBEntityListBase<T, Sige3Database> where T : tblBusPrecurso, new()
    {
        public tblBusPrecursoList(Sige3Database database) : base(database)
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
