/*
 * Typed list of tblFiltroGrupo rows bound to one Sige3Database. CreateItem builds each element
 * with new T() and then hands it the list's database through CreateDatabase, since the new()
 * constraint allows only a parameterless constructor.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblFiltroGrupo (procedimentos tblFiltroGrupo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblFiltroGrupoList<T> : DBEntityListBase<T, Sige3Database> where T : tblFiltroGrupo, new()
    {
        public tblFiltroGrupoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
