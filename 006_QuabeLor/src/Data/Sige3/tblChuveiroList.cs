/*
 * Typed list of tblChuveiro rows. CreateItem builds each concrete T with this list's database.
 * SelectRowByChuveiroControlador fills the list from a stored procedure.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblChuveiro (procedimentos tblChuveiro_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblChuveiroList<T> : DBEntityListBase<T, Sige3Database> where T : tblChuveiro, new()
    {
        public tblChuveiroList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// The controller value is passed unchanged as the procedure's single argument, with no
        /// check made in C#.
        /// </summary>
        public void SelectRowByChuveiroControlador(long ChuveiroControlador)
        {
            LoadFromSP("tblChuveiro_SelectRowByChuveiroControlador", ChuveiroControlador);
        }
    }
}
