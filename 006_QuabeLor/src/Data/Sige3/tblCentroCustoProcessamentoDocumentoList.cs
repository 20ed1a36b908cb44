/*
 * Holds tblCentroCustoProcessamentoDocumento items of a concrete type T. CreateItem makes each one
 * through the new() constraint, which passes no database, and then gives it the list's database
 * via CreateDatabase before returning it.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCentroCustoProcessamentoDocumento (procedimentos tblCentroCustoProcessamentoDocumento_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCentroCustoProcessamentoDocumentoList<T> : DBEntityListBase<T, Sige3Database> where T : tblCentroCustoProcessamentoDocumento, new()
    {
        public tblCentroCustoProcessamentoDocumentoList(Sige3Database database) : base(database)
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
