/*
 * The static constructor builds the power and logarithm tables once, and GExp and GLog only look
 * values up in them.
 */
namespace QRCode4CS
{
    /// <summary>
    /// Aritmética de GF(2^8) do código QR (polinómio x^8+x^4+x^3+x^2+1): tabelas de exponencial e
    /// logaritmo de base 2.
    /// </summary>
    static class QRMath
    {
        private static readonly int[] EXP_TABLE = new int[256];
        private static readonly int[] LOG_TABLE = new int[256];

        static QRMath()
        {
            for (int i = 0; i < 8; i++)
                EXP_TABLE[i] = 1 << i;
            // The rule x^8 = x^4+x^3+x^2+1 gives EXP_TABLE[8] = 16^8^4^1 = 29.
            for (int i = 8; i < 256; i++)
                EXP_TABLE[i] = EXP_TABLE[i - 4] ^ EXP_TABLE[i - 5] ^ EXP_TABLE[i - 6] ^ EXP_TABLE[i - 8];
            // The loop stops at 254 because EXP_TABLE[255] is 1 again and would overwrite the
            // logarithm of 1 with 255.
            for (int i = 0; i < 255; i++)
                LOG_TABLE[EXP_TABLE[i]] = i;
        }

        public static int GLog(int n)
        {
            // Zero has no logarithm, so it throws here.
            if (n < 1)
                throw new Error("glog(" + n + ")");
            return LOG_TABLE[n];
        }

        /// <summary>
        /// Reduces the exponent modulo 255: 300 becomes 45 and -1 becomes 254.
        /// </summary>
        public static int GExp(int n)
        {
            while (n < 0) n += 255;
            while (n >= 256) n -= 255;
            return EXP_TABLE[n];
        }
    }
}
