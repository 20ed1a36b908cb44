/*
 * Typed list of tblNotasPerfilPublicacao entities tied to one Sige3Database; the base list class
 * asks CreateItem for each new entity it fills.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblNotasPerfilPublicacao (procedimentos tblNotasPerfilPublicacao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblNotasPerfilPublicacaoList<T> : DBEntityListBase<T, Sige3Database> where T : tblNotasPerfilPublicacao, new()
    {
        public tblNotasPerfilPublicacaoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The new() constraint lets the generic list build the concrete subclass, and each
            // item is then given the same database through CreateDatabase.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
