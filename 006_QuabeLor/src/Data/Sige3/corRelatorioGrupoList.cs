/*
 * List of corRelatorioGrupo rows tied to one Sige3Database. It adds nothing beyond creating items
 * bound to the list's database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corRelatorioGrupo (procedimentos corRelatorioGrupo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corRelatorioGrupoList<T> : DBEntityListBase<T, Sige3Database> where T : corRelatorioGrupo, new()
    {
        public corRelatorioGrupoList(Sige3Database database) : base(database)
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
