/*
 * Accepts TCP connections on a background thread and keeps them in _Clients. Each client's data is
 * re-raised through OnDataRecived together with the client that sent it. Start opens the listener
 * and starts the thread. Stop closes the listener, which makes the blocking accept throw and end
 * the loop, then disconnects and drops every client.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using QuabeLor;

namespace Core.Comunications
{
    /// <summary>
    /// Servidor TCP: aceita clientes na porta dada, guarda-os em _Clients e levanta OnDataRecived
    /// com o cliente e os bytes que cada um envia.
    /// </summary>
    public class CTcpServer
    {
        public Sub<CTcpClient> OnNewClient;
        public event Sub<CTcpClient, byte[]> OnDataRecived;

        protected List<CTcpClient> _Clients = new List<CTcpClient>();
        private TcpListener _Listener;
        private int _Port;

        /// <summary>Tempo limite, em segundos.</summary>
        public int Timeout { get; set; }

        public CTcpServer(int port)
        {
            _Port = port;
        }

        /// <summary>Porta em escuta (a efectiva quando a pedida é 0).</summary>
        public int Port { get { return _Listener != null ? ((IPEndPoint)_Listener.LocalEndpoint).Port : _Port; } }

        public List<CTcpClient> Clientes { get { lock (_Clients) return new List<CTcpClient>(_Clients); } }

        public void Start()
        {
            _Listener = new TcpListener(IPAddress.Any, _Port);
            _Listener.Start();
            Thread t = new Thread(Accept);
            t.IsBackground = true;
            // The thread gets its own reference to the listener, so Stop setting _Listener to null
            // does not affect the running loop.
            t.Start(_Listener);
        }

        public void Stop()
        {
            if (_Listener != null) _Listener.Stop();
            _Listener = null;
            // Works on the copy from Clientes, so clients removed by their disconnect handlers do
            // not break this loop.
            foreach (CTcpClient c in Clientes) c.Disconnect();
            lock (_Clients) _Clients.Clear();
        }

        private void Accept(object o)
        {
            TcpListener l = (TcpListener)o;
            try
            {
                while (true)
                {
                    TcpClient tcp = l.AcceptTcpClient();
                    CTcpClient c = new CTcpClient(tcp);
                    // Handlers are attached before the client is listed and before StartReading,
                    // so no data or disconnect is missed.
                    c.OnDataRecived += d => { if (OnDataRecived != null) OnDataRecived(c, d); };
                    c.OnDisconnected += () => { lock (_Clients) _Clients.Remove(c); };
                    lock (_Clients) _Clients.Add(c);
                    if (OnNewClient != null) OnNewClient(c);
                    c.StartReading();
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
