/*
 * Holds a price split into two parts, each with a net and a VAT-inclusive value, plus a discount.
 * It copies only the net parts onto a document line or resets them to zero.
 */
using QuabeLor.Business.Documentos;

namespace QuabeLor.Business.Produtos
{
    public abstract class IPrecoBase
    {
        protected decimal _valor      = decimal.Zero;
        protected decimal _valor2     = decimal.Zero;
        protected decimal _valorcomiva = decimal.Zero;
        protected decimal _valor2comiva = decimal.Zero;
        /// <summary>
        /// PrecoProduto.MultiplicadoPorDesconto reads this as a percentage; it plays no part in the
        /// totals here.
        /// </summary>
        protected double _desconto = 0;

        public decimal Total  { get { return _valor + _valor2; } }
        public decimal Total1 { get { return _valor;            } }
        public decimal Total2 { get { return _valor2; } }

        public virtual void FillDocumentoLinha(ItblDocumentoLinhaBase dl)
        {
            if (dl == null) return;
            dl.PrecoUnitario = _valor;
            dl.PrecoUnitario2 = _valor2;
        }

        public static void ClearDocumentoLinha(ItblDocumentoLinhaBase dl)
        {
            if (dl == null) return;
            dl.PrecoUnitario = 0;
            dl.PrecoUnitario2 = 0;
        }
    }
}
