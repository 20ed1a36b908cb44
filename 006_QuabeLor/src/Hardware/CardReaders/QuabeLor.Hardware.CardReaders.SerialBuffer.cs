using System.IO.Ports;

namespace QuabeLor.Hardware.CardReaders
{
    /// <summary>
    /// Fixed 4096-byte receive buffer. Complete frames are copied out to Frame and removed from the
    /// buffer; bytes after a frame stay for the next call.
    /// </summary>
    public class SerialBuffer
    {
        private byte[] buf = new byte[4096];
        private int len = 0;

        public byte[] Frame = new byte[4096];
        public int FrameLen = 0;


        // realiza a leitura do serial i coloca dentro do buffer próprio para analise do frame
        public void ReadSerial(SerialPort sp)
        {
            int BytesToRead = sp.BytesToRead;
            
            // When the buffer fills without being drained by frame detection, its content is
            // discarded and filling starts again from the beginning.
            for (int i = 0; i<BytesToRead; i++)
            {
                if (len == buf.Length) len = 0;
                buf[len++] = (byte)sp.ReadByte();
            }
        }

        // procura dentro do buf[] a localização de determinado byte
        public int IndexOf(byte v)
        {
            int r = -1;
            for (int i = 0; i < len && r < 0; i++)
                if (buf[i] == v) return r = i;
            return r;
        }

        // copia o buffer buf[] (desde posição inicial a posição final) para o buf2[] (passado byreference) e retorna o comprimento copiado
        public int BlockCopy(ref byte[] buf2, int inicio, int fim)
        {
            // fim is inclusive; a range with fim < inicio copies nothing and returns 0 or a
            // negative length.
            for (int i = inicio; i <= fim; i++)
                buf2[i - inicio] = buf[i];
            return fim - inicio + 1;
        }

        // apaga um bloco do buf[]
        public void BlockDelete(int inicio, int fim)
        {
            // Moves the bytes after fim down to inicio; for example len 10 with (0,4) leaves 5
            // bytes.
            for (int i = fim + 1; i < len; i++)
                buf[i - fim - 1 + inicio] = buf[i];
            len -= fim - inicio + 1;
        }

        // procura no buf[] um frame delimitado por SOF e EOF, o recuperar os bytes dentro do frame para Frame[] e depois apagar esses bytes do buf[]
        public bool FrameDetect(byte SOF, byte EOF)
        {
            int SOFpos,EOFpos;
            bool FrameFound = true;

            SOFpos = IndexOf(SOF);
            FrameFound = !(SOFpos == -1);
            if (FrameFound)
            {
                // Searches for EOF only after SOF, so an EOF byte before the SOF is ignored.
                EOFpos = -1;
                for (int i = SOFpos + 1; i < len && EOFpos < 0; i++)
                    if (buf[i] == EOF) EOFpos = i;
                FrameFound = !(EOFpos == -1);
                if (FrameFound)
                {
                    FrameLen = BlockCopy(ref Frame, SOFpos + 1, EOFpos - 1);
                    // Everything up to EOF is deleted, including any bytes before SOF.
                    BlockDelete(0, EOFpos);
                }
            }
            return FrameFound;
        }

        
        // procura no buf[] um frame delimitado por EOF, o recuperar os bytes dentro do frame para Frame[] e depois apagar esses bytes do buf[]
        public bool FrameDetect(byte EOF)
        {
            int SOFpos;
            int EOFpos;
            bool FrameFound = true;

            // Without a SOF the frame runs from the start of the buffer up to, but not including,
            // the EOF byte.
            SOFpos = 0;
            EOFpos = IndexOf(EOF);
            FrameFound = !(EOFpos == -1);
            if (FrameFound)
            {
                FrameLen = BlockCopy(ref Frame, SOFpos, EOFpos - 1);
                BlockDelete(0, EOFpos);
            }
            return FrameFound;
        }

        // converte o conteudo do FRame[] numa string
        public string FrameToString()
        {
            string result = "";
            // Each byte is mapped to one char, so only ASCII frames come out as meant.
            for (int i = 0; i < FrameLen; i++) result += ((char)Frame[i]).ToString();

            return result;
        }

        // converte o conteudo do FRame[] numa string, numa determinado intervalo
        public string FrameToString(int inicio, int leng)
        {
            string result = "";
            // leng becomes an end index; a frame shorter than the range gives a shorter string.
            leng += inicio;
            for (int i = inicio; i < FrameLen && i<leng; i++) result += ((char)Frame[i]).ToString();

            return result;
        }

        internal void ClearBuffer(byte SOF, byte EOF)
        {
            bool lStatusRead;
            // Drops complete frames until none is left. A trailing partial frame stays in the
            // buffer.
            do
            {
                lStatusRead = FrameDetect(SOF, EOF);

            } while (lStatusRead);
        }

        internal void ClearBuffer(byte EOF)
        {
            bool lStatusRead;
            do
            {
                lStatusRead = FrameDetect( EOF);

            } while (lStatusRead);
        }
    }
}
