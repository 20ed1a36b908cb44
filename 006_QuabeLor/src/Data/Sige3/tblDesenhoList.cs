/*
 * Keeps a list of tblDesenho items tied to one Sige3Database. Two selectors load items by report
 * or by type and reference through named procedures.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblDesenho (procedimentos tblDesenho_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblDesenhoList<T> : DBEntityListBase<T, Sige3Database> where T : tblDesenho, new()
    {
        public tblDesenhoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectbyRelatorio(long refRelatorio)
        {
            // Only refRelatorio is passed with this procedure name.
            LoadFromSP("tblDesenho_SelectbyRelatorio", refRelatorio);
        }

        public void SelectByTiporefID(int TipoAsInt, long refID)
        {
            // Arguments go in the order TipoAsInt, then refID, which is the order the procedure
            // receives them through LoadFromSP.
            LoadFromSP("tblDesenho_SelectByTiporefID", TipoAsInt, refID);
        }
    }
}
