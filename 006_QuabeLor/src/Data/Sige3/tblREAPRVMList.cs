/*
 * Typed list of tblREAPRVM rows with no extra selectors. CreateItem makes each element with new T
 * and hands it the list's database through CreateDatabase.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblREAPRVM (procedimentos tblREAPRVM_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblREAPRVMList<T> : DBEntityListBase<T, Sige3Database> where T : tblREAPRVM, new()
    {
        public tblREAPRVMList(Sige3Database database) : base(database)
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
