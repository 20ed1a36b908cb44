/*
 * Wraps a TcpClient, either opened by Connect with a timeout or handed an already accepted
 * connection. Bytes or ASCII text are sent under a lock. A background thread reads and raises
 * OnDataRecived for each chunk. That thread keeps the connection it was started for; when the
 * connection ends or fails, it clears _Client only if it is still the current one, then raises
 * OnDisconnected. Data, error and disconnect events therefore run on the reader thread.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using QuabeLor;

namespace Core.Comunications
{
    /// <summary>
    /// Cliente TCP: liga-se a um servidor (ou envolve uma ligação aceite por um CTcpServer),
    /// envia texto ASCII e levanta OnDataRecived com cada bloco de bytes recebido.
    /// </summary>
    public class CTcpClient
    {
        public event Sub<byte[]> OnDataRecived;
        public event Sub OnConnected;
        public event Sub OnDisconnected;
        public event Sub<Exception> OnReadError;

        private readonly string _Host;
        private readonly int _Port;
        private TcpClient _Client;
        /// <summary>
        /// Thread of the current connection, replaced on each StartReading.
        /// </summary>
        private Thread _Reader;

        /// <summary>Tempo limite de ligação, em segundos.</summary>
        public int Timeout { get; set; }

        public CTcpClient(string host, int port)
        {
            _Host = host;
            _Port = port;
            // Defaults to 5 seconds. Connect multiplies it by 1000 for the wait.
            Timeout = 5;
        }

        /// <summary>
        /// Wraps an accepted connection without host or port. Reading starts only when StartReading
        /// is called, and Connect returns true at once while the connection is up.
        /// </summary>
        public CTcpClient(TcpClient client)
        {
            _Client = client;
            Timeout = 5;
        }

        public TcpClient Client { get { return _Client; } }

        /// <summary>
        /// Checks the wrapper, its socket and the last known state. TcpClient.Connected reflects
        /// the last I/O operation, so a dropped peer can still read as connected until a send or
        /// read fails.
        /// </summary>
        public bool Connected { get { return _Client != null && _Client.Client != null && _Client.Connected; } }

        public string RemoteAddress
        {
            get
            {
                try
                {
                    // Gives the live peer address when connected. No connection, or any failure,
                    // falls back to the host given at construction, which is null for a wrapped
                    // accepted connection.
                    if (Connected) return ((IPEndPoint)_Client.Client.RemoteEndPoint).Address.ToString();
                }
                catch (Exception) { }
                return _Host;
            }
        }

        public string Address { get { return RemoteAddress; } }

        public virtual bool Connect()
        {
            try
            {
                // When already connected, returns true without a new attempt or event.
                if (Connected) return true;
                TcpClient c = new TcpClient();
                IAsyncResult ar = c.BeginConnect(_Host, _Port, null, null);
                // Waits up to Timeout seconds. A wait that times out, or an attempt that finished
                // without connecting, closes the half-built client and returns false.
                if (!ar.AsyncWaitHandle.WaitOne(Timeout * 1000) || !c.Connected)
                {
                    c.Close();
                    return false;
                }
                // Completes the asynchronous call and rethrows any connect error, which the catch
                // turns into false.
                c.EndConnect(ar);
                // The client is stored before reading starts, because StartReading captures
                // _Client.
                _Client = c;
                StartReading();
                // Raised on the calling thread after the reader is already running, so data may
                // arrive before OnConnected handlers run.
                if (OnConnected != null) OnConnected();
                return true;
            }
            catch (Exception)
            {
                // Any exception, including a bad host, just means false; no error event is raised.
                return false;
            }
        }

        public bool Send(string message)
        {
            // Encoding.ASCII turns characters outside 0-127 into '?'.
            return Send(Encoding.ASCII.GetBytes(message));
        }

        public bool Send(byte[] data)
        {
            try
            {
                if (!Connected) return false;
                // The lock serialises concurrent senders so their bytes are written one buffer at
                // a time, without interleaving.
                lock (this)
                    _Client.GetStream().Write(data, 0, data.Length);
                return true;
            }
            catch (Exception)
            {
                // A write failure returns false but neither closes nor clears the connection.
                return false;
            }
        }

        public void Disconnect()
        {
            // _Client is cleared before closing. The reader, whose read then fails or ends, sees a
            // different client and neither reports a read error nor closes it again.
            // OnDisconnected is still raised by the reader.
            TcpClient c = _Client;
            _Client = null;
            if (c != null) c.Close();
        }

        /// <summary>Começa a ler uma ligação aceite (o servidor chama-o depois de ligar os eventos).</summary>
        internal void StartReading()
        {
            // Captures the current client, so the thread keeps reading that one even if _Client is
            // later replaced or cleared.
            TcpClient c = _Client;
            _Reader = new Thread(() => Read(c));
            // Background, so this thread does not keep the process alive.
            _Reader.IsBackground = true;
            _Reader.Start();
        }

        private void Read(TcpClient c)
        {
            // Each read takes up to 4096 bytes. One message may arrive split across chunks or
            // joined with the next, so handlers must reassemble it.
            byte[] buffer = new byte[4096];
            try
            {
                NetworkStream s = c.GetStream();
                int n;
                // Read returns 0 when the peer closes its side, which ends the loop normally.
                while ((n = s.Read(buffer, 0, buffer.Length)) > 0)
                {
                    // Copies just the n bytes read, so handlers get their own array while the
                    // buffer is reused.
                    byte[] data = new byte[n];
                    Array.Copy(buffer, data, n);
                    if (OnDataRecived != null) OnDataRecived(data);
                }
            }
            catch (Exception ex)
            {
                // Errors are reported only for the current connection. A connection ended by
                // Disconnect or replaced by a new one stays silent.
                if (c == _Client && OnReadError != null) OnReadError(ex);
            }
            // Only the reader of the current connection clears and closes it, so a newer
            // connection is never closed here.
            if (c == _Client)
            {
                _Client = null;
                c.Close();
            }
            // Raised for every ended read, including after Disconnect and for a replaced
            // connection.
            if (OnDisconnected != null) OnDisconnected();
        }
    }
}
