/*
 * Typed list of tblProdutoParquePos rows. Apart from its item type and procedure name, it has the
 * same shape as tblProdutoParquePreList: CreateItem builds the rows, and there is one finder by
 * product.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblProdutoParquePos (procedimentos tblProdutoParquePos_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblProdutoParquePosList<T> : DBEntityListBase<T, Sige3Database> where T : tblProdutoParquePos, new()
    {
        public tblProdutoParquePosList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        /// <summary>
        /// Runs tblProdutoParquePos_SelectRowByProduto through LoadFromSP, with ProdutoID as its
        /// only argument.
        /// </summary>
        public void SelectRowByProduto(long ProdutoID)
        {
            LoadFromSP("tblProdutoParquePos_SelectRowByProduto", ProdutoID);
        }
    }
}
