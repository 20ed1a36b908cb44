// Stand-in for an mXS Rabbit Ethernet board (a turnstile or reader) that 006's mXSRabbit / mXSRabbitAccess connects to
// over TCP. It listens on 127.0.0.1 at the board's port, says it is an "mXSRabbit" board as soon as the service
// connects, or connects again ("d" frame), acknowledges every command of the service ("gsw") and, on Passar, sends a
// card read that needs an answer (reader A, entry, the serial) and gives back the answer the service sent ("A", reader,
// direction, '1' let through or '0' refused, HHMM). As a copier's board (006's mXSRabbitCopier), Pedir sends its card
// reads and copies and gives back the service's menu. Frames: '%' index type(3) length(2) payload '?'.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace QuabeLor.Stubs.Mxs
{
    public class PlacaMxs : IDisposable
    {
        readonly TcpListener listener;
        NetworkStream stream;
        readonly Queue<string> respostas = new Queue<string>();
        readonly AutoResetEvent resposta = new AutoResetEvent(false);
        readonly ManualResetEvent ligada = new ManualResetEvent(false);
        char indice = '0';
        string buffer = "";

        public int Porto { get; private set; }

        public PlacaMxs(int porto)
        {
            listener = new TcpListener(IPAddress.Loopback, porto);
            listener.Start();
            Porto = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Escutar) { IsBackground = true }.Start();
        }

        /// <summary>Waits for the service to connect.</summary>
        public bool EsperarLigacao(int ms)
        {
            return ligada.WaitOne(ms);
        }

        /// <summary>A card passed on reader A (entry): the answer of the service, or null when none came.</summary>
        public string Passar(string serial, int ms = 10000)
        {
            return Pedir("aA1" + serial, ms);
        }

        /// <summary>
        /// A frame of the board (a copier's card read "aA1" serial "P", copy "c1" size colour, end "c0"): the answer of
        /// the service, or null when none came.
        /// </summary>
        public string Pedir(string trama, int ms = 10000)
        {
            lock (respostas) respostas.Clear();
            resposta.Reset();
            Enviar("mxs", trama);
            if (!resposta.WaitOne(ms)) return null;
            lock (respostas) return respostas.Dequeue();
        }

        /// <summary>True when the service let the card through, false when it refused it, null without an answer.</summary>
        public bool? Permitido(string serial)
        {
            string r = Passar(serial);
            if (r == null || r.Length < 4) return null;
            return r[3] == '1';
        }

        void Escutar()
        {
            try
            {
                // the service connects again when it misses an acknowledgement (RabbitMsgs' timeout): a new connection
                // takes the place of the one it closed
                while (true)
                {
                    TcpClient c = listener.AcceptTcpClient();
                    stream = c.GetStream();
                    buffer = "";
                    Enviar("mxs", "dmXSRabbit");
                    ligada.Set();
                    byte[] b = new byte[1024];
                    int n;
                    try
                    {
                        while ((n = stream.Read(b, 0, b.Length)) > 0)
                        {
                            buffer += Encoding.ASCII.GetString(b, 0, n);
                            Tramas();
                        }
                    }
                    catch (System.IO.IOException) { }
                }
            }
            catch (Exception) { }
        }

        void Tramas()
        {
            int i, f;
            while ((i = buffer.IndexOf('%')) >= 0 && (f = buffer.IndexOf('?', i)) > i)
            {
                string t = buffer.Substring(i, f - i + 1);
                buffer = buffer.Substring(f + 1);
                if (t.Length < 8 || t.Substring(2, 3) != "GSW") continue;
                // the service's command: acknowledged with its index and length
                Escrever("%" + t[1] + "gsw" + t.Substring(5, 2) + "?");
                string payload = t.Substring(7, t.Length - 8);
                if (payload.StartsWith("A"))
                {
                    lock (respostas) respostas.Enqueue(payload);
                    resposta.Set();
                }
                else if (payload == "DV")
                    Enviar("mxs", "dmXSRabbit");
            }
        }

        void Enviar(string tipo, string payload)
        {
            indice = indice == '9' ? '0' : (char)(indice + 1);
            Escrever("%" + indice + tipo + payload.Length.ToString("00") + payload + "?");
        }

        void Escrever(string s)
        {
            byte[] b = Encoding.ASCII.GetBytes(s);
            lock (listener) stream.Write(b, 0, b.Length);
        }

        public void Dispose()
        {
            listener.Stop();
            if (stream != null) stream.Close();
        }
    }
}
