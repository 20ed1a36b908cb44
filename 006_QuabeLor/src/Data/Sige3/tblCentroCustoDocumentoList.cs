/*
 * Holds tblCentroCustoDocumento items of a concrete type T. CreateItem builds each one with T's
 * parameterless constructor, then hands it the list's database through CreateDatabase, since that
 * constructor receives none.
 */
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCentroCustoDocumento (procedimentos tblCentroCustoDocumento_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCentroCustoDocumentoList<T> : DBEntityListBase<T, Sige3Database> where T : tblCentroCustoDocumento, new()
    {
        public tblCentroCustoDocumentoList(Sige3Database database) : base(database)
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
