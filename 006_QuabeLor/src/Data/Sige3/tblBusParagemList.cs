/*
 * Typed list of tblBusParagem rows bound to one Sige3Database. CreateItem builds each T with its
 * parameterless constructor and attaches the list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblBusParagem (procedimentos tblBusParagem_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblBusParagemList<T> : DBEntityListBase<T, Sige3Database> where T : tblBusParagem, new()
    {
        public tblBusParagemList(Sige3Database database) : base(database)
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
