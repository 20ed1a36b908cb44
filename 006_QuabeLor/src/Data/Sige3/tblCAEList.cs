/*
 * Typed list of tblCAE entities. Its only addition is CreateItem, which makes each item with new
 * T() and attaches it to the database passed in.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCAE (procedimentos tblCAE_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCAEList<T> : DBEntityListBase<T, Sige3Database> where T : tblCAE, new()
    {
        public tblCAEList(Sige3Database database) : base(database)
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
