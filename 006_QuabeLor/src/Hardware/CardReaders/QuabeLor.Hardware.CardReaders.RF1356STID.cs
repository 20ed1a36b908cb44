/*
 * Polls a serial card reader: after Open, a 500 ms timer calls ReadCard, which sends a five-byte
 * command, waits and reads the reply. A twelve-byte reply ending in status bytes 0x90 0x00 carries
 * eight serial bytes at offsets 2 to 9. These become a 16-character hex string; then the green
 * LEDs are set, an optional console beep sounds and the card-read event is raised. Each LED change
 * is its own five-byte command whose reply is drained. The polling flag and the timer's enabled
 * state change under a lock on Timer1 in Open, Close and the tick handler.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Timers;

namespace QuabeLor.Hardware.CardReaders
{
    public class RF1356STID : CardReaderSerial
    {
        protected System.Timers.Timer Timer1;
        private bool polling = false;
        
        public bool ReadOnlySerial = false;
        public byte Protocol = 0X01;
        public UInt16 Status = 0x00;
        public bool IsSecure = false;
        public string SYSID="";
        public string CardID="";
        public string CardIDX="";
        
        public bool PCbeep = false;

        System.Timers.Timer TimerPisca = null;
        bool PiscaOn = false;


        public RF1356STID(string port)
            : base(port, false)
        {
            Timer1 = new System.Timers.Timer();
            Timer1.Interval = 500;
            Timer1.Elapsed += new System.Timers.ElapsedEventHandler(Timer1_Elapsed);
            Timer1.Enabled = false;
        }

        public override void Open()
        {
            base.Open();
            lock (Timer1)
            {
                polling = true;
                Timer1.Enabled = true;
            }
        }

        public override void Close()
        {
            // The lock pairs with Timer1_Elapsed, so a tick that is finishing a read cannot
            // re-enable the timer after this clears polling.
            lock (Timer1)
            {
                polling = false;
                Timer1.Enabled=false;
            }
            base.Close();
        }

        protected override void ConfigPort(SerialPort sp)
        {
            base.ConfigPort(sp);
            sp.BaudRate = 9600;
            sp.DataBits = 8;
            sp.DtrEnable = true;
            sp.Parity = Parity.None;
            sp.ReadTimeout = 200;
            sp.RtsEnable = true;
            sp.StopBits = StopBits.One;
            sp.WriteTimeout = 200;
        }

        private bool readcard=false;
        private void ExecReadOk(string serial)
        {
            Leds_ReadOk();
            if (PCbeep) Console.Beep();
            RaiseCardReaded(new Card(serial));
        }

        /// <summary>
        /// Metodo de Leitura das Tags.
        /// </summary>
        public override void ReadCard()
        {
            // Each poll first sets the LEDs to red with sound 0. Only a successful read switches
            // them to green.
            SetLeds(0, Ledtipo.Vermelho);
            base.ReadCard();

            byte[] CSN = new byte[8];
            byte[] temp = new byte[12];

            IsSecure = true;

            Write((byte)0x80);
            Write((byte)0xa4);
            Write((byte)0x00);
            Write((byte)0x06);
            Write((byte)0x09);

            // Gives the reader 100 ms to answer before the reply length is taken.
            System.Threading.Thread.Sleep(100);
            int i = 0;
            while (BytesToRead() < 0&&i<1000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(1);
                i++;
            }

            int Status_1=0;
            int Status_2=0;
            
            int len = BytesToRead();
            // No reply, or a two-byte one, ends the poll without raising anything.
            if (len == 2 || len == 0)
                return;
            // Only a twelve-byte reply (9 + 3) is parsed, which exactly fits temp. Any other
            // length is read and discarded so it does not mix into the next reply.
            if (len - 3 == 9)
            {
                for (int x = 0; x < len; x++)
                {
                    temp[x] = ReadByte();
                }
                Status_1 = temp[len - 2];
                Status_2 = temp[len - 1];
                
            }
            else
            {
                //Clear Buffer
                for (int x = 0; x < len; x++)
                {
                    ReadByte();
                }
            }
            // For discarded replies both status values stay 0, so they also take the invalid
            // branch.
            if (Status_1 != 0x90 || Status_2 != 0)
            {
                //invalid sequence.
            }
            else
            {
                for (int x = 0; x < 8; x++)
                {
                    // Reply bytes 0 and 1 are skipped; the serial is the eight bytes just before
                    // the two status bytes.
                    CSN[x] = temp[x + 2];
                }
                ExecReadOk(GetSerial(CSN));
            }
        }

        /// <summary>
        /// Each byte becomes two uppercase hex digits. 0x0A gives "0"+"A" = "0A"; 0xFF gives "0FF",
        /// trimmed to "FF". Eight bytes give 16 characters.
        /// </summary>
        private string GetSerial(Byte[] SN)
        {
            string buff = "";
            string buff1 = "";
            for (int x = 0; x < SN.Length; x++)
            {
                buff1 = "0" + SN[x].ToString("X");
                buff += buff1.Substring(buff1.Length - 2, 2);
            }
            return buff;
        }

        /// <summary>
        /// Leds de leitura Correter
        /// </summary>
        public void Leds_ReadOk()
        {
            SetLeds(2, Ledtipo.Verde);
        }

        public enum Ledtipo :int
        {
            Vermelho=0,
            Verde=1
        }
        /// <summary>
        /// Manipula os leds da Leitora
        /// </summary>
        /// <param name="som">Tipo de Som do Led</param>
        /// <param name="tipo">Led Verde ou Vermelho</param>
        public void SetLeds(byte som, Ledtipo tipo)
        {
            // Stays 0 for a value outside the enum.
            byte Leds = 0;
            switch (tipo)
            {
                case Ledtipo.Vermelho:
                    Leds = 0X85;
                    break;
                case Ledtipo.Verde:
                    Leds = 0X45;
                    break;
                default:
                    break;
            }

            Write((byte)0x80);
            Write((byte)0x1D);
            Write(som);
            Write(Leds);
            Write((byte)0x00);
            // Waits 200 ms, then drains whatever the reader answered so it does not appear in the
            // next ReadCard reply.
            System.Threading.Thread.Sleep(200);
            int len = BytesToRead();
            for (int x = 0; x < len; x++)
            {
                ReadByte();
            }
        }

        private void Timer1_Elapsed(object sender, ElapsedEventArgs e)
        {
            // The timer stops while reading. A read and its sleeps can take several hundred
            // milliseconds, and System.Timers.Timer would otherwise start overlapping ticks on the
            // thread pool.
            Timer1.Enabled = false;
            ReadCard();
            lock (Timer1)
            {
                // Re-enabled only if Close has not cleared polling in the meantime. The lock keeps
                // this check and Close's update from interleaving.
                if (polling) Timer1.Enabled = true;
            }
        }
    }
}
