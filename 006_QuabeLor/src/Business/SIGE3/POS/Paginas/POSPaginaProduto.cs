/*
 * Places a product on a POS page. Produto fetches it by refProduto on the row's Database at each
 * read, and ProdutoNome turns it into display text.
 */
using System;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.SIGE3.POS.Paginas
{
    /// <summary>
    /// Produto numa página do POS (na posição Ordem).
    /// </summary>
    [Serializable]
    public class POSPaginaProduto : tblPOSPaginaProduto
    {
        public POSPaginaProduto() : base(Sige3AppBase.Database)
        {
        }

        public POSPaginaProduto(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new POSPaginaProdutoList(Database);
        }

        /// <summary>
        /// O produto colocado (refProduto).
        /// </summary>
        public Produtos.Produto Produto
        {
            // Zero refProduto means no product placed, so no lookup runs.
            get { return refProduto == 0 ? null : Produtos.Produto.GetByID(Database, refProduto); }
        }

        public string ProdutoNome
        {
            get
            {
                Produtos.Produto p = Produto;
                // The text shown is the product's Descricao, empty when there is no product.
                return p == null ? "" : p.Descricao;
            }
        }
    }
}
