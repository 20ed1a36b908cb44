/*
 * Builds lists of tblEspacamento entities bound to a Sige3Database. CreateItem makes each item
 * with the parameterless constructor that the new() constraint requires and attaches the list's
 * database to it.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblEspacamento (procedimentos tblEspacamento_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblEspacamentoList<T> : DBEntityListBase<T, Sige3Database> where T : tblEspacamento, new()
    {
        public tblEspacamentoList(Sige3Database database) : base(database)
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
