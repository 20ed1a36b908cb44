/*
 * Typed list of tblFornecedor rows. CreateItem makes each element with the parameterless
 * constructor that the new() constraint demands, then passes the list's database to it through
 * CreateDatabase.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblFornecedor (procedimentos tblFornecedor_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblFornecedorList<T> : DBEntityListBase<T, Sige3Database> where T : tblFornecedor, new()
    {
        public tblFornecedorList(Sige3Database database) : base(database)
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
