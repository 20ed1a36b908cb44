/*
 * A typed list of tblBUtilizadorAcessoTerminal entities. It creates each item with the list's
 * database and adds SelectRowByUtilizadorID for loading the rows of a single user.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBUtilizadorAcessoTerminal (procedimentos tblBUtilizadorAcessoTerminal_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBUtilizadorAcessoTerminalList<T> : DBEntityListBase<T, Sige3Database> where T : tblBUtilizadorAcessoTerminal, new()
    {
        public tblBUtilizadorAcessoTerminalList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // new() gives a constructor without a database, so CreateDatabase attaches the list's
            // database before the item is returned.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Calls the stored procedure tblBUtilizadorAcessoTerminal_SelectRowByUtilizadorID with the
        /// user id as its single argument.
        /// </summary>
        public void SelectRowByUtilizadorID(long UtilizadorID)
        {
            LoadFromSP("tblBUtilizadorAcessoTerminal_SelectRowByUtilizadorID", UtilizadorID);
        }
    }
}
