/*
 * Holds tblMensagemTipo rows in a list tied to one Sige3Database. Its only addition is the factory
 * that builds and binds each item.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblMensagemTipo (procedimentos tblMensagemTipo_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblMensagemTipoList<T> : DBEntityListBase<T, Sige3Database> where T : tblMensagemTipo, new()
    {
        public tblMensagemTipoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // T is a concrete subclass of the abstract tblMensagemTipo. It receives the list's
            // database before the base list keeps it.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
