/*
 * Asynchronous TCP server. StartListening binds a listener and starts an accept loop. Each
 * accepted socket becomes a TalvoTorClient in a locked list and gets its own receive loop. Each
 * received chunk is decoded according to TCPEncodingTipo and raised through the client and the
 * server delegates. A read error or a zero-byte read removes the client and closes the socket. The
 * callbacks run on threads used by the socket's async operations, so set the handlers before
 * StartListening so that early clients and data are reported.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using TalvoTor;
using QuabeLor.TalvoTor.Tcp;

/// <summary>
/// Per-connection state handed to BeginReceive as AsyncState; its single buffer is reused for every
/// receive on that socket.
/// </summary>
public class StateObject
{
    // Client socket.
    public Socket workSocket = null;
    // Size of receive buffer.
    public const int BufferSize = 1024;
    // Receive buffer.
    public byte[] buffer = new byte[BufferSize];

    public StringBuilder sb = new StringBuilder();
}

public class TalvoTorServer : TalvoTor.ITcpComunicator
{

    #region Events

    /// <summary>
    /// Each On… property simply stores a delegate: setting it replaces the handler, while +=
    /// through the property combines with the current one.
    /// </summary>
    public TalvoTor.DataReceived OnDataReceived
    {
        get
        {
            return _OnDataReceived;
        }

        set
        {
            _OnDataReceived = value;
        }
    }

    public TalvoTor.BytesReceived OnDataByteReceived
    {
        get
        {
            return _OnDataByteReceived;
        }

        set
        {
            _OnDataByteReceived = value;
        }
    }

    public TalvoTor.WriteFail OnWriteFail
    {
        get
        {
            return _OnWriteFail;
        }

        set
        {
            _OnWriteFail = value;
        }
    }

    public ClientDisconnect OnClientDisconnect
    {
        get
        {
            return _OnClientDisconnect;
        }

        set
        {
            _OnClientDisconnect = value;
        }
    }

    public TalvoTor.ReadFail OnReadFail
    {
        get
        {
            return _OnReadFail;
        }

        set
        {
            _OnReadFail = value;
        }
    }

    public NewClient OnNewClient
    {
        get
        {
            return _OnNewClient;
        }

        set
        {
            _OnNewClient = value;
        }
    }

    public TalvoTor.SocketClosed OnSocketClosed
    {
        get
        {
            return _OnSocketClosed;
        }

        set
        {
            _OnSocketClosed = value;
        }
    }

    private TalvoTor.DataReceived _OnDataReceived;
    private TalvoTor.BytesReceived _OnDataByteReceived;
    private TalvoTor.WriteFail _OnWriteFail;
    private ClientDisconnect _OnClientDisconnect;
    private TalvoTor.ReadFail _OnReadFail;
    private NewClient _OnNewClient;
    private TalvoTor.SocketClosed _OnSocketClosed;
    #endregion Events

    /// <summary>
    /// Shared by accept and receive callbacks and by public callers on other threads; its users
    /// lock the list object itself.
    /// </summary>
    private List<TalvoTorClient> ConnectedClients;

    #region Fields
    private int _Port;
    private bool Started = false;
    private Socket listener;
    private IPAddress ipAddress;

    private TCPEncodingTipos _TCPEncodingTipos = TCPEncodingTipos.ASCII;
    #endregion Fields

    #region Properties

    /// <summary>
    /// AsReadOnly wraps the live list rather than copying it, so the view changes as clients
    /// connect and disconnect.
    /// </summary>
    public System.Collections.ObjectModel.ReadOnlyCollection<TalvoTorClient> Clientes
    {
        get
        {
            return ConnectedClients.AsReadOnly();
        }
    }
    #endregion Properties

    /// <summary>
    /// Nothing is opened here; the port is only bound by StartListening.
    /// </summary>
    public TalvoTorServer(int Port)
    {
        _Port = Port;
        ConnectedClients = new List<TalvoTorClient>();
    }

    public IPAddress Address { get { return ipAddress; } }

    /// <summary>
    /// The listener binds to every local IPv4 address on the port. Address reports only the first
    /// address of the host name, which may differ from the one a client used. When the port cannot
    /// be bound or listened on, the error is logged and OnSocketClosed is raised, and a later call
    /// tries again; after a successful start a second call does nothing.
    /// </summary>
    public void StartListening()
    {
        if (!Started)
        {
            byte[] bytes = new Byte[1024];
            IPEndPoint localEndPoint = new IPEndPoint(IPAddress.Any, _Port);

            ipAddress = Dns.GetHostAddresses(Dns.GetHostName())[0];

            listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                listener.Bind(localEndPoint);
                // Up to 1000 pending connections may queue before they are accepted.
                listener.Listen(1000);

                // The listener travels as AsyncState, and AcceptCallback re-arms the accept after
                // each connection.
                listener.BeginAccept(new AsyncCallback(AcceptCallback), listener);
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                listener.Close();
                RaiseSocketClosed();
                return;
            }
            Started = true;
        }
    }

    /// <summary>
    /// Broadcasts to a snapshot taken under the lock, so the lock is not held during sends. &amp;=
    /// does not short-circuit, so every client is tried. The result is true only if all sends
    /// succeed, and also when there are no clients.
    /// </summary>
    public bool Send(String Message)
    {
        bool Result = true;
        TalvoTorClient[] Clients;
        lock (ConnectedClients)
            Clients = ConnectedClients.ToArray();
        foreach (TalvoTorClient cli in Clients)
            Result &= cli.Send(Message);
        return Result;
    }

    /// <summary>
    /// The client's own success result is discarded here.
    /// </summary>
    public void Send(TalvoTorClient client, String Message)
    {
        client.Send(Message);
    }

    public void Stop()
    {
        // Closing the listener makes the pending accept finish with an exception, which
        // AcceptCallback reports as OnSocketClosed. Started stays true, so a later StartListening
        // does nothing.
        listener.Close();
        // The loop walks a copy of the list: RemoveClient shrinks it, and so does a client that
        // leaves on its own while the server stops.
        TalvoTorClient[] Clients;
        lock (ConnectedClients)
            Clients = ConnectedClients.ToArray();
        foreach (TalvoTorClient client in Clients)
        {
            client.Stop();
            // Raises OnClientDisconnect for each client stopped this way.
            RemoveClient(client);
        }
    }

    #region Members
    private void AcceptCallback(IAsyncResult ar)
    {
        try
        {
            // Get the socket that handles the client request.
            Socket Listener = (Socket)ar.AsyncState;
            Socket handler = Listener.EndAccept(ar);

            if (!handler.Connected)
                return;

            // Create the state object.
            StateObject state = new StateObject();
            state.workSocket = handler;


            // The client is registered before the first receive, so OnNewClient runs before any
            // data for it and FindClient in ReadCallback can find it.
            AddClient(handler);

            handler.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0, new AsyncCallback(ReadCallback), state);

            // The next accept is armed only after this one is set up; an exception above skips it
            // and the accept loop ends with OnSocketClosed.
            Listener.BeginAccept(new AsyncCallback(AcceptCallback), Listener);
        }
        catch (Exception)
        {
            RaiseSocketClosed();
        }

    }

    public TCPEncodingTipos TCPEncodingTipo
    {
        get
        {
            return _TCPEncodingTipos;
        }

        set
        {
            _TCPEncodingTipos = value;
        }
    }

    private void ReadCallback(IAsyncResult ar)
    {
        Socket handler = null;
        try
        {
            StateObject state = (StateObject)ar.AsyncState;
            handler = state.workSocket;
            if (handler == null)
                return;
            SocketError Err;
            // With the out SocketError overload, socket errors come back in Err rather than as
            // exceptions.
            int bytesRead = handler.EndReceive(ar, out Err);

            if (Err != SocketError.Success)
            {
                Logger.Error("Read Fail:" + Err);
                RaiseReadFail();
                if (handler != null)
                {
                    RemoveClient(handler);
                    handler.Close();
                }
                return;
            }

            // Each receive raises one event; TCP keeps no message boundaries, so one sent message
            // may span several events or share one.
            if (bytesRead > 0)
            {
                String content = "";
                // HEX matches neither case and leaves content empty; that mode uses the raw bytes
                // below.
                switch (TCPEncodingTipo)
                {
                    case QuabeLor.TalvoTor.Tcp.TCPEncodingTipos.ASCII:
                        content = System.Text.Encoding.ASCII.GetString(state.buffer, 0, bytesRead);
                        break;
                    case QuabeLor.TalvoTor.Tcp.TCPEncodingTipos.UTF8:
                        content = System.Text.Encoding.UTF8.GetString(state.buffer, 0, bytesRead);
                        break;
                }
                TalvoTorClient client = FindClient(handler);

                if (TCPEncodingTipo == TCPEncodingTipos.HEX)
                    RaiseDataByteReceived(client, GetArray(state.buffer, bytesRead));
                else
                    RaiseDataReceived(client, content);

                // The receive is re-armed only after the handlers return, so a socket's handlers
                // run one at a time and the shared buffer is not refilled under them.
                handler.BeginReceive(state.buffer, 0, StateObject.BufferSize, 0,
                    new AsyncCallback(ReadCallback), state);
                System.Diagnostics.Debug.WriteLine(content);
            }
            else
            {
                // Zero bytes means the remote side closed the connection.
                RemoveClient(handler);
                handler.Close();
            }
        }
        catch (Exception ex)
        {
            Logger.Error(ex);
            RaiseReadFail();
        }
    }

    /// <summary>
    /// Copies just the received bytes; for example, bytesRead 3 yields a three-element array that
    /// the next receive cannot overwrite.
    /// </summary>
    private byte[] GetArray(byte[] data, int tamanho)
    {
        byte[] lixo = new byte[tamanho];
        for (int i = 0; i < tamanho; i++)
        {
            lixo[i] = data[i];
        }
        return lixo;
    }

    /// <summary>
    /// Joins bytes as unpadded uppercase hex with commas; for example, {0x0A,0xFF,0x01} gives
    /// "A,FF,1".
    /// </summary>
    private string GetFromArray(byte[] data, int tamanho)

    {
        string lixo = "";
        for (int i = 0; i < tamanho; i++)
        {
            if (!string.IsNullOrEmpty(lixo))
                lixo += ",";
            string lixoJ = data[i].ToString("X");
            lixo += lixoJ;
        }

        return lixo;
    }

    /// <summary>
    /// Send errors only reach debug output; OnWriteFail is not raised on this path.
    /// </summary>
    private void SendCallback(IAsyncResult ar)
    {
        try
        {
            // Retrieve the socket from the state object.
            Socket handler = (Socket)ar.AsyncState;

            // Complete sending the data to the remote device.
            int bytesSent = handler.EndSend(ar);
        }
        catch (Exception e)
        {
            System.Diagnostics.Debug.WriteLine(e.ToString());
        }
    }

    /// <summary>
    /// Always encodes as ASCII, whatever TCPEncodingTipo is; Encoding.ASCII turns characters
    /// outside ASCII into '?'.
    /// </summary>
    private void Send(Socket handler, String data)
    {
        // Convert the string data to byte data using ASCII encoding.
        byte[] byteData = Encoding.ASCII.GetBytes(data);

        // Begin sending the data to the remote device.
        handler.BeginSend(byteData, 0, byteData.Length, 0,
            new AsyncCallback(SendCallback), handler);
    }
    #endregion Members

    #region Client Management
    private void AddClient(Socket handler)
    {
        TalvoTorClient cli = new TalvoTorClient(handler);
        lock (ConnectedClients)
            ConnectedClients.Add(cli);

        // Forwards the client's write failures to the server's OnWriteFail.
        cli.OnWriteFail += RaiseWriteFail;

        if (OnNewClient != null)
            OnNewClient(cli);
    }

    /// <summary>
    /// A socket not found in the list, for example one already removed, raises nothing.
    /// </summary>
    private void RemoveClient(Socket handler)
    {
        TalvoTorClient client = FindClient(handler);
        if (client != null)
        {
            lock (ConnectedClients)
                ConnectedClients.Remove(client);
            if (OnClientDisconnect != null)
                OnClientDisconnect(client);
        }
    }

    /// <summary>
    /// Unlike the socket overload, this raises OnClientDisconnect whether or not the client was
    /// still in the list.
    /// </summary>
    private void RemoveClient(TalvoTorClient handler)
    {
        if (handler != null)
        {
            lock (ConnectedClients)
                ConnectedClients.Remove(handler);
            if (OnClientDisconnect != null)
                OnClientDisconnect(handler);
        }
    }

    /// <summary>
    /// A linear scan that returns the first client whose IsMe accepts the socket, or null.
    /// </summary>
    private TalvoTorClient FindClient(Socket socket)
    {
        lock (ConnectedClients)
        {
            for (int i = 0; i < ConnectedClients.Count; i++)
            {
                if (ConnectedClients[i].IsMe(socket))
                    return ConnectedClients[i];
            }
        }
        return null;
    }
    /// <summary>
    /// Returns only the first match; several connections can share a remote address, and
    /// FindClientes returns all of them.
    /// </summary>
    public TalvoTorClient FindClient(string Address)
    {
        lock (ConnectedClients)
        {
            for (int i = 0; i < ConnectedClients.Count; i++)
            {
                if (ConnectedClients[i].RemoteAddress == Address)
                    return ConnectedClients[i];
            }
        }
        return null;
    }

    /// <summary>
    /// Returns a new list, which is empty when nothing matches.
    /// </summary>
    public List<TalvoTorClient> FindClientes(string Address)
    {
        List<TalvoTorClient> Result = new List<TalvoTorClient>();

        lock (ConnectedClients)
        {
            for (int i = 0; i < ConnectedClients.Count; i++)
            {
                if (ConnectedClients[i].RemoteAddress == Address)
                {
                    Result.Add(ConnectedClients[i]);
                }
            }
        }
        return Result;
    }

    /// <summary>
    /// Changes the caller's list, not ConnectedClients, and returns that same instance. It walks
    /// backwards so that RemoveAt does not shift entries that have not been checked yet.
    /// </summary>
    public List<TalvoTorClient> RemoveCliente(List<TalvoTorClient> DestinationClientes, Socket socket)
    {
        for (int i = DestinationClientes.Count - 1; i >= 0; i--)
        {
            if (DestinationClientes[i].IsMe(socket))
            {
                DestinationClientes.RemoveAt(i);
            }
        }
        return DestinationClientes;
    }
    #endregion Client Management

    #region Events Wrappers
    private void RaiseSocketClosed()
    {
        if (OnSocketClosed != null)
            OnSocketClosed();
    }

    /// <summary>
    /// The client's own event fires before the server-wide delegate.
    /// </summary>
    private void RaiseDataByteReceived(TalvoTorClient client, byte[] data)
    {
        client.RaiseDataReceived(data);
        if (OnDataByteReceived != null)
            OnDataByteReceived(client, data);
    }
    private void RaiseDataReceived(TalvoTorClient client, string data)
    {
        client.RaiseDataReceived(data);
        if (OnDataReceived != null)
            OnDataReceived(client, data);
    }

    private void RaiseReadFail()
    {
        if (OnReadFail != null)
            OnReadFail();
    }

    private void RaiseWriteFail()
    {
        if (OnWriteFail != null)
            OnWriteFail();
    }
    #endregion Events Wrappers
}
