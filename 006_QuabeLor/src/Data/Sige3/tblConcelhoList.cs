/*
 * Typed list of tblConcelho items. Each item is built with T's parameterless constructor and bound
 * to the list's database through CreateDatabase.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblConcelho (procedimentos tblConcelho_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblConcelhoList<T> : DBEntityListBase<T, Sige3Database> where T : tblConcelho, new()
    {
        public tblConcelhoList(Sige3Database database) : base(database)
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
