/*
 * Holds a string as 8-bit byte-mode QR data and writes each character into a QRBitBuffer as an
 * 8-bit value.
 */
namespace QRCode4CS
{
    public struct QR8bitByte
    {
        public QRMode Mode { get; private set; }
        string m_data { get; set; }
        public QR8bitByte(string data) : this()
        {
            this.m_data = data;
            this.Mode = QRMode.MODE_8BIT_BYTE;
        }

        public int Length
        {
            get { return this.m_data.Length; }
        }

        /// <summary>
        /// Passes each char straight to Put with width 8, so only the low 8 bits of a code unit can
        /// be kept.
        /// </summary>
        public void Write(QRBitBuffer buffer)
        {
            for (var i = 0; i < this.m_data.Length; i++)
            {
                buffer.Put(this.m_data[i], 8);
            }
        }
    }
}
