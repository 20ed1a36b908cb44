/*
 * Holds a list of supplier price rows. SelectRowByProduto loads them through a stored procedure
 * from one product id, and CreateItem binds each new entry to the list's database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblProdutoFornecedor (procedimentos tblProdutoFornecedor_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblProdutoFornecedorList<T> : DBEntityListBase<T, Sige3Database> where T : tblProdutoFornecedor, new()
    {
        public tblProdutoFornecedorList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // The entity is abstract, so T must be a concrete subclass. Its parameterless
            // constructor leaves the database to CreateDatabase.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByProduto(long ProdutoID)
        {
            LoadFromSP("tblProdutoFornecedor_SelectRowByProduto", ProdutoID);
        }
    }
}
