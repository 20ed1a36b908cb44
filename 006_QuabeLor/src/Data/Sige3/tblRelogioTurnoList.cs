/*
 * Typed list of tblRelogioTurno records. CreateItem builds each element with new T() and then
 * hands it the list's Sige3Database through CreateDatabase.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRelogioTurno (procedimentos tblRelogioTurno_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRelogioTurnoList<T> : DBEntityListBase<T, Sige3Database> where T : tblRelogioTurno, new()
    {
        public tblRelogioTurnoList(Sige3Database database) : base(database)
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
