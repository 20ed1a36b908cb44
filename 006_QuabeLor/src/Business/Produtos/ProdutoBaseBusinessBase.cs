/*
 * Wraps a product row and exposes its base price, VAT-inclusive base price, average cost and type.
 * The type is stored as an integer and converted to ProdutoTipos and back.
 */
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Interfaces;

namespace QuabeLor.Business.Produtos
{
    public class ProdutoBaseBusinessBase
    {
        protected ItblProdutoBase dc = null;

        public ProdutoBaseBusinessBase(ItblProdutoBase row)
        {
            dc = row;
        }

        protected internal decimal GetPreco()
        {
            return dc.PrecoBase;
        }

        protected internal decimal GetPrecoComIva()
        {
            return dc.PrecoBaseComIva;
        }

        protected internal decimal GetPrecoCusto()
        {
            return dc.PrecoMedioCusto;
        }

        /// <summary>
        /// The cast does no range check, so an integer that matches no enum member still becomes a
        /// ProdutoTipos value.
        /// </summary>
        public ProdutoTipos Tipo
        {
            get { return (ProdutoTipos)dc.Tipo; }
            set { dc.Tipo = (int)value; }
        }
    }
}
