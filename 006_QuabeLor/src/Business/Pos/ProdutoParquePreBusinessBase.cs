/*
 * Prices a prepaid parking product by asking the product's business object for its plain product
 * price. It passes null for both leading arguments and 0 for the last one. The product comes from
 * the parent on every read, and when the parent has none the price is all zeros.
 */
using QuabeLor.Business.Produtos;

namespace QuabeLor.Business.Pos
{
    public class ProdutoParquePreBusinessBase
    {
        protected IProdutoParquePre _parent;
        protected ItblProduto _produto
        {
            get
            {
                return _parent.Produto;
            }
        }

        public ProdutoParquePreBusinessBase(IProdutoParquePre parent)
        {
            _parent = parent;
        }

        #region Privates

        private ItblUtilizador GetUtilizador(ItblUtilizadorConta conta)
        {
            if (conta == null)
                return null;
            else
                return conta.GetBusiness().GetUtilizador();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Unlike the session line's GetPrecoParquePre, no account is passed here.
        /// </summary>
        internal PrecoProduto GetPreco()
        {
            if (_produto != null)
                    return _produto.GetBusiness().GetPrecoProduto(null, null, 0);
            else
                return new PrecoProduto(0, 0, 0, 0);
        }

        #endregion
    }
}
