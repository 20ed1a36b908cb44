/*
 * Typed list of per-establishment price rows. Each element comes from CreateItem, which makes a
 * new T and hands it the list's database. SelectRowByProduto loads the rows for one product
 * through a stored procedure.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblProdutoPrecoEstabelecimento (procedimentos tblProdutoPrecoEstabelecimento_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblProdutoPrecoEstabelecimentoList<T> : DBEntityListBase<T, Sige3Database> where T : tblProdutoPrecoEstabelecimento, new()
    {
        public tblProdutoPrecoEstabelecimentoList(Sige3Database database) : base(database)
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
            LoadFromSP("tblProdutoPrecoEstabelecimento_SelectRowByProduto", ProdutoID);
        }
    }
}
