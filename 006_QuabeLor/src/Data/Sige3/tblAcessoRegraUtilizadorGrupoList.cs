/*
 * Typed list of tblAcessoRegraUtilizadorGrupo rows, loaded through stored procedures by
 * DBEntityListBase. T must derive from tblAcessoRegraUtilizadorGrupo and have a parameterless
 * constructor, which CreateItem relies on.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessoRegraUtilizadorGrupo (procedimentos tblAcessoRegraUtilizadorGrupo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessoRegraUtilizadorGrupoList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblAcessoRegraUtilizadorGrupoList where T : tblAcessoRegraUtilizadorGrupo, new()
    {
        public tblAcessoRegraUtilizadorGrupoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// new T() leaves the item without a database, so CreateDatabase hands it this list's
        /// database before it is returned.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Both selectors pass a procedure name and the key as its single argument to LoadFromSP.
        /// This one filters by refAcessoRegra; the next one filters by refUtilizadorGrupo.
        /// </summary>
        public void SelectRowByAcessoRegra(long ID)
        {
            LoadFromSP("tblAcessoRegraUtilizadorGrupo_SelectRowByAcessoRegra", ID);
        }

        public void SelectRowByUtilizadorGrupo(long ID)
        {
            LoadFromSP("tblAcessoRegraUtilizadorGrupo_SelectRowByUtilizadorGrupo", ID);
        }
    }
}
