/*
 * Typed list of tblCampo entities, filled by five stored procedures. Four of them take a refGrupo
 * and one takes a refRelatorio, each passed as the only argument.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCampo (procedimentos tblCampo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCampoList<T> : DBEntityListBase<T, Sige3Database> where T : tblCampo, new()
    {
        public tblCampoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Each item is a fresh T from the new() constraint. CreateDatabase binds it to the
        /// database the list was built with.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByrefGrupo(long refGrupo)
        {
            LoadFromSP("tblCampo_SelectByrefGrupo", refGrupo);
        }

        public void SelectChaveByrefGrupo(long refGrupo)
        {
            LoadFromSP("tblCampo_SelectChaveByrefGrupo", refGrupo);
        }

        public void SelectCampoByrefGrupo(long refGrupo)
        {
            LoadFromSP("tblCampo_SelectCampoByrefGrupo", refGrupo);
        }

        public void SelectListaByrefGrupo(long refGrupo)
        {
            LoadFromSP("tblCampo_SelectListaByrefGrupo", refGrupo);
        }

        /// <summary>
        /// This selector filters by refRelatorio, while the other four filter by refGrupo.
        /// </summary>
        public void SelectListaByRelatorioID(long refRelatorio)
        {
            LoadFromSP("tblCampo_SelectListaByRelatorioID", refRelatorio);
        }
    }
}
