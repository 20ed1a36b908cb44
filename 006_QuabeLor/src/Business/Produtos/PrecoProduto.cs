/*
 * Arithmetic on two-part product prices in which no shown operation changes the instance it is
 * called on. Each operation returns a new PrecoProduto that carries the net and VAT-inclusive
 * values side by side and keeps the discount. Additions start from a memberwise copy; subtraction,
 * multiplication and division go through the five-argument constructor.
 */
namespace QuabeLor.Business.Produtos
{
    public class PrecoProduto : IPreco
    {
        /// <summary>
        /// Without VAT-inclusive inputs, the VAT-inclusive values equal the net ones and the
        /// discount stays zero.
        /// </summary>
        public PrecoProduto(decimal valor, decimal valor2)
        {
            _valor   = valor;
            _valor2  = valor2;
            _valorcomiva = valor;
            _valor2comiva = valor2;
        }

        public PrecoProduto(decimal valor, decimal valor2, decimal valorcomiva, decimal valor2comiva)
        {
            _valor = valor;
            _valor2 = valor2;
            _valorcomiva = valorcomiva;
            _valor2comiva = valor2comiva;
        }

        public PrecoProduto(decimal valor, decimal valor2, decimal valorcomiva, decimal valor2comiva, double desconto)
        {
            _valor = valor;
            _valor2 = valor2;
            _valorcomiva = valorcomiva;
            _valor2comiva = valor2comiva;
            _desconto = desconto;
        }

        public double Desconto { get { return _desconto; } }
        public decimal Valor  { get { return _valor;   } }
        public decimal Valor2 { get { return _valor2;  } }
        public decimal ValorComIva { get { return _valorcomiva; } }
        public decimal Valor2ComIva { get { return _valor2comiva; } }

        /// <summary>
        /// Adds only the net parts and keeps this price's VAT-inclusive values and penalty as they
        /// are; a null argument returns an unchanged copy.
        /// </summary>
        public PrecoProduto SomadoCom(PrecoProduto preco)
        {
            PrecoProduto pp = Clone();
            if (preco == null) return pp;
            pp._valor  += preco.Valor;
            pp._valor2 += preco.Valor2;
            return pp;
        }

        /// <summary>
        /// Because preco is typed as IPreco, Total1 and Total1ComIva include its penalty, and the
        /// VAT-inclusive amounts are rounded by MioConv.Arredondamento before they are added.
        /// </summary>
        public PrecoProduto SomadoCom(IPreco preco)
        {
            PrecoProduto pp = Clone();
            if (preco == null) return pp;
            pp._valor += preco.Total1;
            pp._valor2 += preco.Total2;
            pp._valorcomiva += preco.Total1ComIva;
            pp._valor2comiva += preco.Total2ComIva;
            return pp;
        }

        public PrecoProduto SomadoCom(decimal v)
        {
            // Overload resolution sends this call to the PrecoProduto overload, so only the net
            // first part grows: 10 net and 12.30 with VAT, plus 5, gives 15 net and still 12.30
            // with VAT.
            return SomadoCom(new PrecoProduto(v, 0, 0, 0, Desconto));
        }

        /// <summary>
        /// The VAT-inclusive results subtract the other price's VAT-inclusive values.
        /// </summary>
        public PrecoProduto SubtraidoDe(PrecoProduto valor)
        {
            return new PrecoProduto(Valor - valor.Valor, Valor2 - valor.Valor2, ValorComIva - valor.ValorComIva, Valor2ComIva - valor.Valor2ComIva, Desconto);
        }

        public PrecoProduto SubtraidoDe(decimal valor)
        {
            // Takes the amount from both the net and the VAT-inclusive first part and leaves the
            // second part alone: 10/4 with 12.30/4.92, minus 2, gives 8/4 with 10.30/4.92.
            return new PrecoProduto(Valor - valor, Valor2, ValorComIva - valor, Valor2ComIva, Desconto);
        }

        public PrecoProduto MultiplicadoPor(int valor)
        {
            return new PrecoProduto(Valor * valor, Valor2 * valor, ValorComIva * valor, Valor2ComIva * valor, Desconto);
        }

        public PrecoProduto MultiplicadoPor(double valor)
        {
            // The explicit double-to-decimal conversion throws OverflowException for NaN, infinity
            // or values outside decimal's range.
            return new PrecoProduto(Valor * (decimal)valor, Valor2 * (decimal)valor, ValorComIva * (decimal)valor, Valor2ComIva * (decimal)valor, Desconto);
        }

        public PrecoProduto DivididoPor(int valor)
        {
            return new PrecoProduto(Valor / valor, Valor2 / valor, ValorComIva / valor, Valor2ComIva / valor, Desconto);
        }

        private PrecoProduto Clone()
        {
            return (PrecoProduto)MemberwiseClone();
        }

        public bool IsGreaterThan(PrecoProduto preco)
        {
            // Requires the first net part to be strictly greater but the second only not smaller.
            // VAT-inclusive values and penalties are not compared, so 0/5 against 0/0 is false.
            return (this.Valor > preco.Valor && this.Valor2 >= preco.Valor2);
        }

        public bool IsGreaterThanZero()
        {
            return IsGreaterThan(PrecoProduto.Zero());
        }

        public static PrecoProduto Zero()
        {
            return new PrecoProduto(0, 0, 0, 0);
        }

        internal PrecoProduto MultiplicadoPorDesconto()
        {
            // With _desconto 15 the factor is 0.85, so 20 becomes 17. The result keeps the same
            // discount, so calling this again discounts once more.
            return MultiplicadoPor((100 - _desconto) / 100);
        }
    }
}
