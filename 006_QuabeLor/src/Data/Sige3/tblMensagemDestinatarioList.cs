/*
 * Holds a typed list of tblMensagemDestinatario rows and fills it from stored procedures that each
 * take a single id.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblMensagemDestinatario (procedimentos tblMensagemDestinatario_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblMensagemDestinatarioList<T> : DBEntityListBase<T, Sige3Database>, global::QuabeLor.Business.ItblMensagemDestinatarioList where T : tblMensagemDestinatario, new()
    {
        public tblMensagemDestinatarioList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Builds each row through T's parameterless constructor, because the new() constraint
        /// allows no arguments, and then attaches the list's database with CreateDatabase.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Passes DestinatarioID as the only argument of the named procedure to LoadFromSP. The two
        /// Select methods below work the same way and differ only in the procedure they call.
        /// </summary>
        public void SelectByDestinatarioID(long DestinatarioID)
        {
            LoadFromSP("tblMensagemDestinatario_SelectByDestinatarioID", DestinatarioID);
        }

        public void SelectByEstadoID(long EstadoID)
        {
            LoadFromSP("tblMensagemDestinatario_SelectByEstadoID", EstadoID);
        }

        public void SelectByMensagemID(long MensagemID)
        {
            LoadFromSP("tblMensagemDestinatario_SelectByMensagemID", MensagemID);
        }
    }
}
