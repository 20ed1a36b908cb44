/*
 * Typed list of tblProdutoParquePre rows. CreateItem calls CreateDatabase on each new T with the
 * list's database, and SelectRowByProduto is its only finder.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblProdutoParquePre (procedimentos tblProdutoParquePre_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblProdutoParquePreList<T> : DBEntityListBase<T, Sige3Database> where T : tblProdutoParquePre, new()
    {
        public tblProdutoParquePreList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The where T : new() constraint is what allows this parameterless construction of
            // each row.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByProduto(long ProdutoID)
        {
            LoadFromSP("tblProdutoParquePre_SelectRowByProduto", ProdutoID);
        }
    }
}
