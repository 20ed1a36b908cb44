/*
 * Typed list of tblMensagem rows, filled by stored procedures that take a destinatario, estado or
 * remetente id.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblMensagem (procedimentos tblMensagem_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblMensagemList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblMensagemList where T : tblMensagem, new()
    {
        public tblMensagemList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// The new() constraint allows no constructor arguments, so the database is attached after
        /// construction with CreateDatabase.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Passes DestinatarioID unchanged as the only argument of
        /// tblMensagem_SelectByDestinatarioID.
        /// </summary>
        public void SelectByDestinatarioID(long DestinatarioID)
        {
            LoadFromSP("tblMensagem_SelectByDestinatarioID", DestinatarioID);
        }

        /// <summary>
        /// MensagemEstado is an id and is passed unchanged as the only argument of
        /// tblMensagem_SelectByEstadoID.
        /// </summary>
        public void SelectByEstadoID(long MensagemEstado)
        {
            LoadFromSP("tblMensagem_SelectByEstadoID", MensagemEstado);
        }

        public void SelectByRemetenteID(long RemetenteID)
        {
            LoadFromSP("tblMensagem_SelectByRemetenteID", RemetenteID);
        }
    }
}
