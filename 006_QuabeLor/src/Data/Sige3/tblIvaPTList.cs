/*
 * Holds a collection of tblIvaPT rows, creating each item with a parameterless constructor and
 * attaching the list's database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblIvaPT (procedimentos tblIvaPT_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblIvaPTList<T> : DBEntityListBase<T, Sige3Database> where T : tblIvaPT, new()
    {
        public tblIvaPTList(Sige3Database database) : base(database)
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
