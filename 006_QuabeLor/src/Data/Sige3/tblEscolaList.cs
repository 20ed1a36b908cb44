/*
 * Builds lists of tblEscola entities bound to a Sige3Database. Its one override creates each item
 * with the parameterless constructor that the new() constraint requires, then hands the item the
 * list's database before returning it.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblEscola (procedimentos tblEscola_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblEscolaList<T> : DBEntityListBase<T, Sige3Database> where T : tblEscola, new()
    {
        public tblEscolaList(Sige3Database database) : base(database)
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
