/*
 * Typed list of tblMensagemOrigem rows over Sige3Database. CreateItem makes each row with new T()
 * and calls CreateDatabase on it with the list's database, and SelectByrefRemetente is its one
 * finder.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblMensagemOrigem (procedimentos tblMensagemOrigem_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblMensagemOrigemList<T> : DBEntityListBase<T, Sige3Database> where T : tblMensagemOrigem, new()
    {
        public tblMensagemOrigemList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Runs tblMensagemOrigem_SelectByrefRemetente through LoadFromSP, with refRemetente as its
        /// only argument.
        /// </summary>
        public void SelectByrefRemetente(long refRemetente)
        {
            LoadFromSP("tblMensagemOrigem_SelectByrefRemetente", refRemetente);
        }
    }
}
