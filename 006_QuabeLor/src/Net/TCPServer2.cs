/*
 * Wraps a TcpListener with a background accept thread and event-style notifications for open,
 * close, new client, error and debug. Open starts the listener and the thread, and each accepted
 * TcpClient goes to the OnNewClient subscribers. Close stops the listener, which ends the thread's
 * blocking accept. _active is the flag both sides check.
 */
using System.Net.Sockets;

namespace QuabeLor.Net
{
    public class TCPServer2
    {
        public delegate void EventClose();

        public delegate void EventDebug(string msg);

        public delegate void EventError(Errors msg);

        public delegate void EventNewClient(TcpClient client);

        public delegate void EventOpen();

        private TcpListener tcp;
        private int port;
        private bool _active;
        private System.Threading.Thread tcon;
        private EventOpen _onOpen;
        private EventOpen _onClose;
        private EventNewClient _onNewClient;
        private EventError _onError;
        private EventDebug _onDebug;

        public TCPServer2(int port)
        {
            this.port = port;
            tcp = new System.Net.Sockets.TcpListener(port);
        }

        public int Port
        {
            get { return port; }
        }

        /// <summary>
        /// Does nothing if the server is already active. The loop runs at most once: a successful
        /// Start leaves it, and a failure raises Start_Fail, clears _active and breaks. After a
        /// failure no open event is raised and no accept thread starts.
        /// </summary>
        public void Open()
        {
            if (_active) return;
            _active = true;
            bool failedOpenning = false;
            while (!failedOpenning)
            {
                try
                {
                    tcp.Start();
                    failedOpenning = true;
                }
                catch
                {
                    Error(TCPServer2.Errors.Start_Fail);
                    failedOpenning = false;
                    _active = false;
                    break;
                }
            }
            if (_active)
            {
                RaiseOpen();
                tcon = new System.Threading.Thread(this.Accept);
                tcon.Start();
            }
        }

        /// <summary>
        /// Clears _active first so the accept loop can tell a deliberate stop from a failure.
        /// </summary>
        public void Close()
        {
            _active = false;
            tcp.Stop();
            RaiseClose();
        }

        /// <summary>
        /// AcceptTcpClient blocks. After Close stops the listener it throws, and since _active is
        /// already false the catch does not call Close again before ending the thread. Any other
        /// accept failure closes the server.
        /// </summary>
        private void Accept()
        {
            while (_active)
            {
                try
                {
                    TcpClient tcs = tcp.AcceptTcpClient();
                    RaiseNewClient(tcs);
                    System.Threading.Thread.Sleep(1);
                }
                catch
                {
                    if (_active) Close();
                    tcon.Abort();
                }
            }
        }

        /// <summary>
        /// Each event's accessors store handlers in a private delegate field so the matching Raise
        /// method can invoke them.
        /// </summary>
        public event EventOpen OnOpen
        {
            add
            {
                _onOpen += value;
            }
            remove
            {
                _onOpen -= value;
            }
        }

        public void RaiseOpen()
        {
            if (_onOpen != null) _onOpen();
        }

        public event EventOpen OnClose
        {
            add
            {
                _onClose += value;
            }
            remove
            {
                _onClose -= value;
            }
        }

        public void RaiseClose()
        {
            if (_onClose != null) _onClose();
        }

        public event EventNewClient OnNewClient
        {
            add
            {
                _onNewClient += value;
            }
            remove
            {
                _onNewClient -= value;
            }
        }

        public void RaiseNewClient(TcpClient client)
        {
            if (_onNewClient != null) _onNewClient(client);
        }

        public event EventError OnError
        {
            add
            {
                _onError += value;
            }
            remove
            {
                _onError -= value;
            }
        }

        /// <summary>
        /// Envia uma mensagem de erro para os eventos subscritos
        /// </summary>
        /// <param name="msg"></param>
        public void RaiseError(Errors msg)
        {
            // Every error also goes to the debug subscribers as ERROR: followed by the enum name.
            this.Debug("ERROR: " + msg);
            if (_onError != null) _onError(msg);
        }

        /// <summary>
        /// Always returns false so a caller can report an error and fail in one expression.
        /// </summary>
        private bool Error(Errors msg)
        {
            RaiseError(msg);
            return false;
        }

        public event EventDebug OnDebug
        {
            add
            {
                _onDebug += value;
            }
            remove
            {
                _onDebug -= value;
            }
        }

        public void RaiseDebug(string msg)
        {
            if (_onDebug != null) _onDebug(msg);
        }

        private void Debug(string msg)
        {
            RaiseDebug(msg);
        }

        public enum Errors
        {
            Start_Fail = 0,
        }
    }
}
