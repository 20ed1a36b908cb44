/*
 * Holds a list of escalão price rows. SelectRowByProduto fills it through a stored procedure from
 * one product id, and CreateItem binds each new entry to the list's database.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblProdutoEscalao (procedimentos tblProdutoEscalao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblProdutoEscalaoList<T> : DBEntityListBase<T, Sige3Database> where T : tblProdutoEscalao, new()
    {
        public tblProdutoEscalaoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            // T must be a concrete subclass of the abstract entity. Its parameterless constructor
            // leaves the database unset until CreateDatabase.
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByProduto(long ProdutoID)
        {
            LoadFromSP("tblProdutoEscalao_SelectRowByProduto", ProdutoID);
        }
    }
}
