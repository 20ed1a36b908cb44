/*
 * Builds typed lists of tblRelogioPerfilHorario records over a Sige3Database, with CreateItem
 * making each element as a concrete T.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblRelogioPerfilHorario (procedimentos tblRelogioPerfilHorario_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblRelogioPerfilHorarioList<T> : DBEntityListBase<T, Sige3Database> where T : tblRelogioPerfilHorario, new()
    {
        public tblRelogioPerfilHorarioList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            // new T() runs the parameterless constructor, which takes no database, so the list's
            // database is handed over afterwards.
            item.CreateDatabase(database);
            return item;
        }
    }
}
