/*
 * Typed list of tblBusAutocarro rows bound to one Sige3Database. CreateItem makes each item with
 * T's parameterless constructor and attaches the list's database before returning it.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBusAutocarro (procedimentos tblBusAutocarro_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBusAutocarroList<T> : DBEntityListBase<T, Sige3Database> where T : tblBusAutocarro, new()
    {
        public tblBusAutocarroList(Sige3Database database) : base(database)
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
