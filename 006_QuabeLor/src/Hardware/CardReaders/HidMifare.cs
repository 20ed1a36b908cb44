/*
 * Talks to a MIFARE reader through a polled serial link, running a timed command sequence that
 * selects a card, loads a key, authenticates, reads a block and then signals with LED and beeper.
 * Each command is a frame of address byte 0x80, command code, a rolling counter, parameters and a
 * byte-sum checksum. PoolRcv polls the port every 50 ms into BufRcv, and FindResponse cuts out one
 * reply frame at a time for ResponseRcv. ReadResponse accepts only the reply whose counter matches
 * the last command sent, moves Stage on and sends the next command through ReadExec; TimerSelect
 * restarts from Select when no matching reply comes within a second. Both timers are WinForms
 * timers, so all of this runs on the message-loop thread.
 */
using System;
using QuabeLor.Hardware.SerialCom;
using System.IO.Ports;
using System.Windows.Forms;

namespace QuabeLor.Hardware.CardReaders
{
    public class HidMifare :CardReaderBase
    {
        QuabeLor.Hardware.SerialCom.SerialPort sp;

        /// <summary>
        /// Port settings and both timers are prepared here; polling starts with Open and the card
        /// sequence with StartRead.
        /// </summary>
        public HidMifare(String port)
        {
            sp = new QuabeLor.Hardware.SerialCom.SerialPort(port);
            InitSerial();
            InitRead();
        }

        public override void Open()
        {
            if (sp != null)
            {
                sp.Active = true;
                active = true;
                PoolRcv.Enabled = true;
            }
        }

        public override void Close()
        {
            if (sp != null) 
            {
                PoolRcv.Enabled = false;
                active = false;
                sp.Active = false;
            }
        }

        public void Reset()
        {
            SendCommand(CommandCode.Reset);
        }

        #region read

        /// <summary>
        /// Each read advances the counter before returning it and wraps past 127 to 0, so from a
        /// fresh instance the values run 1, 2, up to 127, then 0, 1; every SendCommand overload
        /// reads it once, so each frame carries a new value.
        /// </summary>
        public byte Cntr {
            get 
            {
                _cntr++;
                if (_cntr > 127) _cntr = 0;
                return _cntr; 
            }
        }
        private byte[] CSN = new byte[4];

        private bool active = false;
        private byte _cntr = 0;
        /// <summary>
        /// Serial number of the card last signalled green; CSNCompare checks each newly read card
        /// against it.
        /// </summary>
        private byte[] lastCSN = new byte[4];

        private Timer TimerSelect;
        private bool ReadActive;
        /// <summary>
        /// Set once a card has been signalled, so the same serial read again goes to LedOff instead
        /// of LedGreen until a failed step clears it.
        /// </summary>
        private bool ReadHalt;

        /// <summary>
        /// First byte of every outgoing frame, and the byte FindResponse searches for to find where
        /// a reply starts.
        /// </summary>
        private byte Address = 0x80;
        private byte[] SectorKey = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
        private byte[] AKey = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
        /// <summary>
        /// Counter of the last command ReadExec sent; replies carrying any other counter are
        /// ignored.
        /// </summary>
        private byte lastCntr;

        void InitRead()
        {
            ReadHalt = false;
            ReadActive = false;
            TimerSelect = new Timer();
            TimerSelect.Interval = 1000;
            TimerSelect.Tick += new EventHandler(TimerSelect_Tick);
        }

        public void StartRead()
        {
            ReadActive = true;
            TimerSelect.Enabled = true;
        }

        public void StopRead()
        {
            TimerSelect.Enabled = false;
            ReadActive = false;
        }

        private enum SelectStage
        {
            Select,
            LedAmbar,
            Load,
            Auth,
            Read,
            LedGreen,
            LedOff,
            Beep
        }

        private  SelectStage Stage;
        /// <summary>
        /// A tick means a full second passed since the last command without a matching reply, or
        /// that reading has just started, so the sequence starts over with a card select.
        /// </summary>
        void TimerSelect_Tick(object sender, EventArgs e)
        {
            Stage = SelectStage.Select;
            ReadExec();
        }

        private void ReadExec()
        {
            // Stopping and re-enabling the timer around the send restarts its one-second
            // countdown, which makes it a reply timeout for this command.
            TimerSelect.Enabled = false;
            switch (Stage)
            {
                case SelectStage.Select:
                    SendCommand(CommandCode.ScanSelect, 0x52, 0x00);    //TYPE A
                    break;
                case SelectStage.LedAmbar:
                    Led(LedState.Ambar);
                    break;
                case SelectStage.Load:
                    SendCommand(CommandCode.LoadKey, 0x00, 0x00, SectorKey, AKey);
                    break;
                case SelectStage.Auth:
                    SendCommand(CommandCode.AuthSector, 0x00, 0x00);
                    break;
                case SelectStage.Read:
                    SendCommand(CommandCode.ReadBlock, 0x00);
                    break;

                case SelectStage.LedGreen:
                    Led(LedState.Green);
                    break;
                case SelectStage.LedOff:
                    Led(LedState.Off);
                    break;
                case SelectStage.Beep:
                    Beep();
                    break;


            }
            // _cntr now holds the counter the command just used, because Cntr updates it before
            // returning.
            lastCntr = _cntr;
            TimerSelect.Enabled = true;
        }

        private void ReadResponse(StatusCode SC, byte cntr)
        {
            // A reply with a different counter belongs to an older command and is dropped, leaving
            // the timeout to restart the sequence.
            if (lastCntr == cntr )
            {
                // Any status other than AckOk or 0x01 turns the LED off and clears ReadHalt, so
                // the next successful read of any card, even the last one, is signalled again.
                if (SC != StatusCode.AckOk && (byte)SC != 0x01)
                {
                    Stage = SelectStage.LedOff;
                    
                    ReadHalt = false;
                }
                else
                {
                    // The normal cycle is Select, LedAmbar, Load, Auth, Read, then LedGreen, Beep
                    // and LedOff for a newly signalled card or LedOff directly, and from LedOff
                    // back to Select.
                    if (Stage == SelectStage.Select) Stage = SelectStage.LedAmbar;
                    else if (Stage == SelectStage.LedAmbar) Stage = SelectStage.Load;
                    else if (Stage == SelectStage.Load) Stage = SelectStage.Auth;
                    else if (Stage == SelectStage.Auth) Stage = SelectStage.Read;
                    else if (Stage == SelectStage.LedGreen) Stage = SelectStage.Beep;
                    else if (Stage == SelectStage.LedOff) Stage = SelectStage.Select;
                    else if (Stage == SelectStage.Beep) Stage = SelectStage.LedOff;
                    else if (Stage == SelectStage.Read)
                    {
                        Stage = SelectStage.LedOff;
                        
                        // Example: a card read right after a failure has ReadHalt false and goes
                        // green; left on the reader, the next cycle reads the same CSN with
                        // ReadHalt true and goes straight to LedOff.
                        if (!ReadHalt || !CSNCompare())
                        {
                            Stage = SelectStage.LedGreen;
                            ReadHalt = true;
                            for (int i = 0; i < 4; i++) lastCSN[i] = CSN[i];
                        }
                    }
                    
                }
                ReadExec();
            }
        }

        private bool CSNCompare() {
            bool ret = true;
            // Stops at the first differing byte; true only when all four bytes match.
            for (int i = 0; i < 4 && ret; i++) ret = CSN[i] == lastCSN[i];
            return ret;
        }
        
        public void Led(LedState state) 
        {
            // Solid states send 0x00 for both extra bytes; any other value, such as the blink and
            // alternate states, sends 0x1E for both.
            switch (state) 
            {
                case LedState.Off:
                case LedState.Green:
                case LedState.Red:
                case LedState.Ambar:
                    SendCommand(CommandCode.Led, (byte)state, 0x00, 0x00); 
                    break;
                default:
                    SendCommand(CommandCode.Led, (byte)state, 0x1E, 0x1E); 
                    break;
            }
        }

        public void BeeperOff() { SendCommand(CommandCode.Beeper, 0x00, 0x00, 0x00); }
        public void BeeperOn() { SendCommand(CommandCode.Beeper, 0x01, 0x01, 0x01); }
        public void BeeperBuzz() { SendCommand(CommandCode.Beeper, 0x02, 0x02, 0x02); }
        public void Beep() { SendCommand(CommandCode.Beeper, 0x04, 0x01, 0x01); }
        public void Beep(byte times) { SendCommand(CommandCode.Beeper, 0x04, 0x08, times); }

        public enum ResponseCode :int
        {
            Ack = 0x41,
            CardType = 0x63,
            ID = 0x69,
            CSN = 0x6A,
            Block = 0x72
        }

        /// <summary>
        /// 0x01 is not listed here, yet ReadResponse also accepts it as success.
        /// </summary>
        private enum StatusCode :int
        {
            AckFail = 0x12,
            AckNil = 0x19,
            AckOk = 0x06,
            AckErr = 0x15,
            AckBusy = 0x0C
        }

        public enum CommandCode :int
        {
            Led = 0x4C,
            Beeper = 0x42,
            ScanSelect = 0x47,
            LoadKey = 0x4B,
            AuthSector = 0x45,
            ReadBlock = 0x52,
            WriteBlock = 0x57,
            DecInc = 0x46,
            Mode = 0x54,
            Halt = 0x48,
            Reset = 0x21,
            RFoff = 0x56,
            Select = 0x58,
            GetConfig = 0x5A
        }

        public enum LedState :int
        {
            Off = 0x00,
            Green  = 0x01,
            Red = 0x02,
            Ambar = 0x04,
            GreenBlink = 0x08,
            RedBlink = 0x10,
            AmbarBlink = 0x20,
            Alternate = 0x40
        }






        private void ResponseRcv(ResponseCode RC, StatusCode SC, byte cntr)
        {
            // Replies are ignored until StartRead sets ReadActive.
            if(ReadActive) ReadResponse(SC, cntr);
        }

        private void ResponseRcv(ResponseCode RC, byte cntr, byte[] CSN)
        {
            // A block reply counts as success; its status byte is not checked.
            if (ReadActive) ReadResponse(StatusCode.AckOk, cntr);
        }
        #endregion

        #region serial

        private byte[] BufRcv;
        private byte[] Frame;
        private Int32 BufRcvLen;
        private Int32 FrameLen;

        private string Hex(byte n)
        {
            // Splits the byte into high and low nibbles; example 0xAF gives 10 and 15, which Hex1
            // turns into "AF".
            byte n1 = (byte)(n / 16);
            byte n2 = (byte)(n % 16);
            return Hex1(n1).ToString() + Hex1(n2).ToString();
        }

        private char Hex1(byte n)
        {
            char ch='?';
            // Digits start at 48 ('0') and values 10 to 15 at 55, so 10 becomes 'A' (65).
            if (n < 10) ch = (char)(n + 48);
            else ch = (char)(n + 55);
            return ch;
        }

        private void InitSerial()
        {
            sp.BaudRate = 9600;
            sp.DataBits = 8;
            sp.Parity = Parity.None;
            sp.StopBits = StopBits.One;
            BufRcv = new byte[4096];
            Frame = new byte[500];
            BufRcvLen = 0;
            FrameLen = 0;

            PoolRcv = new Timer();
            PoolRcv.Interval = 50;
            PoolRcv.Tick += new EventHandler(PoolRcv_Tick);
            PoolRcv.Enabled = false;

            
        }

        Timer PoolRcv;
        void PoolRcv_Tick(object sender, EventArgs e)
        {
            if (!active) Open();
            if (active)
            {
                // When the buffer is full with no frame taken out, its content is discarded and
                // filling starts again at index 0.
                if (BufRcvLen >= BufRcv.Length) BufRcvLen = 0;
                // Reads no more than the free space, e.g. 10 bytes waiting with 4090 stored reads
                // 6.
                Int32 bytesToRead = Math.Min(sp.BytesToRead, BufRcv.Length - BufRcvLen);
                if (bytesToRead > 0)
                {
                    sp.Read(BufRcv, BufRcvLen, bytesToRead);
                    BufRcvLen += bytesToRead;
                    FindResponse();
                }
            }
        }

        private void FindResponse()
        {
            // Bytes before the first 0x80 are dropped; when none is found ind is -1 and BufRemove
            // leaves the buffer as it is.
            Int32 ind = BufRcvIndexOf(Address);
            BufRemove(ind);
            // Five bytes are needed before the response code (index 1), counter (2) and status (3)
            // are read; reply lengths are 5 for Ack and any unlisted code, 10 for CSN and 20 for
            // Block.
            if (BufRcvLen > 4)
            {
                ResponseCode RC = (ResponseCode)BufRcv[1];
                StatusCode SC = (StatusCode)BufRcv[3];
                byte cntr = BufRcv[2];
                FrameLen = 5;
                if (RC == ResponseCode.Ack) FrameLen = 5;
                if (RC == ResponseCode.CSN) FrameLen = 10;
                if (RC == ResponseCode.Block) FrameLen = 20;
                // An incomplete frame stays in BufRcv until later polls add the rest; each call
                // handles at most one frame.
                if (BufRcvLen >= FrameLen)
                {
                    // The CSN is copied before the frame is removed from BufRcv.
                    // CSN bytes are taken in reverse order from indexes 6 down to 3.
                    if (FrameLen == 20) for (int i = 0; i < 4; i++) CSN[i] = BufRcv[6 - i];
                    BufRemove(FrameLen);
                    if (FrameLen == 5) ResponseRcv(RC, SC, cntr);
                    if (FrameLen == 10) { ResponseRcv(RC, SC, cntr); }
                    if (FrameLen == 20) { ResponseRcv(RC, cntr, CSN); }
                }
            }
        }

        private void BufRemove(Int32 len)
        {
            if (len > 0)
            {
                // Shifts the bytes after the first len down to index 0, e.g. a, b, 0x80, c with
                // len 2 becomes 0x80, c with length 2; len of 0 or -1 changes nothing.
                for (Int32 i = len; i < BufRcvLen; i++) BufRcv[i - len] = BufRcv[i];
                BufRcvLen -= len;
            }
        }

        private Int32 BufRcvIndexOf(byte b)
        {
            Int32 ind = -1;
            for (Int32 i = 0; i < BufRcvLen && ind == -1; i++)
                if (BufRcv[i] == b)
                    ind = i;
            return ind;
        }

        private void BufWrite(byte[] buf, Int32 len)
        {
            // Writing reopens an inactive reader first; the frame is not sent if the reader is
            // still inactive.
            if (!active) Open();
            if (active) sp.Write(buf, len);
        }

        private void SendCommand(CommandCode cmd)
        {
            byte[] buf = new byte[4];
            buf[0] = Address;
            buf[1] = (byte)cmd;
            buf[2] = Cntr;
            // The checksum is the byte sum of all earlier bytes, wrapping at 256; for Reset with
            // counter 1 it is 0x80 + 0x21 + 0x01 = 0xA2.
            buf[3] = CalcChecksum(buf, 3);
            BufWrite(buf, 4);
        }

        private void SendCommand(CommandCode cmd, byte x)
        {
            byte[] buf = new byte[5];
            buf[0] = Address;
            buf[1] = (byte)cmd;
            buf[2] = Cntr;
            buf[3] = x;
            buf[4] = CalcChecksum(buf, 4);
            BufWrite(buf, 5);
        }

        private void SendCommand(CommandCode cmd, byte x, byte y)
        {
            byte[] buf = new byte[6];
            buf[0] = Address;
            buf[1] = (byte)cmd;
            buf[2] = Cntr;
            buf[3] = x;
            buf[4] = y;
            buf[5] = CalcChecksum(buf, 5);
            BufWrite(buf, 6);
        }

        private void SendCommand(CommandCode cmd, byte x, byte y, byte z)
        {
            byte[] buf = new byte[7];
            buf[0] = Address;
            buf[1] = (byte)cmd;
            buf[2] = Cntr;
            buf[3] = x;
            buf[4] = y;
            buf[5] = z;
            buf[6] = CalcChecksum(buf, 6);
            BufWrite(buf, 7);
        }

        private void SendCommand(CommandCode cmd, byte x, byte y, byte[] sector, byte[] key)
        {
            // 18 bytes: address, command and counter, two parameters, six sector bytes at 5 to 10,
            // six key bytes at 11 to 16 and the checksum at 17.
            byte[] buf = new byte[18];
            buf[0] = Address;
            buf[1] = (byte)cmd;
            buf[2] = Cntr;
            buf[3] = x;
            buf[4] = y;
            for (int i = 0; i < 6; i++) buf[i + 5] = sector[i];
            for (int i = 0; i < 6; i++) buf[i + 11] = key[i];
            buf[17] = CalcChecksum(buf, 17);
            BufWrite(buf, 18);
        }


        private byte CalcChecksum(byte[] buf, Int32 len)
        {
            byte checksum = 0;
            // Byte addition wraps modulo 256 in the default unchecked context.
            for (Int32 i = 0; i < len; i++) checksum += buf[i];
            return checksum;
        }
        #endregion

    }
}
