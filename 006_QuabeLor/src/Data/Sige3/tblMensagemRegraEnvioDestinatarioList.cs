/*
 * Loads tblMensagemRegraEnvioDestinatario rows into a list tied to one Sige3Database. CreateItem
 * builds each element, and SelectByrefMensagemRegraEnvio fills the list through a stored procedure
 * keyed on the rule ID.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblMensagemRegraEnvioDestinatario (procedimentos tblMensagemRegraEnvioDestinatario_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblMensagemRegraEnvioDestinatarioList<T> : DBEntityListBase<T, Sige3Database> where T : tblMensagemRegraEnvioDestinatario, new()
    {
        public tblMensagemRegraEnvioDestinatarioList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The new() constraint lets the list build elements itself. Each element is given the
            // list's database before it is returned, so elements share the list's connection
            // context.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByrefMensagemRegraEnvio(long refMensagemRegraEnvio)
        {
            // The rule ID is passed as the procedure's only positional argument.
            LoadFromSP("tblMensagemRegraEnvioDestinatario_SelectByrefMensagemRegraEnvio", refMensagemRegraEnvio);
        }
    }
}
