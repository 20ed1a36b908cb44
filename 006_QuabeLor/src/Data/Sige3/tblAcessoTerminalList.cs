/*
 * Typed list of tblAcessoTerminal rows, loaded through stored procedures by DBEntityListBase. It
 * adds one selector for each reference column and one for Tipo.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAcessoTerminal (procedimentos tblAcessoTerminal_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAcessoTerminalList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblAcessoTerminalList where T : tblAcessoTerminal, new()
    {
        public tblAcessoTerminalList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Attaches this list's database to the item created by new T(), which has none of its own.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Each of the four reference selectors calls LoadFromSP with its own procedure name and
        /// the key as its only argument.
        /// </summary>
        public void SelectRowByAcessoPonto(long ID)
        {
            LoadFromSP("tblAcessoTerminal_SelectRowByAcessoPonto", ID);
        }

        public void SelectRowByRedeCanCard(long ID)
        {
            LoadFromSP("tblAcessoTerminal_SelectRowByRedeCanCard", ID);
        }

        public void SelectRowByRedeEthernet(long ID)
        {
            LoadFromSP("tblAcessoTerminal_SelectRowByRedeEthernet", ID);
        }

        public void SelectRowByRefeitorio(long ID)
        {
            LoadFromSP("tblAcessoTerminal_SelectRowByRefeitorio", ID);
        }

        /// <summary>
        /// This is the only selector here that takes an int, to match the int Tipo column.
        /// </summary>
        public void SelectRowByTipo(int Tipo)
        {
            LoadFromSP("tblAcessoTerminal_SelectRowByTipo", Tipo);
        }
    }
}
