/*
 * Typed list of tblAcessoRegraUtilizador rows, loaded through stored procedures by
 * DBEntityListBase. Items are created by CreateItem, so T needs a parameterless constructor.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessoRegraUtilizador (procedimentos tblAcessoRegraUtilizador_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessoRegraUtilizadorList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblAcessoRegraUtilizadorList where T : tblAcessoRegraUtilizador, new()
    {
        public tblAcessoRegraUtilizadorList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Creates the item with new T(), then attaches this list's database through
        /// CreateDatabase, because that constructor sets none.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Each selector passes its procedure name and the given key as the only argument to
        /// LoadFromSP, one for the rule key and one for the user key.
        /// </summary>
        public void SelectRowByAcessoRegra(long ID)
        {
            LoadFromSP("tblAcessoRegraUtilizador_SelectRowByAcessoRegra", ID);
        }

        public void SelectRowByUtilizador(long ID)
        {
            LoadFromSP("tblAcessoRegraUtilizador_SelectRowByUtilizador", ID);
        }
    }
}
