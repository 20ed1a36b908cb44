/*
 * Keeps eight on/off note flags, all off at first, and packs them into the one-byte mask that
 * acceptor set commands carry.
 */
namespace QuabeLor.Hardware.NoteReaders.JCM.Bills
{
    public class BillsBase
    {
        protected bool[] bills;

        public BillsBase()
        {
            bills = new bool[8];
            for (int i = 0; i < 8; i++)
                bills[i] = false;
        }

        /// <summary>
        /// Bit i is set when slot i is off: with slots 1 to 3 on and the rest off, the mask is
        /// 1+16+32+64+128 = 0xF1.
        /// </summary>
        internal virtual byte GetByte()
        {
            int bit = 1;
            byte frameData = 0;
            for (int i = 0; i < 8; i++)        // bits increasing value to left
            {
                if (!bills[i])
                    frameData += (byte)(bit);     // inhibit status
                bit = bit * 2;
            }
            return frameData;
        }

    }
}
