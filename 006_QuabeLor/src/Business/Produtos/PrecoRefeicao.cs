/*
 * Meal price with two net parts and a penalty, whose VAT-inclusive values always mirror the net
 * ones. Scaling returns new instances, and filling a document line adds the penalty to the first
 * unit price only.
 */
namespace QuabeLor.Business.Produtos
{
    public class PrecoRefeicao : IPreco
    {
        public PrecoRefeicao(decimal valor, bool isMulta, decimal multa)
        {
            _valor   = valor;
            _isMulta = isMulta;
            _multa   = multa;
            _valorcomiva = valor;
        }

        public PrecoRefeicao(decimal valor, decimal valor2, bool isMulta, decimal multa)
        {
            _valor = valor;
            _valor2 = valor2;
            _isMulta = isMulta;
            _multa = multa;
            _valorcomiva = valor;
            _valor2comiva = valor2;
        }
        /// <summary>
        /// Both parts count here, and PrecoComMulta adds the penalty once on top of them.
        /// </summary>
        public decimal PrecoSemMulta { get { return _valor+_valor2; } }
        public decimal PrecoComMulta { get { return _valor + _valor2 + _multa; } }
        public bool IsMulta { get { return _isMulta; } }
        public decimal Multa { get { return _multa; } }

        public override void FillDocumentoLinha(Documentos.ItblDocumentoLinha dl)
        {
            base.FillDocumentoLinha(dl);
            if (dl == null) return;
            // PrecoUnitario2 keeps the second part set by the base call; only the first unit price
            // has the penalty added.
            dl.PrecoUnitario = _valor + _multa;
        }

        public PrecoRefeicao MultiplicadoPor(double n)
        {
            // Converting n to decimal throws OverflowException for NaN, infinity or out-of-range
            // values.
            return new PrecoRefeicao(_valor * (decimal)n, _valor2 * (decimal)n, IsMulta, Multa * (decimal)n);
        }

        public PrecoRefeicao DivididoPor(int n)
        {
            return new PrecoRefeicao(_valor / n, _valor2 / n, IsMulta, Multa / n);
        }

        private PrecoRefeicao Clone()
        {
            return (PrecoRefeicao)MemberwiseClone();
        }

        public static PrecoRefeicao Zero()
        {
            return new PrecoRefeicao(0, false, 0);
        }
    }
}
