/*
 * Holds a typed list of tblProduto items with no query methods of its own; it only supplies
 * CreateItem, which builds each T and binds it to the list's Sige3Database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblProduto (procedimentos tblProduto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblProdutoList<T> : DBEntityListBase<T, Sige3Database> where T : tblProduto, new()
    {
        public tblProdutoList(Sige3Database database) : base(database)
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
