/*
 * Typed list of tblAvencaPeriodicidade entities bound to a Sige3Database; it adds only the element
 * factory to the shared list base.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblAvencaPeriodicidade (procedimentos tblAvencaPeriodicidade_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblAvencaPeriodicidadeList<T> : DBEntityListBase<T, Sige3Database> where T : tblAvencaPeriodicidade, new()
    {
        public tblAvencaPeriodicidadeList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // new T() is allowed by the new() constraint; CreateDatabase then attaches the list's
            // database to the item before it is returned.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
