/*
 * Loads tblUtilizadorProdutoPreco items through the base list's LoadFromSP, either by product or
 * by user; each call passes one stored-procedure name and one id. CreateItem builds items with the
 * parameterless constructor that new() requires and then attaches the database, since new T()
 * cannot take arguments.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblUtilizadorProdutoPreco (procedimentos tblUtilizadorProdutoPreco_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblUtilizadorProdutoPrecoList<T> : DBEntityListBase<T, Sige3Database> where T : tblUtilizadorProdutoPreco, new()
    {
        public tblUtilizadorProdutoPrecoList(Sige3Database database) : base(database)
        {
        }

        protected override T CreateItem(Sige3Database database)
        {
            T item = new T();
            item.CreateDatabase(database);
            return item;
        }

        public void SelectRowByProduto(long ProdutoID)
        {
            LoadFromSP("tblUtilizadorProdutoPreco_SelectRowByProduto", ProdutoID);
        }

        public void SelectRowByUtilizador(long UtilizadorID)
        {
            LoadFromSP("tblUtilizadorProdutoPreco_SelectRowByUtilizador", UtilizadorID);
        }
    }
}
