/*
 * Typed list of tblChuveiroGateWay rows. CreateItem builds each concrete T with this list's
 * database. SelectRowByChuveiroZona fills the list from a stored procedure.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblChuveiroGateWay (procedimentos tblChuveiroGateWay_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblChuveiroGateWayList<T> : DBEntityListBase<T, Sige3Database> where T : tblChuveiroGateWay, new()
    {
        public tblChuveiroGateWayList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// The zone value goes to the procedure unchanged as its only argument, with no check made
        /// here.
        /// </summary>
        public void SelectRowByChuveiroZona(long ChuveiroZona)
        {
            LoadFromSP("tblChuveiroGateWay_SelectRowByChuveiroZona", ChuveiroZona);
        }
    }
}
