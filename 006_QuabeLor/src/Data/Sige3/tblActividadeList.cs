/*
 * Typed list of tblActividade rows on a Sige3Database. It has no select method of its own, so
 * loading goes through the base list, with CreateItem binding each new element to the database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblActividade (procedimentos tblActividade_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblActividadeList<T> : DBEntityListBase<T, Sige3Database> where T : tblActividade, new()
    {
        public tblActividadeList(Sige3Database database) : base(database)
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
