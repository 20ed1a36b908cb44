/*
 * Typed list of tblRelogioMotivo entities; CreateItem builds each concrete T and attaches the
 * database, and no filtered select is defined.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRelogioMotivo (procedimentos tblRelogioMotivo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRelogioMotivoList<T> : DBEntityListBase<T, Sige3Database> where T : tblRelogioMotivo, new()
    {
        public tblRelogioMotivoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            // The new item gets the database it needs to build write values.
            item.CreateDatabase(database);
            return item;
        }
    }
}
