/*
 * Holds tblTabelaPreco entries. CreateItem makes each one with new T() and hands it the list's
 * Sige3Database through CreateDatabase. It adds no selection methods of its own.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblTabelaPreco (procedimentos tblTabelaPreco_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblTabelaPrecoList<T> : DBEntityListBase<T, Sige3Database> where T : tblTabelaPreco, new()
    {
        public tblTabelaPrecoList(Sige3Database database) : base(database)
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
