/*
 * Keeps a list of tblDetalhesHorario items tied to one Sige3Database. SelectRowByGestaoEspacoBase
 * loads the bookings that belong to one refGestaoEspacoBase through a named procedure.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblDetalhesHorario (procedimentos tblDetalhesHorario_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblDetalhesHorarioList<T> : DBEntityListBase<T, Sige3Database> where T : tblDetalhesHorario, new()
    {
        public tblDetalhesHorarioList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The item is created without a database and receives the list's database through
            // CreateDatabase.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByGestaoEspacoBase(long refGestaoEspacoBase)
        {
            // Passes the procedure name and the single refGestaoEspacoBase key to LoadFromSP.
            LoadFromSP("tblDetalhesHorario_SelectRowByGestaoEspacoBase", refGestaoEspacoBase);
        }
    }
}
