/*
 * Typed list of tblMensagemPermissaoEncarregado rows that adds only item creation to its base
 * list.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblMensagemPermissaoEncarregado (procedimentos tblMensagemPermissaoEncarregado_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblMensagemPermissaoEncarregadoList<T> : DBEntityListBase<T, Sige3Database> where T : tblMensagemPermissaoEncarregado, new()
    {
        public tblMensagemPermissaoEncarregadoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// The new() constraint forbids constructor arguments, so the database is attached
        /// afterwards with CreateDatabase.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
