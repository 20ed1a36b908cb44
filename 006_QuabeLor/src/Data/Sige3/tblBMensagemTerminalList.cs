/*
 * Typed list of tblBMensagemTerminal entities. Besides building items bound to the list's
 * database, it adds a filtered load by message reference.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBMensagemTerminal (procedimentos tblBMensagemTerminal_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBMensagemTerminalList<T> : DBEntityListBase<T, Sige3Database> where T : tblBMensagemTerminal, new()
    {
        public tblBMensagemTerminalList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByMensagem(long MensagemID)
        {
            // Passes the procedure name and MensagemID as the single argument to the base list's
            // LoadFromSP.
            LoadFromSP("tblBMensagemTerminal_SelectRowByMensagem", MensagemID);
        }
    }
}
