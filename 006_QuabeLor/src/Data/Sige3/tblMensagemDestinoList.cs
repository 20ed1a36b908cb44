/*
 * Typed list of tblMensagemDestino rows, filled by stored procedures that take one reference id.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblMensagemDestino (procedimentos tblMensagemDestino_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblMensagemDestinoList<T> : DBEntityListBase<T, Sige3Database> where T : tblMensagemDestino, new()
    {
        public tblMensagemDestinoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Creates T without arguments, as the new() constraint requires, and then attaches the
        /// list's database via CreateDatabase.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Passes the id as the sole argument of tblMensagemDestino_SelectByrefDestinatario.
        /// SelectByrefMensagemOrigem below does the same with its own procedure.
        /// </summary>
        public void SelectByrefDestinatario(long refDestinatario)
        {
            LoadFromSP("tblMensagemDestino_SelectByrefDestinatario", refDestinatario);
        }

        public void SelectByrefMensagemOrigem(long refMensagemOrigem)
        {
            LoadFromSP("tblMensagemDestino_SelectByrefMensagemOrigem", refMensagemOrigem);
        }
    }
}
