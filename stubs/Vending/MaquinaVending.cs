// Stand-in for a vending machine with an mXS board (006's mXSRabbitVending connects to it over TCP, port 1500 in the
// Vending service). It listens on 127.0.0.1, announces itself ("x") and, on Comprar, runs one sale as the machine
// does: the card read ("c" serial + PIN), the balance the service answers ("B" in cents, or "E1": no sale), the
// product chosen ("p" price in cents + product), the sale done ("v1") and the end of the session ("e"). It answers
// the service's ping ("A1") and reset ("R1"). The machine frames its messages with "##" .. "**", the service with
// "#" .. "*".
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Collections.Generic;

namespace QuabeLor.Stubs.Vending
{
    public class MaquinaVending : IDisposable
    {
        readonly TcpListener listener;
        NetworkStream stream;
        readonly Queue<string> recebidas = new Queue<string>();
        readonly AutoResetEvent chegou = new AutoResetEvent(false);
        readonly ManualResetEvent ligada = new ManualResetEvent(false);
        string buffer = "";

        public int Porto { get; private set; }

        public MaquinaVending(int porto)
        {
            listener = new TcpListener(IPAddress.Loopback, porto);
            listener.Start();
            Porto = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Escutar) { IsBackground = true }.Start();
        }

        public bool EsperarLigacao(int ms)
        {
            return ligada.WaitOne(ms);
        }

        /// <summary>
        /// One sale: the balance the service gave the card (null when it refused it), after selling the product at
        /// the price (euros) when the balance was given.
        /// </summary>
        public decimal? Comprar(string serial, string pin, string produto, decimal preco)
        {
            lock (recebidas) recebidas.Clear();
            Enviar("c" + serial + pin);
            string r;
            do r = Esperar(); while (r == "c");
            if (r == null || !r.StartsWith("B"))
            {
                Enviar("e");
                return null;
            }
            decimal saldo = int.Parse(r.Substring(1)) / 100m;
            Enviar("b");
            Thread.Sleep(100);
            Enviar("p" + ((int)(preco * 100)).ToString("00000") + produto);
            Thread.Sleep(100);
            Enviar("v1");
            Esperar();
            Enviar("e");
            return saldo;
        }

        string Esperar()
        {
            while (true)
            {
                lock (recebidas)
                    if (recebidas.Count > 0) return recebidas.Dequeue();
                if (!chegou.WaitOne(10000)) return null;
            }
        }

        void Escutar()
        {
            try
            {
                TcpClient c = listener.AcceptTcpClient();
                stream = c.GetStream();
                Enviar("x");
                ligada.Set();
                byte[] b = new byte[1024];
                int n;
                while ((n = stream.Read(b, 0, b.Length)) > 0)
                {
                    buffer += Encoding.ASCII.GetString(b, 0, n);
                    int i, f;
                    while ((i = buffer.IndexOf('#')) >= 0 && (f = buffer.IndexOf('*', i)) > i)
                    {
                        string t = buffer.Substring(i + 1, f - i - 1);
                        buffer = buffer.Substring(f + 1);
                        if (t == "A1") Enviar("a");
                        else if (t == "R1") Enviar("r");
                        else
                        {
                            lock (recebidas) recebidas.Enqueue(t);
                            chegou.Set();
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        void Enviar(string s)
        {
            byte[] b = Encoding.ASCII.GetBytes("##" + s + "**");
            lock (listener) stream.Write(b, 0, b.Length);
        }

        public void Dispose()
        {
            listener.Stop();
            if (stream != null) stream.Close();
        }
    }
}
