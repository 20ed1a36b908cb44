/*
 * Typed list of tblSMS rows with two date-range loaders. One is filtered by the string Tipo and
 * one by refOperador, and both call stored procedures through LoadFromSP. CreateItem binds each
 * new element to the list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblSMS (procedimentos tblSMS_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblSMSList<T> : DBEntityListBase<T, Sige3Database> where T : tblSMS, new()
    {
        public tblSMSList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// The arguments go in the order inicio, fim, tipo; whether the range includes its ends is
        /// decided by the procedure, not here.
        /// </summary>
        public void SelectRowByDatasTipo(DateTime inicio, DateTime fim, string tipo)
        {
            LoadFromSP("tblSMS_SelectRowByDatasTipo", inicio, fim, tipo);
        }

        /// <summary>
        /// Same date range as above, but the third argument is the numeric refOperador instead of a
        /// Tipo string.
        /// </summary>
        public void SelectRowByDatasOperador(DateTime inicio, DateTime fim, long refOperador)
        {
            LoadFromSP("tblSMS_SelectRowByDatasOperador", inicio, fim, refOperador);
        }
    }
}
