/*
 * Typed collection of tblREAPTransaction rows; CreateItem builds each element through the
 * parameterless constructor that new() requires and then binds it to the Sige3Database it is given
 * with CreateDatabase.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblREAPTransaction (procedimentos tblREAPTransaction_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblREAPTransactionList<T> : DBEntityListBase<T, Sige3Database> where T : tblREAPTransaction, new()
    {
        public tblREAPTransactionList(Sige3Database database) : base(database)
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
