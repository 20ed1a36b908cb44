/*
 * Price with a single net part and a penalty, optionally prorated by a day count. When it fills a
 * document line, the penalty goes into both the unit price and the penalty field.
 */
using System;

namespace QuabeLor.Business.Produtos
{
    [Serializable]
    public class PrecoProlongamento : IPreco
    {
        public PrecoProlongamento(decimal valor, bool isMulta, decimal multa)
        {
            _valor   = valor;
            _isMulta = isMulta;
            _multa   = multa;
        }
        /// <summary>
        /// With especificardias set, valor is divided by 22, multiplied by dias and rounded to two
        /// decimals using banker's rounding: 100 over 1 day gives 4.55.
        /// </summary>
        public PrecoProlongamento(decimal valor, bool isMulta, decimal multa, bool especificardias, int dias)
        {
            if (especificardias)
            {
                _valor = ((valor / 22) * dias);
                _valor = Math.Round(_valor, 2, MidpointRounding.ToEven);
            }
            else _valor = valor;
            _isMulta = isMulta;
            _multa = multa;
        }

        public decimal PrecoSemMulta { get { return _valor; } }
        public decimal PrecoComMulta { get { return _valor + _multa; } }
        public bool IsMulta { get { return _isMulta; } }
        public decimal Multa { get { return _multa; } }

        /// <summary>
        /// The base call sets PrecoUnitario to the net value and Multa to the penalty. Overwriting
        /// PrecoUnitario afterwards means a value of 15 with a 2 penalty gives a unit price of 17
        /// and a Multa of 2.
        /// </summary>
        public override void FillDocumentoLinha(Documentos.ItblDocumentoLinha dl)
        {
            base.FillDocumentoLinha(dl);
            if (dl == null) return;
            dl.PrecoUnitario = _valor + _multa;
        }

        public PrecoProlongamento MultiplicadoPor(int n)
        {
            // Uses the three-argument constructor, so proration is not applied again and the
            // penalty is scaled as well.
            return new PrecoProlongamento(_valor * n, IsMulta, Multa * n);
        }

        public PrecoProlongamento DivididoPor(int n)
        {
            return new PrecoProlongamento(_valor / n, IsMulta, Multa / n);
        }

        private PrecoProlongamento Clone()
        {
            return (PrecoProlongamento)MemberwiseClone();
        }

        public static PrecoProlongamento Zero()
        {
            return new PrecoProlongamento(0, false, 0);
        }
    }
}
