/*
 * Holds tblCentroCusto items of a concrete type T, which the new() constraint lets CreateItem
 * construct without arguments before giving it the list's database through CreateDatabase.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCentroCusto (procedimentos tblCentroCusto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCentroCustoList<T> : DBEntityListBase<T, Sige3Database> where T : tblCentroCusto, new()
    {
        public tblCentroCustoList(Sige3Database database) : base(database)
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
