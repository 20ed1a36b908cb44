/*
 * Polynomials over coefficient arrays, highest term first, used by QR code generation. Products
 * are built by adding QRMath.GLog values, mapping them back with GExp and combining terms with
 * XOR. Mod repeatedly cancels the leading term against a divisor until the remainder is shorter.
 */
namespace QRCode4CS
{
    struct QRPolynomial
    {
        private int[] m_num;

        /// <summary>
        /// Drops leading zero coefficients, then appends shift zero terms; for example [0,0,3,5]
        /// with shift 2 becomes [3,5,0,0]. An all-zero input leaves only the shift zeros.
        /// </summary>
        public QRPolynomial(DataCache num, int shift)
        {
            if (num == null)
            {
                throw new Error();
            }
            var offset = 0;

            while (offset < num.Count && num[offset] == 0)
            {
                offset++;
            }

            this.m_num = new int[num.Count - offset + shift];
            for (var i = 0; i < num.Count - offset; i++)
            {
                this.m_num[i] = num[i + offset];
            }
        }

        public int Get(int index)
        {
            return this.m_num[index];
        }

        public int GetLength()
        {
            return this.m_num.Length;
        }

        public QRPolynomial Multiply(QRPolynomial e)
        {
            // A product of lengths m and n has m+n-1 coefficients, starting at zero before the XOR
            // accumulation.
            var num = new DataCache(this.GetLength() + e.GetLength() - 1);

            for (var i = 0; i < this.GetLength(); i++)
            {
                for (var j = 0; j < e.GetLength(); j++)
                {
                    num[i + j] ^= QRMath.GExp(QRMath.GLog(this.Get(i)) + QRMath.GLog(e.Get(j)));
                }
            }

            return new QRPolynomial(num, 0);
        }

        public QRPolynomial Mod(QRPolynomial e)
        {
            // A polynomial shorter than the divisor is already the remainder.
            if (this.GetLength() - e.GetLength() < 0)
                return this;

            // The ratio is the log-space factor that scales e so that its first term lines up with
            // this one's.
            var ratio = QRMath.GLog(this.Get(0)) - QRMath.GLog(e.Get(0));

            var num = new DataCache(this.GetLength());
            for (var i = 0; i < this.GetLength(); i++)
            {
                num[i] = this.Get(i);
            }

            for (var i = 0; i < e.GetLength(); i++)
            {
                num[i] ^= QRMath.GExp(QRMath.GLog(e.Get(i)) + ratio);
            }
            // recursive call
            return new QRPolynomial(num, 0).Mod(e);
        }
    }
}
