/*
 * Adds a penalty amount and flag to the two-part price kept by IPrecoBase. The penalty counts in
 * the first part and in the overall totals, and the method below writes both price and penalty
 * onto a document line.
 */
using QuabeLor;
using QuabeLor.Business.Documentos;

namespace QuabeLor.Business.Produtos
{
    public abstract class IPreco : IPrecoBase
    {
        protected decimal _multa     = decimal.Zero;
        protected bool    _isMulta     = false;

        /// <summary>
        /// These hide the base totals of the same name. Through an IPreco reference the penalty
        /// counts in Total and Total1 but not in Total2.
        /// </summary>
        public decimal Total { get { return _valor + _valor2 + _multa; } }
        public decimal Total1 { get { return _valor + _multa; } }
        public decimal Total2 { get { return _valor2; } }

        public decimal TotalComIVa { get { return MioConv.Arredondamento(_valorcomiva + _valor2comiva + _multa); } }
        public decimal Total1ComIva { get { return MioConv.Arredondamento(_valorcomiva + _multa); } }
        public decimal Total2ComIva { get { return MioConv.Arredondamento(_valor2comiva); } }

        /// <summary>
        /// This is a separate virtual method, not an override of IPrecoBase.FillDocumentoLinha,
        /// because its parameter type differs; it also sets the penalty fields.
        /// </summary>
        public virtual void FillDocumentoLinha(ItblDocumentoLinha dl)
        {
            if (dl == null) return;
            dl.PrecoUnitario = _valor;
            dl.PrecoUnitario2 = _valor2;
            dl.IsMulta = _isMulta;
            dl.Multa = _multa;
        }

        public static void ClearDocumentoLinha(ItblDocumentoLinha dl)
        {
            if (dl == null) return;
            dl.PrecoUnitario  = 0;
            dl.PrecoUnitario2 = 0;
            dl.IsMulta        = false;
            dl.Multa          = 0;
        }
    }
}
