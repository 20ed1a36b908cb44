/*
 * Typed list of tblSMSAgenda rows. CreateItem creates each element through T's parameterless
 * constructor and binds it to the list's Sige3Database with CreateDatabase.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblSMSAgenda (procedimentos tblSMSAgenda_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblSMSAgendaList<T> : DBEntityListBase<T, Sige3Database> where T : tblSMSAgenda, new()
    {
        public tblSMSAgendaList(Sige3Database database) : base(database)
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
