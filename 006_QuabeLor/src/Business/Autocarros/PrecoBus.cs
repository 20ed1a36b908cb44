/*
 * Holds a single decimal price for bus products, storing the same amount in both price fields.
 * Multiplying returns a new instance instead of changing this one.
 */
using QuabeLor.Business.Produtos;

namespace QuabeLor.Business.Autocarros
{
    public class PrecoBus : IPreco
    {
        public PrecoBus(decimal preco)
        {
            _valor = preco;
            _valorcomiva = preco;
        }

        public PrecoBus MultiplicadoPor(int v)
        {
            return new PrecoBus(_valor * (decimal)v);
        }

        /// <summary>
        /// The double is converted to decimal, which throws for NaN, for infinity, or for values
        /// outside decimal's range.
        /// </summary>
        public PrecoBus MultiplicadoPor(double v)
        {
            return new PrecoBus(_valor * (decimal)v);
        }

        public static PrecoBus Zero()
        {
            return new PrecoBus(decimal.Zero);
        }

        public decimal Valor
        {
            get { return _valor; }
        }
    }
}
