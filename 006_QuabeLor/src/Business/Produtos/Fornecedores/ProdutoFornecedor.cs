/*
 * Supplier row of a product. refTerceiro points at the supplying Terceiro and refProduto at the
 * product. Each reference is exposed as an object property that loads on read and, on write,
 * stores only the ID, with 0 for null.
 */
using System;
using QuabeLor.Business.Terceiros;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business.Produtos.Fornecedores
{
    /// <summary>
    /// Fornecedor (terceiro) de um produto, com o preço a que o fornece.
    /// </summary>
    [Serializable]
    public class ProdutoFornecedor : tblProdutoFornecedor
    {
        public ProdutoFornecedor() : base(Sige3AppBase.Database)
        {
        }

        public ProdutoFornecedor(Sige3Database database) : base(database)
        {
        }

        public override IDBEntityListBase GetListInstance()
        {
            return new ProdutoFornecedorList(Database);
        }

        public Terceiro Fornecedor
        {
            get { return refTerceiro == 0 ? null : Terceiro.GetByID(refTerceiro); }
            set { refTerceiro = value == null ? 0 : value.ID; }
        }

        /// <summary>
        /// Alias of refTerceiro under the supplier name. Both names read and write the same column.
        /// </summary>
        public long refFornecedor
        {
            get { return refTerceiro; }
            set { refTerceiro = value; }
        }

        public Produto Produto
        {
            get { return refProduto == 0 ? null : Produto.GetByID(refProduto); }
            set { refProduto = value == null ? 0 : value.ID; }
        }

        public string FornecedorNome
        {
            // Empty when no supplier is set; otherwise the Terceiro's DisplayName.
            get { return Fornecedor == null ? "" : Fornecedor.DisplayName; }
        }

        public string PrecoAsStr
        {
            get { return MioConv.MoneyToStr(Preco); }
        }
    }
}
