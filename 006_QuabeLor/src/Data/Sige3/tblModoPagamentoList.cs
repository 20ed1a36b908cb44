/*
 * Holds a list of tblModoPagamento items. Each item is created through new T(), which the new()
 * constraint allows, and is then attached to the list's database with CreateDatabase.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblModoPagamento (procedimentos tblModoPagamento_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblModoPagamentoList<T> : DBEntityListBase<T, Sige3Database> where T : tblModoPagamento, new()
    {
        public tblModoPagamentoList(Sige3Database database) : base(database)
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
