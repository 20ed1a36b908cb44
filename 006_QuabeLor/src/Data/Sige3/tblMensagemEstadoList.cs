/*
 * Typed list of tblMensagemEstado rows that only supplies item creation to its base list.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblMensagemEstado (procedimentos tblMensagemEstado_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblMensagemEstadoList<T> : DBEntityListBase<T, Sige3Database> where T : tblMensagemEstado, new()
    {
        public tblMensagemEstadoList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// Builds each item with T's parameterless constructor and then attaches the database
        /// through CreateDatabase.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
