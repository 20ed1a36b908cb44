/*
 * Loads corPostoAplicacao rows by PostoID alone, by PostoID with an AppID, or by PostoID with an
 * AppTipoID. Each lookup is one procedure call through LoadFromSP, and every item is created bound
 * to the list's Sige3Database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corPostoAplicacao (procedimentos corPostoAplicacao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corPostoAplicacaoList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.IcorPostoAplicacaoList where T : corPostoAplicacao, new()
    {
        public corPostoAplicacaoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByPosto(long PostoID)
        {
            LoadFromSP("corPostoAplicacao_SelectRowByPosto", PostoID);
        }

        public void SelectRowByPostoAplicacao(long PostoID, long AppID)
        {
            // Arguments are passed by position as PostoID then AppID, so swapping them would query
            // with the wrong keys.
            LoadFromSP("corPostoAplicacao_SelectRowByPostoAplicacao", PostoID, AppID);
        }

        public void SelectRowByPostoAplicacaoTipo(long PostoID, int AppTipoID)
        {
            // AppTipoID is passed as an int, unlike the long keys in the other lookups.
            LoadFromSP("corPostoAplicacao_SelectRowByPostoAplicacaoTipo", PostoID, AppTipoID);
        }
    }
}
