/*
 * Typed list of tblRelogioFalta entities; CreateItem creates each concrete T and attaches the
 * database, and no filtered select is defined.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRelogioFalta (procedimentos tblRelogioFalta_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRelogioFaltaList<T> : DBEntityListBase<T, Sige3Database> where T : tblRelogioFalta, new()
    {
        public tblRelogioFaltaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            // Attaches the database the item will later need when building write values.
            item.CreateDatabase(database);
            return item;
        }
    }
}
