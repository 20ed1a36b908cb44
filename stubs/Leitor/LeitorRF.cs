// Stand-in for a posto's RF card reader on a serial port (Postos > Hardware, type CardReader_RF2) that 006's RF2 reader
// (Hardware/CardReaders, through CardReader_RF2 of the programs' peripherals list) opens. It opens a pseudo-terminal
// (/dev/ptmx) with a plain FileStream; the program opens the other end, Porta (/dev/pts/N), as the reader's COM port
// (Mono needs stubs/Can/ptysinais.so preloaded for that, see there). On Passar a card is held to the reader: the reader
// sends its frame, 0x02, the card's serial, 0x03 (RF2 takes the frame's first 10 characters as the serial).
// Started by stubs/StandIns as `StandIns.exe leitor` (it prints Porta), whose command `passar SERIAL` calls Passar.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace QuabeLor.Stubs.Leitor
{
    public class LeitorRF : IDisposable
    {
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);

        readonly FileStream pty;

        /// <summary>The port the program opens (the reader's Porta).</summary>
        public string Porta { get; private set; }

        public LeitorRF()
        {
            pty = new FileStream("/dev/ptmx", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            int fd = (int)pty.SafeFileHandle.DangerousGetHandle();
            grantpt(fd);
            unlockpt(fd);
            Porta = Marshal.PtrToStringAnsi(ptsname(fd));
        }

        /// <summary>The card of this serial held to the reader: the reader's frame for it.</summary>
        public void Passar(string serial)
        {
            byte[] trama = Encoding.ASCII.GetBytes("\x02" + serial + "\x03");
            pty.Write(trama, 0, trama.Length);
            pty.Flush();
        }

        public void Dispose()
        {
            pty.Dispose();
        }
    }
}
