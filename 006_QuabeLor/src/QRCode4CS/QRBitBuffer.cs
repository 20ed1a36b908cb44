using System.Collections.Generic;

namespace QRCode4CS
{
    /// <summary>Sequência de bits do código QR, escrita do bit mais significativo para o menos.</summary>
    public class QRBitBuffer
    {
        private readonly List<bool> m_bits = new List<bool>();


        public void Put(int num, int length)
        {
            for (int i = length - 1; i >= 0; i--)
                m_bits.Add(((num >> i) & 1) == 1);
        }
    }
}
