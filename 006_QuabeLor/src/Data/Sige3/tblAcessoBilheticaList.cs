/*
 * List of tblAcessoBilhetica rows. CreateItem gives each new element the list's database, and
 * SelectRowByCartao fills the list through a stored procedure that takes the Cartao value.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessoBilhetica (procedimentos tblAcessoBilhetica_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessoBilheticaList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblAcessoBilheticaList where T : tblAcessoBilhetica, new()
    {
        public tblAcessoBilheticaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByCartao(long Cartao)
        {
            // Fills the list from tblAcessoBilhetica_SelectRowByCartao, with Cartao as the only
            // argument; that procedure decides which rows come back.
            LoadFromSP("tblAcessoBilhetica_SelectRowByCartao", Cartao);
        }
    }
}
