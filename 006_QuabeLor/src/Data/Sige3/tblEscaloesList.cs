/*
 * Typed list of tblEscaloes rows with no filtered loaders; CreateItem builds each element with new
 * T() and hands it the list's Sige3Database before returning it.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblEscaloes (procedimentos tblEscaloes_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblEscaloesList<T> : DBEntityListBase<T, Sige3Database> where T : tblEscaloes, new()
    {
        public tblEscaloesList(Sige3Database database) : base(database)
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
