/*
 * Decodes one reply frame from the note reader by treating each char as a byte and reading single
 * bits. Byte 2 holds the acknowledge bit, byte 3 the movement status, byte 4 the error and cash
 * box bits, and byte 5 the power-up, command and failure bits together with a three-bit note code.
 * The constructor checks no length; VtiMatrix builds a frame only after FrameChecksum has required
 * at least 11 chars.
 */
namespace QuabeLor.Hardware.NoteReaders
{
    public class VtiMatrixFrame
    {
        private byte[] buf;

        public VtiMatrixFrame(string frame)
        {
            // Each char keeps only its low 8 bits.
            buf = new byte[frame.Length];
            for (int i = 0; i < frame.Length; i++)
                buf[i] = (byte)frame[i];
        }

        public byte Ack
        {
            get { return (byte)(buf[2] & 0x01); }
        }

        public bool Idle
        {
            get { return (buf[3] & 0x01) > 0; }
        }
        public bool Accepting
        {
            get { return (buf[3] & 0x02) > 0; }
        }
        public bool Escrowed
        {
            get { return (buf[3] & 0x04) > 0; }
        }

        public bool Stacking
        {
            get { return (buf[3] & 0x08) > 0; }
        }

        public bool Stacked
        {
            get { return (buf[3] & 0x10) > 0; }
        }

        public bool Returning
        {
            get { return (buf[3] & 0x20) > 0; }
        }




        public bool Cheated
        {
            get { return (buf[4] & 0x01) > 0; }
        }
        public bool Rejected
        {
            get { return (buf[4] & 0x02) > 0; }
        }
        public bool Jammed
        {
            get { return (buf[4] & 0x04) > 0; }
        }

        public bool StackerFull
        {
            get { return (buf[4] & 0x80) > 0; }
        }

        public bool CashBoxPresent
        {
            get { return (buf[4] & 0x10) > 0; }
        }




        public bool PowerUp
        {
            get { return (buf[5] & 0x01) > 0; }
        }
        public bool InvalidCommand
        {
            get { return (buf[5] & 0x02) > 0; }
        }
        public bool Failure
        {
            get { return (buf[5] & 0x04) > 0; }
        }

        public bool Note5
        {
            get { return Note == 5; }
        }
        public bool Note10
        {
            get { return Note == 10; }
        }
        public bool Note20
        {
            get { return Note == 20; }
        }
        /// <summary>
        /// True whenever no known code is present, including frames that report no note at all.
        /// </summary>
        public bool NoteUnknown
        {
            get { return Note == 0; }
        }
        /// <summary>
        /// Bits 0x08, 0x10 and 0x20 of byte 5 add 1, 2 and 4 to a code. Codes 1, 2 and 3 give 5, 10
        /// and 20, and any other code, including 0 and 4 to 7, gives 0. Example: byte 5 = 0x18 sums
        /// to 3, so the note is 20.
        /// </summary>
        public byte Note
        {
            get
            {

                byte ret;
                byte b = 0;
                if ((buf[5] & 0x08) > 0)
                    b += 1;
                if ((buf[5] & 0x10) > 0)
                    b += 2;
                if ((buf[5] & 0x20) > 0)
                    b += 4;
                switch (b)
                {
                    case 1:
                        ret = 5;
                        break;
                    case 2:
                        ret = 10;
                        break;
                    case 3: ret = 20;
                        break;
                    default: ret = 0;
                        break;

                }
                return ret;
            }
        }
    }
}
