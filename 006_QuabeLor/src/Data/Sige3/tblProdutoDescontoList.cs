/*
 * Holds a list of product discount rows. SelectRowByProduto loads them through a stored procedure
 * from one product id, and CreateItem binds each new entry to the list's database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblProdutoDesconto (procedimentos tblProdutoDesconto_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblProdutoDescontoList<T> : DBEntityListBase<T, Sige3Database> where T : tblProdutoDesconto, new()
    {
        public tblProdutoDescontoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The entity is abstract, so T supplies the concrete type. Its parameterless
            // constructor leaves the database to CreateDatabase.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByProduto(long ProdutoID)
        {
            LoadFromSP("tblProdutoDesconto_SelectRowByProduto", ProdutoID);
        }
    }
}
