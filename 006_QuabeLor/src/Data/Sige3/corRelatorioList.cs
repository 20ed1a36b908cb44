/*
 * Typed list of corRelatorio rows bound to one Sige3Database. Created items share that database,
 * and SelectByRefGrupo fills the list by passing a group ID to the base class's LoadFromSP.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corRelatorio (procedimentos corRelatorio_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corRelatorioList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.IcorRelatorioList where T : corRelatorio, new()
    {
        public corRelatorioList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Items are given the list's database before they are returned to the base class.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// The GrupoID is forwarded unchanged as the procedure's only argument.
        /// </summary>
        public void SelectByRefGrupo(long GrupoID)
        {
            LoadFromSP("corRelatorio_SelectByRefGrupo", GrupoID);
        }
    }
}
