/*
 * Typed list of tblQuery rows. CreateItem makes each element with new T and gives it the list's
 * database. SelectByTipo fills the list through a stored procedure that takes a single TipoAsInt
 * value.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblQuery (procedimentos tblQuery_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblQueryList<T> : DBEntityListBase<T, Sige3Database> where T : tblQuery, new()
    {
        public tblQueryList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByTipo(int TipoAsInt)
        {
            LoadFromSP("tblQuery_SelectByTipo", TipoAsInt);
        }
    }
}
