// Stand-in for a station's CAN network on a serial port: the CAN converter and the mXS CAN boards behind it that 006's
// CanNetSerial (through SerialFrame2) talks to. It opens a pseudo-terminal (/dev/ptmx) with a plain FileStream; the
// service opens the other end, Porta (/dev/pts/N), as the network's COM port (Mono needs stubs/Can/ptysinais.so
// preloaded for that, see there). Frames: 127, text, 126; text: net (1 digit), board (3 digits), command (1 char),
// data as 3-digit decimal codes of its chars. On Passar a board reports a card read ("A", the card's bytes, then the
// direction, 1 = entry) and gives back the service's answer to that board ("a" for an access: "c", '1' let through or
// '0' refused, the value, the XOR of the frame in hex). An mXS3 1B18 board reads with "a" and is answered with "A".
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace QuabeLor.Stubs.Can
{
    public class PlacaCan : IDisposable
    {
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);

        readonly FileStream pty;
        readonly Queue<string> tramas = new Queue<string>();
        readonly AutoResetEvent chegou = new AutoResetEvent(false);
        volatile bool fim;

        /// <summary>The port the service opens (the network's SerialPorta).</summary>
        public string Porta { get; private set; }

        public PlacaCan()
        {
            pty = new FileStream("/dev/ptmx", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            int fd = (int)pty.SafeFileHandle.DangerousGetHandle();
            grantpt(fd);
            unlockpt(fd);
            Porta = Marshal.PtrToStringAnsi(ptsname(fd));
            new Thread(Ler) { IsBackground = true }.Start();
        }

        /// <summary>A card read at board `placa` of net `rede`: the service's answer to that board, or null when none came.</summary>
        public string Passar(int rede, int placa, byte[] cartao, int ms = 10000, string leitura = "A")
        {
            string trama = rede.ToString() + placa.ToString("000") + leitura;
            foreach (byte b in cartao) trama += b.ToString("000");
            trama += "001";
            lock (tramas) tramas.Clear();
            byte[] msg = Encoding.ASCII.GetBytes("\x7f" + trama + "\x7e");
            pty.Write(msg, 0, msg.Length);
            pty.Flush();
            DateTime limite = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < limite)
            {
                lock (tramas)
                    while (tramas.Count > 0)
                    {
                        string t = tramas.Dequeue();
                        if (t.StartsWith(trama.Substring(0, 4) + (leitura == "A" ? "a" : "A"))) return t;
                    }
                chegou.WaitOne(100);
            }
            return null;
        }

        void Ler()
        {
            StringBuilder sb = null;
            while (!fim)
            {
                int b;
                // before the service opens its end (and after it closes it) the terminal reads as an error
                try { b = pty.ReadByte(); } catch (IOException) { Thread.Sleep(50); continue; }
                if (b < 0) { Thread.Sleep(50); continue; }
                if (b == 127) sb = new StringBuilder();
                else if (b == 126 && sb != null)
                {
                    lock (tramas) tramas.Enqueue(sb.ToString());
                    sb = null;
                    chegou.Set();
                }
                else if (sb != null) sb.Append((char)b);
            }
        }

        public void Dispose()
        {
            fim = true;
            pty.Dispose();
        }
    }
}
