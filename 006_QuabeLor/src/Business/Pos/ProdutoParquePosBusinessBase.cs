/*
 * Prices a pay-on-exit parking product by asking the product's business object for the amount
 * still unpaid on a list of parking accesses. The product is read through the parent on every
 * access, so it reflects whatever the parent holds at that moment. A missing product gives an
 * all-zero price instead of a call on null.
 */
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Interfaces;

namespace QuabeLor.Business.Pos
{
    public class ProdutoParquePosBusinessBase
    {
        protected IProdutoParquePos _parent;
        protected ItblProduto _produto
        {
            get
            {
                return _parent.Produto;
            }
        }

        public ProdutoParquePosBusinessBase(IProdutoParquePos parent)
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
        /// ap is passed on unchanged; the unpaid amount is computed by the product's business
        /// object, not here.
        /// </summary>
        internal PrecoProduto GetPreco(ItblAcessoParqueList ap)
        {
            if (_produto != null)
                return _produto.GetBusiness().GetPrecoParquePorPagar(ap);
            else
                return new PrecoProduto(0, 0, 0, 0);
        }

        #endregion
    }
}
