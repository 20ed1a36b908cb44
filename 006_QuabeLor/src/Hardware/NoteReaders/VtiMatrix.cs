/*
 * Drives a note reader over a serial line at 9600 baud, 7 data bits, even parity. A 100 ms timer
 * sends a poll frame that carries an alternating acknowledge bit and the stack flag. Each reply
 * frame is cut from the buffer, checked by an XOR checksum, parsed by VtiMatrixFrame and reduced
 * to one NoteiroStatus. State changes are raised to subscribers, and the note value seen while
 * Escrowed is kept in lastnote and reported through RaiseNoteReaded once a Stacked reply arrives.
 * Close blocks the caller until the device reaches a resting state or five 500 ms checks have
 * passed, then stops polling and closes the port.
 */
using System;
using System.Timers;
using System.Threading;

namespace QuabeLor.Hardware.NoteReaders
{
    public class VtiMatrix : NoteReaderSerial
    {
        public enum NoteiroStatus
        {
            None = 0,
            Init = 1,
            Idle = 2,
            Accepting = 3,
            Escrowed = 4,
            Stacking = 5,
            Stacked = 6,
            Returning = 7,
            Cheated = 8,
            Rejected = 9,
            Jammed = 10,
            StackerFull = 11,
            CashBoxOut = 12,
            CashBoxPresent = 13,
            PowerUp = 14,
            NoAnswer = 15,
            InvalidCommand = 16,
            Failure = 17,
            NoteUnknown = 18
        }

        /// <summary>
        /// Last status derived from a valid reply; only changes to it are raised through
        /// RaiseStateChanged.
        /// </summary>
        NoteiroStatus state = NoteiroStatus.None;
        public NoteiroStatus State
        {
            get { return state; }
        }

        private System.Timers.Timer timerPool = null;
        private System.Timers.Timer timerClosing = null;
        bool InClosing = false;

        /// <summary>
        /// ackrcv holds the acknowledge bit of the last reply. The value 99 matches neither 0 nor
        /// 1, so after Open the first poll repeats the current ack instead of toggling it.
        /// </summary>
        byte ackrcv = 99;
        /// <summary>
        /// Note value captured while Escrowed, then reported and cleared on Stacked; 0 means no
        /// note is pending.
        /// </summary>
        byte lastnote = 0;

        /// <summary>
        /// True while the last reply was Accepting, and passed to CreateFrame as the noteStack
        /// argument of the next poll.
        /// </summary>
        bool stackNote = false;
        byte ack = 0;

        /// <summary>
        /// Counts closing timer ticks, so Close stops waiting after five of them.
        /// </summary>
        int CloseRetry = 0;

        public VtiMatrix(string port)
            : base(port)
        {
        }

        /// <summary>
        /// Applied from the NoteReaderSerial constructor, before the port is ever opened.
        /// </summary>
        protected override void ConfigSerialPort()
        {
            base.ConfigSerialPort();
            sp.BaudRate = 9600;
            sp.Parity = System.IO.Ports.Parity.Even;
            sp.DataBits = 7;
            sp.StopBits = System.IO.Ports.StopBits.One;
        }

        protected override bool DetectFrame()
        {
            // Drops anything before the start byte 2, then needs the stop byte 3 plus one more
            // char, the checksum, before it cuts a frame. Example: with buffer x,2,a,b,3,K,2,d the
            // frame is 2,a,b,3,K and 2,d stays in the buffer for later data.
            int K = buffer.IndexOf((char)2); // start byte
            if (K < 0)
                return false;

            buffer = buffer.Substring(K);
            K = buffer.IndexOf((char)3); // stop byte
            if (K < 0)
                return false;
            // The frame ends one char past the stop byte, so that char must already be in the
            // buffer.
            if (K + 2 > buffer.Length)
                return false;

            string frame = buffer.Substring(0, K + 2);
            buffer = buffer.Substring(K + 2);
            FrameReaded(frame);
            return true;
        }

        protected string Hex(string s)
        {
            string strRetorno = "";
            while (s.Length > 0)
            {
                byte c = (byte)s[0];
                string str = c.ToString("x").ToUpper();
                if (str.Length == 1)
                    str = "0" + str;
                str = " " + str;

                strRetorno += str;
                s = s.Substring(1);
            }
            return strRetorno;
        }


        private void FrameReaded(string frame)
        {

            // Frames shorter than 11 chars or with a bad checksum are dropped with no notice, and
            // state and ack stay as they were.
            if (!FrameChecksum(frame))
                return;

            {
                // Starts at Init and is overwritten by each flag that is set, so the last check
                // wins: InvalidCommand beats PowerUp, which beats StackerFull, and so on back to
                // Failure. Since NoteUnknown is set whenever the note code is 0, a reply with only
                // the cash box bit set ends as NoteUnknown rather than Init.
                NoteiroStatus st = NoteiroStatus.Init;

                VtiMatrixFrame Frame = new VtiMatrixFrame(frame);
                // The device's acknowledge bit is stored before the status checks, so SendFrame
                // can toggle its ack on the next poll even when the rest of the frame changes
                // nothing.
                ackrcv = Frame.Ack;
                if (Frame.Failure)
                    st = NoteiroStatus.Failure;
                if (Frame.NoteUnknown)
                    st = NoteiroStatus.NoteUnknown;
                
                if (!Frame.CashBoxPresent)
                    st = NoteiroStatus.CashBoxOut;
                if (Frame.Idle)
                    st = NoteiroStatus.Idle;


                if (Frame.Accepting)
                    st = NoteiroStatus.Accepting;

                if (Frame.Escrowed)
                    st = NoteiroStatus.Escrowed;

                if (Frame.Stacking)
                    st = NoteiroStatus.Stacking;
                if (Frame.Stacked)
                    st = NoteiroStatus.Stacked;
                if (Frame.Returning)
                    st = NoteiroStatus.Returning;
                if (Frame.Cheated)
                    st = NoteiroStatus.Cheated;
                if (Frame.Rejected)
                    st = NoteiroStatus.Rejected;
                if (Frame.Jammed)
                    st = NoteiroStatus.Jammed;
                if (Frame.StackerFull)
                    st = NoteiroStatus.StackerFull;
                if (Frame.PowerUp)
                    st = NoteiroStatus.PowerUp;
                if (Frame.InvalidCommand)
                    st = NoteiroStatus.InvalidCommand;


                // Recomputed on every valid reply, so it drops back to false as soon as the device
                // leaves Accepting.
                stackNote = st == NoteiroStatus.Accepting;


                // Only a change is logged and raised; repeated replies with the same status stay
                // silent.
                if (st != state)
                {
                    Debug("NoteReader: " + st.ToString());
                    state = st;

                    string s = state.ToString();
                    if (state == NoteiroStatus.Idle)
                        s = "";

                    RaiseStateChanged(state);
                }
                // Each Escrowed reply overwrites lastnote with the latest decoded value, which is
                // 5, 10, 20 or 0.
                if (st == NoteiroStatus.Escrowed)
                {
                    lastnote = Frame.Note;
                }

                if (st == NoteiroStatus.Stacked)
                {
                    Debug("NoteReader: NOTE " + lastnote.ToString());
                    // A zero lastnote raises nothing. So a Stacked reply with no earlier Escrowed
                    // note reports no value, and repeated Stacked replies report the note only
                    // once. Clearing InClosing here releases a Close that is waiting in Closing.
                    if (lastnote > 0)
                    {
                        RaiseNoteReaded(lastnote);
                        if (InClosing)
                            InClosing = false;
                        lastnote = 0;
                    }
                }

            }
        }

        private bool FrameChecksum(string frame)
        {
            // The XOR of the chars at positions 1 to 8 must equal the char at position 10. In an
            // 11-char frame, position 9 is the stop byte and is left out.
            byte checksum = 0;
            if (frame.Length < 11)
                return false;
            for (int i = 1; i < 9; i++)
                checksum ^= (byte)frame[i];
            return checksum == (byte)frame[10];
        }

        private void InitPool()
        {
            if (timerPool != null)
            {
                return;
            }
            // Created once and reused. A new System.Timers.Timer starts disabled, and Open enables
            // it.
            timerPool = new System.Timers.Timer(100d);
            timerPool.Elapsed += new ElapsedEventHandler(timerPool_Elapsed);
        }

        void timerPool_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Ticks while inactive or with the port closed send nothing, so after a failed Open
            // the timer keeps running but stays silent.
            if (Active)
                if (sp.IsOpen)
                {

                    SendFrame();
                }
        }

        private void SendFrame()
        {
            // The ack bit flips only after a reply has echoed the current one. With ack 0 and
            // ackrcv 0 the next frame carries 1, and later frames keep 1 until a reply with ack 1
            // arrives.
            if (ackrcv == ack)
            {
                ack++;
                ack = (byte)(ack % 2);
            }
            // Every byte CreateFrame builds is below 0x80, so the port's default ASCII encoding
            // sends each char as its own value.
            sp.Write(CreateFrame(ack, stackNote));
        }
        /// <summary>
        /// Every poll enables the 5, 10 and 20 notes and never asks for a return.
        /// </summary>
        private string CreateFrame(byte ack, bool stack)
        {
            return CreateFrame(ack, true, true, true, stack, false);
        }

        private string CreateFrame(byte ack, bool note5, bool note10, bool note20, bool noteStack, bool noteReturn)
        {
            // Layout: byte 2, length 8, 0x10 plus ack, the enabled-note mask, the command byte, 0,
            // stop byte 3, then an XOR checksum of positions 1 to 5. Example: ack 0 with all three
            // notes gives 02 08 10 07 20 00 03 and checksum 08^10^07^20^00 = 0x3F.
            byte[] buf = new byte[8];

            buf[0] = 2;
            buf[6] = 3;
            buf[1] = 8;
            buf[2] = (byte)(0x10 | ack);

            buf[3] = 0;
            if (note5)
                buf[3] = (byte)(buf[3] | 0x01);
            if (note10)
                buf[3] = (byte)(buf[3] | 0x02);
            if (note20)
                buf[3] = (byte)(buf[3] | 0x04);

            buf[4] = 0x20;

            if (noteStack)
                buf[4] = (byte)(buf[4] | 0x20);

            if (noteReturn)
                buf[4] = (byte)(buf[4] | 0x40);
            buf[5] = 0;

            buf[7] = buf[1];
            for (int c = 2; c < 6; c++)
                buf[7] = (byte)(buf[7] ^ buf[c]);
            string sR = "";
            for (int i = 0; i < 8; i++)
                sR += ((char)buf[i]);
            return sR;
        }

        public override void Open()
        {
            // Reset so the count from an earlier Close does not shorten the next wait.
            CloseRetry = 0;
            base.Open();
            ackrcv = 99;

            InitPool();
            // Enabled even when base.Open failed; in that case the tick handler skips every tick.
            timerPool.Enabled = true;
        }
        public override void Close()
        {
            if (Active)
            {
                // Makes sure timerPool exists, because the closing timer handlers disable it.
                InitPool();
                // Blocks until the closing timer or a Stacked note clears InClosing. base.Close
                // then marks the reader inactive and closes the port.
                Closing();
                base.Close();
            }
        }

        private void Closing()
        {
            TimerClosingInit();

            // Turning the timer off and on again restarts the 500 ms interval from now.
            timerClosing.Enabled = false;
            timerClosing.Enabled = true;

            // Bloqueia até fazer os movimentos necessário para saida de notas
            InClosing = true;
            // Waits in 100 ms steps on the calling thread. Polling and replies keep running on
            // other threads meanwhile, so the device can still reach a resting state.
            while (InClosing)
            {
                Thread.Sleep(100);
            }
        }

        private void TimerClosingInit()
        {
            if (timerClosing != null)
                return;
            timerClosing = new System.Timers.Timer(500d);
            timerClosing.Elapsed += new ElapsedEventHandler(timerClosing_Elapsed);
            timerClosing.Disposed += new EventHandler(timerClosing_Disposed);
        }

        /// <summary>
        /// Also stops polling and releases a waiting Close if the closing timer is disposed.
        /// </summary>
        void timerClosing_Disposed(object sender, EventArgs e)
        {
            timerPool.Enabled = false;
            timerClosing.Enabled = false;
            InClosing = false;
        }

        void timerClosing_Elapsed(object sender, ElapsedEventArgs e)
        {
            CloseRetry++;
            // Keeps waiting while the device is busy, but for at most five ticks. With state
            // Escrowed, ticks 1 to 4 return and tick 5 (CloseRetry 5) falls through, about 2.5 s
            // after Closing began.
            if (state != NoteiroStatus.Idle && state != NoteiroStatus.None && state != NoteiroStatus.Stacked
                && CloseRetry < 5)
                return;
            CloseRetry = 0;
            // Any note still pending is dropped and polling stops before the waiting Close is
            // released.
            lastnote = 0;
            timerPool.Enabled = false;
            timerClosing.Enabled = false;

            InClosing = false;

        }


        /// <summary>
        /// None, Init, Stacked and any unlisted value map to OK. Accepting, Escrowed, Stacking and
        /// Returning map to Em_Utilizacao, and every other status maps to Em_Espera.
        /// </summary>
        public static NoteirosStatus GetStatusNoteiro(NoteiroStatus status)
        {
            switch (status)
            {
                case NoteiroStatus.None:
                    return NoteirosStatus.OK;
                case NoteiroStatus.Init:
                    return NoteirosStatus.OK;
                case NoteiroStatus.Idle:
                    return NoteirosStatus.Em_Espera;
                case NoteiroStatus.Accepting:
                    return NoteirosStatus.Em_Utilizacao;
                case NoteiroStatus.Escrowed:
                    return NoteirosStatus.Em_Utilizacao;
                case NoteiroStatus.Stacking:
                    return NoteirosStatus.Em_Utilizacao;
                case NoteiroStatus.Stacked:
                    return NoteirosStatus.OK;
                case NoteiroStatus.Returning:
                    return NoteirosStatus.Em_Utilizacao;
                case NoteiroStatus.Cheated:
                    return NoteirosStatus.Em_Espera;
                case NoteiroStatus.Rejected:
                    return NoteirosStatus.Em_Espera;
                case NoteiroStatus.Jammed:
                    return NoteirosStatus.Em_Espera;
                case NoteiroStatus.StackerFull:
                    return NoteirosStatus.Em_Espera;
                case NoteiroStatus.CashBoxOut:
                    return NoteirosStatus.Em_Espera;
                case NoteiroStatus.CashBoxPresent:
                    return NoteirosStatus.Em_Espera;
                case NoteiroStatus.PowerUp:
                    return NoteirosStatus.Em_Espera;
                case NoteiroStatus.NoAnswer:
                    return NoteirosStatus.Em_Espera;
                case NoteiroStatus.InvalidCommand:
                    return NoteirosStatus.Em_Espera;
                case NoteiroStatus.Failure:
                    return NoteirosStatus.Em_Espera;
                case NoteiroStatus.NoteUnknown:
                    return NoteirosStatus.Em_Espera;
                default:
                    return NoteirosStatus.OK;
            }
        }

        bool _desactivar=false;
        internal void Desactivar()
        {
            _desactivar = true;
        }
    }

}
