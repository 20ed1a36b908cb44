/*
 * Typed list of product-restriction rows. CreateItem makes each element with new T and gives it
 * the list's database. SelectRowByProduto loads one product's restrictions by passing its ID to a
 * stored procedure.
 */
using System;
using QuabeLor.Business;

namespace QuabeLor.Data.Sige3
{
    /// <summary>
    /// Lista de tblProdutoRestricao (procedimentos tblProdutoRestricao_SelectAll, ...; ver tblIva.cs).
    /// </summary>
    [Serializable]
    public class tblProdutoRestricaoList<T> : DBEntityListBase<T, Sige3Database> where T : tblProdutoRestricao, new()
    {
        public tblProdutoRestricaoList(Sige3Database database) : base(database)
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
            LoadFromSP("tblProdutoRestricao_SelectRowByProduto", ProdutoID);
        }
    }
}
