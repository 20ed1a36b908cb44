/*
 * Typed list of tblChuveiroControlador rows. CreateItem makes a concrete T per row tied to this
 * list's database. SelectRowByChuveiroGateWay fills the list through a stored procedure.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblChuveiroControlador (procedimentos tblChuveiroControlador_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblChuveiroControladorList<T> : DBEntityListBase<T, Sige3Database> where T : tblChuveiroControlador, new()
    {
        public tblChuveiroControladorList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// The value is passed unchanged as the procedure's only argument, with no check in C#, so
        /// 0 is sent as given.
        /// </summary>
        public void SelectRowByChuveiroGateWay(long ChuveiroGateWay)
        {
            LoadFromSP("tblChuveiroControlador_SelectRowByChuveiroGateWay", ChuveiroGateWay);
        }
    }
}
