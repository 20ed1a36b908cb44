/*
 * List of tblAcessoLocalLotacao rows. CreateItem gives every new element the list's database, and
 * the list can be loaded from either side of the pairing through two stored procedures.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessoLocalLotacao (procedimentos tblAcessoLocalLotacao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessoLocalLotacaoList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblAcessoLocalLotacaoList where T : tblAcessoLocalLotacao, new()
    {
        public tblAcessoLocalLotacaoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Loads the rows from tblAcessoLocalLotacao_SelectRowByAcessoLocal, with ID passed as the
        /// refAcessoLocal value to match.
        /// </summary>
        public void SelectRowByAcessoLocal(long ID)
        {
            LoadFromSP("tblAcessoLocalLotacao_SelectRowByAcessoLocal", ID);
        }

        /// <summary>
        /// Same pattern through tblAcessoLocalLotacao_SelectRowByAcessoLotacao, where ID is the
        /// refAcessoLotacao value.
        /// </summary>
        public void SelectRowByAcessoLotacao(long ID)
        {
            LoadFromSP("tblAcessoLocalLotacao_SelectRowByAcessoLotacao", ID);
        }
    }
}
