namespace TalvoTor
{
    using System;
    using System.Net.Sockets;
    using System.Net;
    using System.Timers;
    using System.Threading;
    using System.Text;
    using System.Diagnostics;

    public static class Logger
    {
        public static void Debug(string Message)
        {
            System.Diagnostics.Debug.WriteLine("Debug:" + Message);
        }
        public static void Error(String Message)
        {
            System.Diagnostics.Debug.WriteLine("Error:" + Message);
        }
        public static void Error(Exception ex)
        {
            Error(ex.ToString());
        }
    }

    public class TalvoTorClient : ITcpComunicator
    {
        private Socket client;
        private string _ServerAddress;

        private int _Port;
        private IPEndPoint epServer;
        private AsyncCallback onconnect;
        private DataReceived _OnDataReceived;
        private BytesReceived _OnBytesReceived;
        private CoonectFail _OnConnectFail;
        private WriteFail _OnWriteFail;
        private ServerDown _OnServerDown;
        private SocketClosed _OnSocketClosed;
        private ConnectionSuccess _OnConnectionSuccess;
        private ReadFail _OnReadFail;
        private ClientDisconnect _OnClientDisconnect;
        private Error _OnError;
        private DebugDelegate _OnDebug;
        private ConnectionState _State = ConnectionState.Disconnected;
        private Byte[] data = new Byte[1000];

        /// <summary>
        /// Closes the old socket and then retries Connect once a second until it succeeds, blocking
        /// the calling thread the whole time. The Reconecting flag makes any call made during that
        /// loop return at once, so a failure callback that points back here cannot nest a second
        /// loop.
        /// </summary>
        public void Reconnect()
        {
            if (Reconecting)
                return;
            Close();
            Reconecting = true;
            // Each failed attempt is closed again because Connect only starts a new attempt from
            // the Disconnected state; without Close the state would stay InError and every later
            // Connect would return false without trying.
            while (!Connect())
            {
                Close();
                Thread.Sleep(1000);
            }
            Reconecting = false;
        }

        public DataReceived OnDataReceived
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

        public BytesReceived OnBytesReceived
        {
            get
            {
                return _OnBytesReceived;
            }

            set
            {
                _OnBytesReceived = value;
            }
        }

        /// <summary>
        /// metodo chamado quando ocorrer uma falha durante a conexão com um servidor, principalmente usada
        /// como cliente
        /// </summary>
        public CoonectFail OnConnectFail
        {
            get
            {
                return _OnConnectFail;
            }
            set
            {
                _OnConnectFail = value;
            }
        }

        /// <summary>
        /// metodo chamado quando ocorrer uma falha durante o envio de um dado
        /// </summary>
        public WriteFail OnWriteFail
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

        /// <summary>
        /// metodo chamado quando o servidor que esta comunicando com a maquina deixa de receber dados do
        /// mesmo, principalmente usado no cliente
        /// </summary>
        public ServerDown OnServerDown
        {
            get
            {
                return _OnServerDown;
            }
            set
            {
                _OnServerDown = value;
            }
        }

        public SocketClosed OnSocketClosed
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

        public ConnectionSuccess OnConnectionSuccess
        {
            get
            {
                return _OnConnectionSuccess;
            }
            set
            {
                _OnConnectionSuccess = value;
            }
        }

        public ReadFail OnReadFail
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

        public Error OnError
        {
            get
            {
                return _OnError;
            }
            set
            {
                _OnError = value;
            }
        }

        public DebugDelegate OnDebug
        {
            get
            {
                return _OnDebug;
            }

            set
            {
                _OnDebug = value;
            }
        }

        public string ServerAddress
        {
            get
            {
                return _ServerAddress;
            }
        }

        public void DebugTime(string test)
        {
            Debug.WriteLine(test + " " + DateTime.Now.ToString("ss:fff"));
        }

        /// <summary>
        /// Default connection wait in milliseconds, used by the three-argument constructor. A value
        /// of 1000 lets a connect attempt stay in Connecting for about one second before the timer
        /// moves it to InError.
        /// </summary>
        public const double timeout = 1000; //Define the TCP Clients connection timeout period in milliseconds
        private System.Timers.Timer timerTimeout;
        /// <summary>
        /// construtor no qual definimos as principais variaveis, para ser usada como cliente
        /// </summary>
        /// <param name="ServerAddress">endereço IP ou nome do servidor</param>
        /// <param name="Port">Porta de conexão</param>
        /// <param name="AutoReconnect">Retornar a conectar com o servidor automaticamente em caso de falhas</param>
        public TalvoTorClient(String ServerAddress, int Port, bool AutoReconnect, long Timeout)
        {
            _ServerAddress = ServerAddress;
            _Port = Port;
            IPAddress ipad;
            bool IpValido = IPAddress.TryParse(ServerAddress, out ipad);
            if (!IpValido)
            {
                try
                {
                    IPHostEntry host = Dns.GetHostEntry(ServerAddress);
                    // Only the first resolved IPv4 address is used, and resolution errors are swallowed
                    // so that the null check below decides the outcome.
                    foreach (IPAddress a in host.AddressList)
                        if (a.AddressFamily == AddressFamily.InterNetwork) { ipad = a; break; }
                }
                catch (Exception)
                { }
            }
            if (ipad == null) return;
            epServer = new IPEndPoint(ipad, _Port);
            onconnect = new AsyncCallback(OnConnect);
            // AutoReset is false so the timer fires once per StartCounting call; WaiteForConnect
            // restarts it on each attempt.
            timerTimeout = new System.Timers.Timer(Timeout);
            timerTimeout.AutoReset = false;
            timerTimeout.Elapsed += new System.Timers.ElapsedEventHandler(timerTimeout_Elapsed);
            // With auto-reconnect the server-down, write-fail and connect-fail callbacks are all
            // bound to Reconnect, so any assignment to those properties made afterwards replaces
            // that behaviour.
            if (AutoReconnect)
            {
                OnServerDown = Reconnect;
                OnWriteFail = Reconnect;
                OnConnectFail = Reconnect;
            }
        }
        public TalvoTorClient(String ServerAddress, int Port, bool AutoReconnect)
        {
            _ServerAddress = ServerAddress;
            _Port = Port;
            IPAddress ipad;
            bool IpValido = IPAddress.TryParse(ServerAddress, out ipad);
            if (!IpValido)
            {
                try
                {
                    IPHostEntry host = Dns.GetHostEntry(ServerAddress);
                    foreach (IPAddress a in host.AddressList)
                        if (a.AddressFamily == AddressFamily.InterNetwork) { ipad = a; break; }
                }
                catch (Exception)
                { }
            }
            if (ipad == null) return;
            epServer = new IPEndPoint(ipad, _Port);
            onconnect = new AsyncCallback(OnConnect);
            timerTimeout = new System.Timers.Timer(timeout);
            timerTimeout.AutoReset = false;
            timerTimeout.Elapsed += new System.Timers.ElapsedEventHandler(timerTimeout_Elapsed);
            if (AutoReconnect)
            {
                OnServerDown = Reconnect;
                OnWriteFail = Reconnect;
                OnConnectFail = Reconnect;
            }
        }
        /// <summary>
        /// Fires when the connection wait expires. The lock and Connected check keep a late timer
        /// from overwriting a connection that OnConnect has just completed. Setting InError is what
        /// releases the polling loop in WaiteForConnect.
        /// </summary>
        private void timerTimeout_Elapsed(object sender, ElapsedEventArgs e)
        {
            lock (stateLock)
            {
                if (_State == ConnectionState.Connected)
                    return;
                DebugTime("timerTimeout_Elapsed");
                StopCounting();
                _State = ConnectionState.InError;
            }
        }
        private void StartCounting()
        {
            timerTimeout.Start();
        }
        private void StopCounting()
        {
            if (timerTimeout != null)
                timerTimeout.Stop();
        }

        /// <summary>
        /// Wraps a socket that is already open, such as one accepted by a server. No endpoint or
        /// timer is created, so Connect cannot be used on an instance built this way.
        /// </summary>
        public TalvoTorClient(Socket socket)
        {
            client = socket;
            onconnect = new AsyncCallback(OnConnect);

            if (client.Connected)
                _State = ConnectionState.Connected;
            else
                _State = ConnectionState.InError;
        }

        private Mutex x = new Mutex();
        /// <summary>
        /// ReleaseMutex throws when the calling thread does not own the mutex, for example after a
        /// release has already happened. That exception is ignored here so the error paths in
        /// Connect can call this without checking ownership.
        /// </summary>
        private void TryRealese()
        {
            try
            {
                if (x != null)
                    x.ReleaseMutex();
            }
            catch
            { }
        }
        private bool Reconecting = false;
        /// <summary>
        /// Conecta a um servidor TCP/IP
        /// </summary>
        /// <returns>verdadeiro em caso de sucesso</returns>
        public virtual Boolean Connect()
        {
            try
            {
                x.WaitOne();
                switch (State)
                {
                    case ConnectionState.Disconnected:
                        State = ConnectionState.Connecting;
                        Socket mysocket = GetSocket();

                        // The endpoint object passed as state is the client field, which GetSocket
                        // has just set to this same socket, so OnConnect receives the socket it
                        // must finish.
                        if (!mysocket.Connected)
                            mysocket.BeginConnect(epServer, onconnect, client);
                        WaiteForConnect();

                        break;
                    case ConnectionState.Connecting:
                        WaiteForConnect();
                        break;
                }
                TryRealese();

                return State == ConnectionState.Connected;
            }
            catch (ObjectDisposedException ex)
            {
                Logger.Error(ex);
                _State = ConnectionState.InError;
                TryRealese();
                RaiseSocketClosed();
                return false;
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                _State = ConnectionState.InError;
                TryRealese();
                RaiseConnectFail();
                return false;
            }
        }

        /// <summary>
        /// metodo executado quando termina uma chamada de conexão, com a qual estabelece uma conexão
        /// como cliente
        /// </summary>
        /// <param name="ar"></param>
        private void OnConnect(IAsyncResult ar)
        {
            // Runs on a thread-pool thread when the asynchronous connect completes. It sets
            // Connected and stops the timer, and that is what ends the wait in WaiteForConnect.
            Socket s = (Socket)ar.AsyncState;
            try
            {
                DebugTime("OnConnect");
                if (s.Connected)
                {
                    AsyncCallback recieveData = new AsyncCallback(ReceiveData);
                    // EndConnect must run before BeginReceive, and the receive is started before
                    // the state is set to Connected, so no data can arrive without a pending read
                    // to take it.
                    s.EndConnect(ar);
                    client = s;
                    s.BeginReceive(data, 0, data.Length, SocketFlags.None, recieveData, s);
                    _State = ConnectionState.Connected;
                    StopCounting();
                    Debug.WriteLine("--RaiseConnectionSuccess");
                    RaiseConnectionSuccess();
                }
                else
                {
                    _State = ConnectionState.InError;
                    Logger.Error("OnConnect Fail");
                    RaiseConnectFail();
                }
            }
            catch (ObjectDisposedException ex)
            {
                Logger.Error(ex);
                _State = ConnectionState.InError;
                RaiseSocketClosed();
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
                _State = ConnectionState.InError;
                RaiseConnectFail();
            }
        }

        /// <summary>
        /// Fecha a conexão que esta aberta atualmente
        /// </summary>
        public void Close()
        {
            try
            {
                if (client != null)
                {
                    client.Close();
                    client = null;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                State = ConnectionState.Disconnected;
            }
        }

        /// <summary>
        /// Transmite um comando para a maquina
        /// </summary>
        /// <param name="Message">comando a ser enviado para a maquina</param>
        /// <returns>verdadeiro em caso do envio do comando for feito com sucesso</returns>
        public Boolean Send(String Message)
        {
            try
            {
                if (State == ConnectionState.Connected)
                {
                    // ASCII encoding turns any character above 127 into a question mark, so text
                    // sent through this method must be plain ASCII.
                    Byte[] byteDateLine = System.Text.Encoding.ASCII.GetBytes(Message.ToCharArray());
                    client.Send(byteDateLine, SocketFlags.None);
                    System.Diagnostics.Debug.WriteLine("Sended:" + Message);
                }
                else
                {
                    Logger.Error("Not Connected");
                    RaiseWriteFail();
                    return false;
                }

            }
            catch (ObjectDisposedException ex)
            {
                _State = ConnectionState.InError;
                Logger.Error(ex);
                RaiseSocketClosed();
                return false;
            }
            catch (Exception ex)
            {
                _State = ConnectionState.InError;
                Logger.Error(ex);
                RaiseWriteFail();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Hex dump of the first tamanho bytes, comma separated and without zero padding; for
        /// example the bytes 0x0A and 0xFF become "A,FF".
        /// </summary>
        private string GetFromArray(byte[] data, int tamanho)
        {
            string Retorno = "";

            for (int i = 0; i < tamanho; i++)
            {
                if (!string.IsNullOrEmpty(Retorno)) Retorno += ",";
                string ss = data[i].ToString("X");


                Retorno += ss;
            }
            return Retorno;
        }

        /// <summary>
        /// Transmite um comando para a maquina
        /// </summary>
        /// <param name="Message">comando a ser enviado para a maquina</param>
        /// <returns>verdadeiro em caso do envio do comando for feito com sucesso</returns>
        public Boolean Send(Byte[] Message)
        {
            try
            {
                if (State == ConnectionState.Connected)
                {
                    client.Send(Message, SocketFlags.None);
                    System.Diagnostics.Debug.WriteLine("Sended:" + Message);
                }
                else
                {
                    Logger.Error("Not Connected");
                    RaiseWriteFail();
                    return false;
                }

            }
            catch (ObjectDisposedException ex)
            {
                _State = ConnectionState.InError;
                Logger.Error(ex);
                RaiseSocketClosed();
                return false;
            }
            catch (Exception ex)
            {
                _State = ConnectionState.InError;
                Logger.Error(ex);
                RaiseWriteFail();
                return false;
            }

            return true;

        }

        object stateLock = new object();
        /// <summary>
        /// Faz a desconexão com a máquina e fecha o socket local
        /// </summary>
        public virtual void Stop()
        {
            try
            {
                if (_State == ConnectionState.Connected)
                    client.Disconnect(false);
                client.Close();
                _State = ConnectionState.Disconnected;
                RaiseClientDisconnected();
            }
            catch (Exception ex)
            {
                Logger.Error(ex);
            }
        }

        /// <summary>
        /// metodo executado quando recebemos alguma informação vinda do servidor
        /// </summary>
        /// <param name="iar">Informação do socket que chamou</param>
        private void ReceiveData(IAsyncResult iar)
        {
            try
            {
                SocketError errorCode;
                Socket remote = (Socket)iar.AsyncState;
                int recv = remote.EndReceive(iar, out errorCode);
                if (errorCode != SocketError.Success)
                {
                    _State = ConnectionState.InError;
                    Logger.Error("Read Error" + errorCode.ToString());
                    RaiseReadFail();
                    return;//Servidor caiu ou cliente saiu
                }
                string stringData = System.Text.Encoding.ASCII.GetString(data, 0, recv);
                if (!string.IsNullOrEmpty(stringData))
                {
                    RaiseDataReceived(stringData);
                    // Only the received bytes are passed, copied out of the buffer so the next
                    // receive does not overwrite them.
                    byte[] received = new byte[recv];
                    Array.Copy(data, received, recv);
                    RaiseDataReceived(received);

                    remote.BeginReceive(data, 0, data.Length, SocketFlags.None, new AsyncCallback(ReceiveData), remote);
                }
                else
                {
                    Logger.Error("Server Down");
                    RaiseServerDown();
                }
            }
            catch (ObjectDisposedException ex)
            {//Servidor Derrubado.
                Logger.Error(ex);
            }
            catch (System.Net.Sockets.SocketException ex)
            {
                _State = ConnectionState.InError;
                Logger.Error(ex);
                RaiseReadFail();
            }
        }

        /// <summary>
        /// prepara um socket para criar conexões
        /// </summary>
        /// <returns></returns>
        private Socket GetSocket()
        {
            // The socket is IPv4 only, so a resolved IPv6 address cannot be used with it. It is
            // stored in client before the connect starts so that Close can abort an attempt that
            // is still pending.
            Socket newsock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            newsock.Blocking = false;
            client = newsock;
            return newsock;
        }

        /// <summary>
        /// informação do socket que esta comunicando com a máquina 
        /// </summary>
        public Socket MySocket
        {
            get
            {
                return client;
            }
        }

        public override String ToString()
        {
            return RemoteAddress;
        }

        /// <summary>
        /// retorna o endereço da maquina
        /// </summary>
        public string RemoteAddress
        {
            // Throws when client is null or has no remote endpoint. ToString depends on this
            // property, so it fails in the same cases.
            get
            {
                return ((IPEndPoint)client.RemoteEndPoint).Address.ToString();
            }

        }

        public string LocalAddress
        {
            get
            {
                if (client == null)
                    return "";
                else
                {
                    try
                    {
                        return ((IPEndPoint)client.LocalEndPoint).Address.ToString();
                    }
                    catch
                    {
                        return "";
                    }
                }
            }
        }

        /// <summary>
        /// identifica se o socket que esta recebendo informação é o socket que esta comunicando
        /// com a maquina 
        /// </summary>
        /// <param name="socket">socket a ser comparado</param>
        /// <returns>verdadeiro se o socket é o mesmo que esta comunicando com a maquina</returns>
        public Boolean IsMe(Socket socket)
        {
            return client == socket;
        }

        /// <summary>
        /// Reads and writes go through stateLock so the polling loop and the timer see a consistent
        /// value. Several methods write _State directly and bypass this lock.
        /// </summary>
        public ConnectionState State
        {
            get
            {
                lock (stateLock)
                {
                    return _State;
                }
            }
            private set
            {
                lock (stateLock)
                {
                    _State = value;
                }
            }
        }

        private void RaiseConnectionSuccess()
        {
            DebugTime("RaiseConnectionSuccess");
            if (OnConnectionSuccess != null)
                OnConnectionSuccess();
        }

        /// <summary>
        /// Envia uma mensagem para tratamento fora da classe
        /// </summary>
        /// <param name="stringData">Dados recebidos</param>
        internal void RaiseDataReceived(String stringData)
        {
            if (OnDataReceived != null)
                OnDataReceived(this, stringData);
        }

        ///<summary>
        ///Envia uma mensagem para tratamento fora da classe
        /// </summary>
        /// <param name="Data">Dados recebidos</param>
        internal void RaiseDataReceived(Byte[] Data)
        {
            if (OnBytesReceived != null)
                OnBytesReceived(this, Data);
        }

        /// <summary>
        /// Chama o OnConnectFail
        /// </summary>
        private void RaiseConnectFail()
        {
            DebugTime("RaiseConnectFail");
            RaiseError();
            if (OnConnectFail != null)
                OnConnectFail();
        }

        /// <summary>
        /// Chama o OnWriteFail que é chamado em caso de falhas durante a escrita 
        /// de dados
        /// </summary>
        private void RaiseWriteFail()
        {
            DebugTime("RaiseWriteFail");
            RaiseError();
            if (OnWriteFail != null)
                OnWriteFail();
        }

        protected void RaiseServerDown()
        {
            DebugTime("RaiseServerDown");
            if (OnServerDown != null)
                OnServerDown();
        }

        private void RaiseSocketClosed()
        {
            DebugTime("RaiseSocketClosed");
            RaiseError();
            if (OnSocketClosed != null)
                OnSocketClosed();
        }

        /// <summary>
        /// Chama o OnReadFail que é chamado em caso de falhas durante a 
        /// leitura de dados
        /// </summary>
        private void RaiseReadFail()
        {
            DebugTime("RaiseReadFail");
            RaiseError();
            if (OnReadFail != null)
                OnReadFail();
        }

        /// <summary>
        /// Every error path stops the connection timer first, so a wait that is still running ends
        /// on the state the failing path set and is not overwritten by the timer afterwards.
        /// </summary>
        private void RaiseError()
        {
            StopCounting();
            if (OnError != null)
                OnError();
        }

        private void RaiseClientDisconnected()
        {
            DebugTime("RaiseClientDisconnected");
            if (OnClientDisconnect != null)
                OnClientDisconnect(this);
        }

        /// <summary>
        /// Polls every 100 ms until OnConnect or the timer moves the state out of Connecting. If
        /// neither happens the loop never ends, because there is no check here on how long it has
        /// been waiting.
        /// </summary>
        protected Boolean WaiteForConnect() //Wait for OnConnect or the timeout to leave the Connecting state
        {

            StartCounting(); //Starts the connection timeout timer
            while (State == ConnectionState.Connecting) // Locked until OnConnect, or the Timer expires.
                Thread.Sleep(100);

            DebugTime("Server: " + _ServerAddress + " Wait End" + State.ToString());
            return State == ConnectionState.Connected; //if Connected returns true.
        }

    }
}
