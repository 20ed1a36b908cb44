/*
 * Typed list of tblBMensagemUtilizador entities over a Sige3Database. It also offers a load
 * filtered by a user key alongside the item factory.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBMensagemUtilizador (procedimentos tblBMensagemUtilizador_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBMensagemUtilizadorList<T> : DBEntityListBase<T, Sige3Database> where T : tblBMensagemUtilizador, new()
    {
        public tblBMensagemUtilizadorList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Each item gets the list's database so that its own save calls can reach it.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByUtilizador(long UtilizadorID)
        {
            // Passes the procedure name and UtilizadorID to LoadFromSP as its only argument.
            LoadFromSP("tblBMensagemUtilizador_SelectRowByUtilizador", UtilizadorID);
        }
    }
}
