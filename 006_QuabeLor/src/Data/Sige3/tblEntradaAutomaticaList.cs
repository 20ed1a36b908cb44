/*
 * Typed list of tblEntradaAutomatica rows with no filtered loaders here. CreateItem constructs
 * each element with new T() and binds it to the list's Sige3Database through CreateDatabase before
 * returning it.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblEntradaAutomatica (procedimentos tblEntradaAutomatica_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblEntradaAutomaticaList<T> : DBEntityListBase<T, Sige3Database> where T : tblEntradaAutomatica, new()
    {
        public tblEntradaAutomaticaList(Sige3Database database) : base(database)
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
