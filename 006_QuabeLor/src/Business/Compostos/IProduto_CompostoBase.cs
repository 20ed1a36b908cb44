/*
 * Abstract base for an object tied to one product that reports whether the product is composite
 * and returns its component and composition lists, all left to subclasses.
 */
using QuabeLor.Business.Interfaces;
using QuabeLor.Data;

namespace QuabeLor.Business.Compostos
{
    public abstract class IProduto_CompostoBase
    {
        protected ItblProdutoBase _parent;
        public abstract ItblProdutoCompostoList GetComponentes();
        public abstract ItblProdutoCompostoList GetComposicao();

        public abstract bool IsComposto { get; set; }

        public IProduto_CompostoBase(ItblProdutoBase parent)
        {
            _parent = parent;
        }
    }
}
