/*
 * Shared base for client and server connections. It owns a TCPClient2 and a FramesServer, feeds
 * text received by the socket into the frame dispatcher, and passes outgoing frames through the
 * dispatcher before writing them. Subclasses register the frames they handle in InitFrames.
 */
using QuabeLor.Net.Frames;

namespace QuabeLor.Net.MicroServer
{
    public abstract class ConnectionBase
    {
        protected internal string Host;
        private int Port;
        public ConnectError OnConnectionError;
        protected internal TCPClient2 tcp;

        private FramesServer frames;
        public abstract void InitFrames();

        public bool Closing
        {
            get { return _Closing; }
        }
        bool _Closing = false;

        public ConnectionBase(TCPClient2 tcp)
        {
            frames = new FramesServer();
            // frames must exist before this virtual call because subclasses' InitFrames calls
            // AddFrame. The call runs before any subclass constructor body.
            InitFrames();
            this.tcp = tcp;
            tcp.OnBufferReceived += new TCPClient2.EventBufferReaded(tcp_OnBufferReceived);
            Host = tcp.Address;
        }

        public ConnectionBase(string host, int port)
            : this(new TCPClient2(host, port))
        {
            // Replaces the Host taken from tcp.Address. Port is set only here, so connections
            // built from an existing TCPClient2 report port 0 in the error text.
            Host = host;
            Port = port;
        }

        public bool RaiseConnectionError()
        {
            // Returns the handler's answer, or false when no handler is set.
            if (OnConnectionError != null)
            {
                return OnConnectionError("10|Erro ao Ligar a:" + Host + ":" + Port);
            }
            else return false;
        }

        internal void Start()
        {
            tcp.Open();
        }

        internal void Stop()
        {
            // Setting _Closing ends the blocking wait loops in AppClient150x.
            _Closing = true;
            tcp.Disconnect();
        }

        internal void tcp_OnBufferReceived(TCPClient2 sender, string s)
        {
            frames.BufferReceived(s);
        }
        /// <summary>
        /// Envia uma frame
        /// </summary>
        /// <param name="frame"></param>
        public void SendFrame(Frame frame)
        {
            SendFrame(frame.ToFrame());
        }

        /// <summary>
        /// Envia o texto da frame
        /// </summary>
        /// <param name="frame"></param>
        public void SendFrame(string frame)
        {
            tcp.Write(frames.FrameToSend(frame));
        }

        public void AddFrame(KnowFrame frame)
        {
            frames.Add(frame);
        }

        public bool TestServer()
        {
            if (tcp.Open())
            {
                return true;
            }
            else return false;
        }
    }
}
