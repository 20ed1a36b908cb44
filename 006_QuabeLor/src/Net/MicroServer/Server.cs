/*
 * Listens on a TCP port and creates one ServerConnection per remote client. The connection is
 * created on that client's first data, not on accept. Received bytes are decoded as ASCII and
 * pushed into the connection's frame dispatcher. The client-to-connection map is touched by the
 * receive callback, the disconnect callback and Stop, so every access is locked.
 */
using System.Diagnostics;
using System.Collections.Generic;
using QuabeLor.Applications;
using QuabeLor.Net.Frames;
using Core.Comunications;
using System.Text;

namespace QuabeLor.Net.MicroServer
{
    public abstract class Server
    {
        private CTcpServer server;
        private List<ServerConnection> clients;
        /// <summary>
        /// An entry lives from a client's first data until that client disconnects or Stop clears
        /// the map.
        /// </summary>
        private Dictionary<CTcpClient, ServerConnection> connections = new Dictionary<CTcpClient, ServerConnection>();
        public abstract ServerConnection NewClient(TCPClient2 tcp);


        public Server(int port)
        {
            clients = new List<ServerConnection>();
            server = new CTcpServer(port);
            server.OnNewClient = new Sub<CTcpClient>(server_OnNewClient);
            server.OnDataRecived += new Sub<CTcpClient, byte[]>(server_OnDataRecived);
        }

        void server_OnDataRecived(CTcpClient t1, byte[] t2)
        {
            ServerConnection sc;
            lock (connections)
            {
                if (!connections.TryGetValue(t1, out sc))
                {
                    // Registration is off, so received data reaches the connection only through
                    // the call below.
                    sc = NewClient(new TCPClient2(t1, false));
                    connections[t1] = sc;
                    // Drops the entry when the client disconnects, so the map does not keep closed
                    // connections.
                    t1.OnDisconnected += () => { lock (connections) connections.Remove(t1); };
                }
            }
            // Dispatch runs outside the lock, so frame handlers never run while the map is locked.
            sc.tcp_OnBufferReceived(sc.tcp, Encoding.ASCII.GetString(t2));
        }

        /// <summary>
        /// Nothing happens on accept; server_OnDataRecived creates the connections.
        /// </summary>
        void server_OnNewClient(CTcpClient client)
        {
        }

        internal void Start()
        {
            server.Start();
            MioApplicationBase.Log("Listener Start", EventLogEntryType.Information);
        }

        /// <summary>
        /// Disconnects every client before stopping the listener, then clears the map. The lock
        /// keeps disconnect callbacks from removing entries at the same time as Clear.
        /// </summary>
        internal void Stop()
        {
            if (server != null)
            {
                foreach (CTcpClient c in server.Clientes)
                {
                    c.Disconnect();    
                }
                
                server.Stop();
                lock (connections)
                {
                    connections.Clear();
                }
            }
        }
    }

    /// <summary>
    /// Default port 1501. Its connections answer all four request kinds, including connect
    /// permission.
    /// </summary>
    public class Server1501 : Server
    {
        private IMioAppDatabase _Parent;
                
        public Server1501(IMioAppDatabase Parent):
            base(1501)
        {
            _Parent = Parent;
        }

        public Server1501(IMioAppDatabase Parent, int port) :
            base(port)
        {
            _Parent = Parent;
        }

        /// <summary>
        /// Wires each new connection to handlers that only forward the request parameters to
        /// _Parent and return its result as the reply.
        /// </summary>
        public override ServerConnection NewClient(TCPClient2 tcp)
        {
            ServerConnection1501 sc = new ServerConnection1501(tcp);
            sc.OnGetDBConnectionStringResponse += new ServerConnection150x.EventGetDBConnectionStringResponse(sc_OnGetDBConnectionStringResponse);
            sc.OnGetConnectConnectionResponse += new ServerConnection150x.EventGetConnectConnectionResponse(sc_OnGetConnectConnectionResponse);
            sc.OnGetUpdateConnection += new ServerConnection150x.EventGetUpdateResponse(sc_OnGetUpdateConnection);
            sc.OnGetUpdateConnection2 += new ServerConnection150x.EventGetUpdateResponse2(sc_OnGetUpdateConnection2);
            return sc;
        }

        private FrameUpdateServerConnection sc_OnGetUpdateConnection()
        {
             return _Parent.GetUpdateConnectionString();
        }

        private FrameUpdateServerConnection2 sc_OnGetUpdateConnection2()
        {
            return _Parent.GetUpdateConnectionString2();
        }

        ConnectConnectionResponse sc_OnGetConnectConnectionResponse(string MaquinaNome, int AplicacaoTipo, long operador, long EntidadeID)
        {
            return _Parent.GetConnectPermission(MaquinaNome, AplicacaoTipo, operador, EntidadeID);
        }

        DBConnectionStringResponse sc_OnGetDBConnectionStringResponse(string name, bool remoto)
        {
            return _Parent.GetDBConnectionString(name, remoto);
        }
    }

    /// <summary>
    /// Default port 1502. Unlike Server1501, it wires no connect-permission handler, so its
    /// connections answer only connection-string and update requests.
    /// </summary>
    public class Server1502 : Server
    {
        private IMioAppDatabase _Parent;

        public Server1502(IMioAppDatabase Parent) : base(1502)
        {
            _Parent = Parent;
        }

        public Server1502(IMioAppDatabase Parent, int port) :
            base(port) {
            _Parent = Parent;
        }

        public override ServerConnection NewClient(TCPClient2 tcp)
        {
            ServerConnection1502 sc = new ServerConnection1502(tcp);
            sc.OnGetDBConnectionStringResponse += new ServerConnection150x.EventGetDBConnectionStringResponse(sc_OnGetDBConnectionStringResponse);
            sc.OnGetUpdateConnection += new ServerConnection150x.EventGetUpdateResponse(sc_OnGetUpdateConnection);
            sc.OnGetUpdateConnection2 += new ServerConnection150x.EventGetUpdateResponse2(sc_OnGetUpdateConnection2);
            return sc;
        }

        DBConnectionStringResponse sc_OnGetDBConnectionStringResponse(string name, bool remoto)
        {
            var p = _Parent.GetDBConnectionString(name, remoto);
            return p;
        }

        private FrameUpdateServerConnection sc_OnGetUpdateConnection()
        {
            return _Parent.GetUpdateConnectionString();
        }

        private FrameUpdateServerConnection2 sc_OnGetUpdateConnection2()
        {
            return _Parent.GetUpdateConnectionString2();
        }

    }

   
}
