/*
 * Holds corAplicacaoKey entities. The new() constraint lets CreateItem build each T itself, then
 * hand it the list's database. SelectByTipo and SelectByTipoCod fill the list by passing a named
 * query and their arguments, in the order given, to LoadFromSP.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de corAplicacaoKey (procedimentos corAplicacaoKey_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class corAplicacaoKeyList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.IcorAplicacaoKeyList where T : corAplicacaoKey, new()
    {
        public corAplicacaoKeyList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByTipo(Int32 Tipo)
        {
            LoadFromSP("corAplicacaoKey_SelectByTipo", Tipo);
        }

        public void SelectByTipoCod(Int32 Tipo, Int32 Cod)
        {
            LoadFromSP("corAplicacaoKey_SelectByTipoCod", Tipo, Cod);
        }
    }
}
