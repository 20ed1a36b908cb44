/*
 * Typed list of tblEntradaAutomaticaLinha rows; CreateItem gives each new element the list's
 * Sige3Database.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblEntradaAutomaticaLinha (procedimentos tblEntradaAutomaticaLinha_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblEntradaAutomaticaLinhaList<T> : DBEntityListBase<T, Sige3Database> where T : tblEntradaAutomaticaLinha, new()
    {
        public tblEntradaAutomaticaLinhaList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// The argument, though named ID, is passed to LoadFromSP as the single filter value for
        /// tblEntradaAutomaticaLinha_SelectRowByEntradaAutomatica.
        /// </summary>
        public void SelectRowByEntradaAutomatica(long ID)
        {
            LoadFromSP("tblEntradaAutomaticaLinha_SelectRowByEntradaAutomatica", ID);
        }
    }
}
