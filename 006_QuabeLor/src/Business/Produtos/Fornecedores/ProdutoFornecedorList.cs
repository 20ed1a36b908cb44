/*
 * Typed list of product-supplier rows, selectable by product or, by filtering in memory, by
 * supplier.
 */
using System;
using QuabeLor.Business.Terceiros;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Fornecedores
{
    [Serializable]
    public class ProdutoFornecedorList : tblProdutoFornecedorList<ProdutoFornecedor>
    {
        public ProdutoFornecedorList() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoFornecedorList(Sige3Database database) : base(database)
        {
        }

        public static ProdutoFornecedorList GetByProduto(Produto produto)
        {
            ProdutoFornecedorList l = new ProdutoFornecedorList(Sige3AppBase.Database);
            if (produto != null) l.SelectRowByProduto(produto.ID);
            return l;
        }

        /// <summary>Os produtos que o fornecedor fornece.</summary>
        public static ProdutoFornecedorList GetByFornecedor(Terceiro fornecedor)
        {
            ProdutoFornecedorList l = new ProdutoFornecedorList(Sige3AppBase.Database);
            // Loads every supplier row and filters here, so the cost grows with the whole table
            // rather than with this supplier's products.
            l.SelectAll();
            // A null supplier removes every row, giving an empty list. Otherwise only rows whose
            // refTerceiro equals the supplier's ID stay.
            l.RemoveAll(p => fornecedor == null || p.refTerceiro != fornecedor.ID);
            return l;
        }
    }
}
