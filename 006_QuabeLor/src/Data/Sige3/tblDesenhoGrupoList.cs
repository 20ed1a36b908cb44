/*
 * Keeps a list of tblDesenhoGrupo items tied to one Sige3Database. Items are created through
 * CreateItem, and SelectByDesenho loads those for one drawing key.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblDesenhoGrupo (procedimentos tblDesenhoGrupo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblDesenhoGrupoList<T> : DBEntityListBase<T, Sige3Database> where T : tblDesenhoGrupo, new()
    {
        public tblDesenhoGrupoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The new item is built without a database, so the list's database is passed to it
            // afterwards.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByDesenho(long refDesenhoID)
        {
            // The procedure name and the single key go to LoadFromSP.
            LoadFromSP("tblDesenhoGrupo_SelectByDesenho", refDesenhoID);
        }
    }
}
