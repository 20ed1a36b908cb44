/*
 * Typed list of tblFiltroGrupos rows. CreateItem creates each element with new T() and attaches
 * the list's database. SelectByGrupo loads the list through LoadFromSP, running the stored
 * procedure tblFiltroGrupos_SelectByGrupo with refFiltroGrupo as its only argument.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblFiltroGrupos (procedimentos tblFiltroGrupos_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblFiltroGruposList<T> : DBEntityListBase<T, Sige3Database> where T : tblFiltroGrupos, new()
    {
        public tblFiltroGruposList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByGrupo(long refFiltroGrupo)
        {
            LoadFromSP("tblFiltroGrupos_SelectByGrupo", refFiltroGrupo);
        }
    }
}
