/*
 * Typed list of tblCestoCompraProdutosTerceiro rows with no query methods of its own. It only
 * supplies CreateItem, which builds a concrete T per row and gives it this list's database.
 */
using QuabeLor.Business;
using System;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblCestoCompraProdutosTerceiro (procedimentos tblCestoCompraProdutosTerceiro_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblCestoCompraProdutosTerceiroList<T> : DBEntityListBase<T, Sige3Database> where T : tblCestoCompraProdutosTerceiro, new()
    {
        public tblCestoCompraProdutosTerceiroList(Sige3Database database) : base(database)
        {
        }

        /// <summary>
        /// The new() constraint on T is what allows new T() here.
        /// </summary>
        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }
    }
}
