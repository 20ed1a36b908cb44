/*
 * Holds a list of deposit period rows. CreateItem makes each entry and binds it to the list's
 * database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblProdutoCaucao (procedimentos tblProdutoCaucao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblProdutoCaucaoList<T> : DBEntityListBase<T, Sige3Database> where T : tblProdutoCaucao, new()
    {
        public tblProdutoCaucaoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The entity is abstract, so T must be a concrete subclass whose parameterless
            // constructor leaves the database to CreateDatabase.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

    }
}
