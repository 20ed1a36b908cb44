/*
 * Typed list of tblProdutoPrecoTipos rows with no extra selectors. CreateItem makes each element
 * with new T and passes it the list's database through CreateDatabase.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblProdutoPrecoTipos (procedimentos tblProdutoPrecoTipos_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblProdutoPrecoTiposList<T> : DBEntityListBase<T, Sige3Database> where T : tblProdutoPrecoTipos, new()
    {
        public tblProdutoPrecoTiposList(Sige3Database database) : base(database)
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
