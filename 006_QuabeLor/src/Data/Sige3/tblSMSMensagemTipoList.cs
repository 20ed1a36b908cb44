/*
 * Typed list of tblSMSMensagemTipo rows; CreateItem builds each element with new T() and attaches
 * the list's Sige3Database through CreateDatabase.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblSMSMensagemTipo (procedimentos tblSMSMensagemTipo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblSMSMensagemTipoList<T> : DBEntityListBase<T, Sige3Database> where T : tblSMSMensagemTipo, new()
    {
        public tblSMSMensagemTipoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
