/*
 * List of tblIbanEntidade items with no loaders of its own. It only supplies the database to the
 * base list and builds each element via new T() followed by CreateDatabase.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblIbanEntidade (procedimentos tblIbanEntidade_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblIbanEntidadeList<T> : DBEntityListBase<T, Sige3Database> where T : tblIbanEntidade, new()
    {
        public tblIbanEntidadeList(Sige3Database database) : base(database)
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
