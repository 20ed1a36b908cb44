/*
 * Lists tblGestaoEspacoSubLocal-derived items from the Sige3 database, filtered by the referenced
 * local through a procedure call. CreateItem gives each new item the list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblGestaoEspacoSubLocal (procedimentos tblGestaoEspacoSubLocal_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblGestaoEspacoSubLocalList<T> : DBEntityListBase<T, Sige3Database> where T : tblGestaoEspacoSubLocal, new()
    {
        public tblGestaoEspacoSubLocalList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByLocal(long refLocal)
        {
            // Passes refLocal unchanged as the only procedure argument; no check is made for 0 or
            // negative values.
            LoadFromSP("tblGestaoEspacoSubLocal_SelectRowByLocal", refLocal);
        }
    }
}
