/*
 * Typed list of tblAgendaTurno rows on a Sige3Database with no select method of its own;
 * CreateItem binds each element to the database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAgendaTurno (procedimentos tblAgendaTurno_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAgendaTurnoList<T> : DBEntityListBase<T, Sige3Database> where T : tblAgendaTurno, new()
    {
        public tblAgendaTurnoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// New T, then CreateDatabase with the database passed in, so each element can build its
        /// parameters from it later.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

    }
}
