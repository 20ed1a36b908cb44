/*
 * Typed list of tblAgenda rows on a Sige3Database. CreateItem binds each element to the database,
 * and SelectByTipo loads the slots of one schedule type.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAgenda (procedimentos tblAgenda_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAgendaList<T> : DBEntityListBase<T, Sige3Database> where T : tblAgenda, new()
    {
        public tblAgendaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Tipo is an int here, like TipoID, and is passed as the only argument to the named
        /// procedure.
        /// </summary>
        public void SelectByTipo(int Tipo)
        {
            LoadFromSP("tblAgenda_SelectByTipo", Tipo);
        }
    }
}
