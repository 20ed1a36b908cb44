namespace TalvoTor
{
    using System;
    using System.Net.Sockets;
    using System.Xml.Serialization;
    using System.Timers;

    /// <summary>
    /// classe utilizada para o envio receptacao de dados de forma assincrona, nela é provido
    /// as principais funcionalidades para acesso a rede via socket. Caso seja necessario 
    /// identificar como servidor ou cliente, esta classe deve ser configurada antes 
    /// que a execução se inicie caso contrario vai ser provida as funções da classe
    /// pois esta abstrai isto. 
    /// Não é possivel altera-la magicamente para realizar as funções caso estiver errada, 
    /// pois possui funcionalidades diferentes e executa funções internas diferentes devido 
    /// a diferença de identificação da classe
    /// 
    /// </summary>
    public class Tcp
    {
        private ITcpComunicator comunicator;

        public DataReceived OnDataReceived;
        public CoonectFail OnConnectFail;
        public WriteFail OnWriteFail;
        public ReadFail OnReadFail;
        public NewClient OnNewClient;
        public ClientDisconnect OnClientDisconnected;
        public SocketClosed OnSocketClosed;
        public ConnectionSuccess OnConnectionSuccess;
        public Error OnClientError;
        public ServerDown OnServerDown;
        private bool _Started = false;

        public Tcp()
        {
        }

        /// <summary>
        /// começa a escutar uma porta no caso de servidores
        /// </summary>
        /// <param name="Port">porta do servidor</param>
        public void StartListen(int Port)
        {
            if (_Started) Stop();
            TalvoTorServer mioTCpcliente = new TalvoTorServer(Port);
            comunicator = mioTCpcliente;
            mioTCpcliente.OnNewClient = OnNewClient;
            mioTCpcliente.OnClientDisconnect = OnClientDisconnected;

            RegisterCommon(comunicator);

            mioTCpcliente.StartListening();
            _Started = true;
        }

        /// <summary>
        /// cria uma conexão que terão todas as configurações definidas e inicia a conexão
        /// nesta classe trate de implementar todos os métodos para realizar uma conexão 
        /// com um servidor pois esta classe pode quebrar caso o tipo da conexão ainda não tenha sido definido
        /// </summary>
        /// <param name="Address">endereço remoto a ser conectado</param>
        /// <param name="Port">porta que será realiza da conexão</param>
        public void Connect(String Address, int Port)
        {
            if (_Started) Stop();
            TalvoTorClient mioTCpcliente = new TalvoTorClient(Address, Port, false);
            comunicator = mioTCpcliente;
            RegisterCommon(comunicator);
            mioTCpcliente.OnConnectFail = OnConnectFail;
            mioTCpcliente.OnConnectionSuccess = OnConnectionSuccess;
            mioTCpcliente.OnError = OnClientError;
            mioTCpcliente.OnServerDown = OnServerDown;
            mioTCpcliente.Connect();
            _Started = true;
        }

        /// <summary>
        /// Callbacks shared by server and client. Each field is copied by value, so changes made to
        /// it after registration are not seen by the communicator.
        /// </summary>
        private void RegisterCommon(ITcpComunicator client)
        {
            client.OnDataReceived = OnDataReceived;
            client.OnWriteFail = OnWriteFail;
            client.OnSocketClosed = OnSocketClosed;
            client.OnReadFail = OnReadFail;
            client.OnClientDisconnect = OnClientDisconnected;
        }



        /// <summary>
        /// envia uma mensagem
        /// </summary>
        /// <param name="Message">mensagem a ser enviada</param>
        public void Send(String Message)
        {
            // Does nothing until StartListen or Connect has created a communicator, and the send
            // result is discarded.
            if (comunicator != null)
                comunicator.Send(Message);
        }

        /// <summary>
        /// para definitivamente todas as comunicações mas mantem o objeto de comunicação ativo
        /// não destruindo a classe podendo chamar as conexões novamente
        /// </summary>
        public void Stop()
        {
            if (comunicator != null)
                comunicator.Stop();
            _Started = false;
        }

        public bool IsServer
        {
            get
            {
                return comunicator is TalvoTorServer;
            }
        }

        public bool Started
        {
            get
            {
                return _Started;
            }
            set
            {
                _Started = value;
            }
        }
    }
}
