/*
 * Loads lists of tblAcessoPonto entities through stored procedures, one per filter: access
 * location, rule, group, exclusion from groups, and two network kinds. Every filter except
 * SelectRowByNotGrupo passes its id as the procedure's single argument. Items are new concrete T
 * objects handed the list's database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessoPonto (procedimentos tblAcessoPonto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessoPontoList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblAcessoPontoList where T : tblAcessoPonto, new()
    {
        public tblAcessoPontoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// ID here is the access location's id, not an access point id.
        /// </summary>
        public void SelectRowByAcessoLocal(long ID)
        {
            LoadFromSP("tblAcessoPonto_SelectRowByAcessoLocal", ID);
        }

        public void SelectRowByAcessoRegra(long ID)
        {
            LoadFromSP("tblAcessoPonto_SelectRowByAcessoRegra", ID);
        }

        public void SelectRowByGrupo(long ID)
        {
            LoadFromSP("tblAcessoPonto_SelectRowByGrupo", ID);
        }

        /// <summary>
        /// Calls its procedure with no arguments, so the result does not depend on any id.
        /// </summary>
        public void SelectRowByNotGrupo()
        {
            LoadFromSP("tblAcessoPonto_SelectRowByNotGrupo");
        }

        public void SelectRowByRedeCanCard(long ID)
        {
            LoadFromSP("tblAcessoPonto_SelectRowByRedeCanCard", ID);
        }

        public void SelectRowByRedeEthernet(long ID)
        {
            LoadFromSP("tblAcessoPonto_SelectRowByRedeEthernet", ID);
        }
    }
}
