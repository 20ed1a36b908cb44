/*
 * Loads tblMensagemRegraEnvioRemetente rows into a list tied to one Sige3Database. Items are built
 * by CreateItem and filtered by sending rule through a stored procedure.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblMensagemRegraEnvioRemetente (procedimentos tblMensagemRegraEnvioRemetente_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblMensagemRegraEnvioRemetenteList<T> : DBEntityListBase<T, Sige3Database> where T : tblMensagemRegraEnvioRemetente, new()
    {
        public tblMensagemRegraEnvioRemetenteList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // tblMensagemRegraEnvioRemetente is abstract, so T must be a concrete subclass with a
            // public parameterless constructor. The item gets the list's database before it is
            // returned.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectByrefMensagemRegraEnvio(long refMensagemRegraEnvio)
        {
            // Only the rule ID is sent, so every sender row for that rule is loaded.
            LoadFromSP("tblMensagemRegraEnvioRemetente_SelectByrefMensagemRegraEnvio", refMensagemRegraEnvio);
        }
    }
}
