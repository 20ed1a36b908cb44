/*
 * Keeps one TCP connection to a fixed address and port, sending and receiving ASCII text. Connect
 * opens the socket within ConnectTimeout and starts a background thread running Read, which raises
 * DataReceived for each chunk until the stream ends or fails. The shared _Client field marks the
 * live connection: Close clears it, and Read compares against it to tell a user close from a
 * dropped link. Send needs a prior successful Connect, and events fire on whichever thread changes
 * the state.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace QuabeLor.TalvoTor.Tcp
{
    /// <summary>
    /// Cliente TCP de um terminal: liga-se ao endereço dado, envia texto ASCII, levanta DataReceived
    /// com o texto recebido e ConnectionStatusChanged em cada mudança de estado. Com autoReconnect,
    /// volta a ligar-se quando o terminal fecha a ligação.
    /// </summary>
    public class CTcpClient2
    {
        public event Sub<CTcpClient2, string> DataReceived;
        public event Sub<CTcpClient2, ConnectionStatus> ConnectionStatusChanged;

        /// <summary>Milissegundos sem dados até a leitura falhar.</summary>
        public int ReceiveTimeout { get; set; }
        /// <summary>Milissegundos para estabelecer a ligação.</summary>
        public int ConnectTimeout { get; set; }
        public ConnectionStatus Status { get; private set; }

        private readonly IPAddress _Address;
        private readonly int _Port;
        private readonly bool _AutoReconnect;
        private TcpClient _Client;

        public CTcpClient2(IPAddress address, int port, bool autoReconnect)
        {
            _Address = address;
            _Port = port;
            _AutoReconnect = autoReconnect;
            ReceiveTimeout = Timeout.Infinite;
            ConnectTimeout = 5000;
        }

        /// <summary>Liga-se; lança uma excepção se não conseguir dentro de ConnectTimeout.</summary>
        public void Connect()
        {
            SetStatus(ConnectionStatus.Connecting);
            TcpClient c = new TcpClient(_Address.AddressFamily);
            IAsyncResult ar = c.BeginConnect(_Address, _Port, null, null);
            // WaitOne returns false when ConnectTimeout (5000 ms by default) runs out first. The
            // half-open socket is closed before throwing.
            if (!ar.AsyncWaitHandle.WaitOne(ConnectTimeout))
            {
                c.Close();
                SetStatus(ConnectionStatus.ConnectFail_Timeout);
                throw new TimeoutException("Connect " + _Address + ":" + _Port);
            }
            try
            {
                c.EndConnect(ar);
            }
            catch (Exception)
            {
                c.Close();
                SetStatus(ConnectionStatus.Error);
                throw;
            }
            c.ReceiveTimeout = ReceiveTimeout;
            _Client = c;
            SetStatus(ConnectionStatus.Connected);
            // Each connection gets its own reader thread, bound to that TcpClient instance.
            // IsBackground lets the process exit while a Read is still blocked.
            Thread t = new Thread(() => Read(c));
            t.IsBackground = true;
            t.Start();
        }

        public void Send(string message)
        {
            // _Client is read once into a local, so the null check and the write use the same
            // instance even if Close clears the field in between.
            TcpClient c = _Client;
            if (c == null || !c.Connected)
            {
                SetStatus(ConnectionStatus.SendFail_NotConnected);
                throw new InvalidOperationException("Not connected");
            }
            // Characters outside ASCII become '?' in the bytes sent.
            byte[] b = Encoding.ASCII.GetBytes(message);
            c.GetStream().Write(b, 0, b.Length);
        }

        public void Disconnect()
        {
            Close(ConnectionStatus.DisconnectedByUser);
        }

        public void DisconnectByHost()
        {
            Close(ConnectionStatus.DisconnectedByHost);
        }

        private void Close(ConnectionStatus status)
        {
            TcpClient c = _Client;
            _Client = null;
            if (c != null) c.Close();
            SetStatus(status);
        }

        private void Read(TcpClient c)
        {
            ConnectionStatus fim = ConnectionStatus.DisconnectedByHost;
            try
            {
                byte[] buffer = new byte[4096];
                int n;
                // Each read delivers up to 4096 bytes as one DataReceived call, so a message may
                // arrive split or merged with others. A return of 0 means the host closed the
                // stream.
                while ((n = c.GetStream().Read(buffer, 0, buffer.Length)) > 0)
                    if (DataReceived != null) DataReceived(this, Encoding.ASCII.GetString(buffer, 0, n));
            }
            catch (Exception)
            {
                // Any read exception is reported as ReceiveFail_Timeout, including a socket closed
                // by Disconnect.
                fim = ConnectionStatus.ReceiveFail_Timeout;
            }
            // After Disconnect, _Client is null or a newer client, so this thread exits without
            // another status change or reconnect.
            if (c != _Client) return;
            Close(fim);
            // Retries once per second until Connect succeeds, which sets _Client and starts a new
            // reader, or until the user disconnects.
            while (_AutoReconnect && _Client == null && Status != ConnectionStatus.DisconnectedByUser)
            {
                SetStatus(ConnectionStatus.AutoReconnecting);
                try { Connect(); }
                catch (Exception) { Thread.Sleep(1000); }
            }
        }

        private void SetStatus(ConnectionStatus status)
        {
            Status = status;
            if (ConnectionStatusChanged != null) ConnectionStatusChanged(this, status);
        }
    }
}
