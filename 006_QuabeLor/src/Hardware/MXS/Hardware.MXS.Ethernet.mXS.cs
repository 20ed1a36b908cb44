/*
 * Runs a text framing protocol over TCP to access-control boards and turns incoming frames into
 * access and security events. mXSRabbit owns the socket: it buffers received text, cuts it into
 * %...? frames and parses each into a RabbitMsg. It acknowledges frames of type mxs and passes
 * them on through OnMessage, while a timer sends a DP1 ping after a quiet interval.
 * mXSRabbitAccess creates one mXSRabbit lazily and learns the board type from a 'd' payload after
 * asking with DV. It routes each payload to MsgAccess or MsgSecurity parsing or to the
 * CanCardMxs_K helpers, and sends replies from event handlers with SendCmd.
 */
using QuabeLor.Hardware.CAN.Cards;
using QuabeLor.Hardware.CAN.Cards.Results;
using QuabeLor.Hardware.CAN.Networks;
using QuabeLor.Hardware.Ethernets;
using QuabeLor.Net;
using QuabeLor.Types.Enums2;
using System;
using System.Linq;
using System.Threading;
using Core.Comunications;
using System.Diagnostics;
using System.Windows.Forms;
using QuabeLor.Hardware.Ethernets.CashDro;
namespace QuabeLor.Hardware.MXS
{
    /// <summary>
    /// Parses a reader message by fixed positions. Index 0 'A'/'a' asks for an answer, and index 1
    /// 'C'/'c' picks reader C, with anything else meaning reader A. At index 2, '1' is entry and
    /// '9' is exit, and the rest of the text is the serial. For example, "AC1123" gives NeedAnswer,
    /// LeitorC, Entrada and serial "123".
    /// </summary>
    public class MsgAccess
    {
        private AcessoRestricoes _acessoRestricoes = AcessoRestricoes.Seleccionar;

        /// <summary>
        /// Leaves msg null and every parsed field at its default; used when building an outgoing
        /// answer by setting Local, Tipo and Permit directly.
        /// </summary>
        public MsgAccess()
        {

        }

        /// <summary>
        /// The message needs at least three characters: shorter input makes the positional reads in
        /// InitMsg throw, and exactly three gives an empty serial.
        /// </summary>
        public MsgAccess(string msg)
        {
            InitMsg(msg);


        }
        public AcessoRestricoes AcessoRestricoes
        {
            get { return _acessoRestricoes; }
            set { _acessoRestricoes = value; }
        }

        public string msg;
        private AccessLocal _local;

        private void InitMsg(string msg)
        {

            // msg is stored before the Init steps because each of them reads it by position.
            this.msg = msg;
            InitLocal();
            InitTipo();
            InitSerial();
            InitNeedAnswer();
        }

        public AccessLocal Local
        {
            get { return _local; }
            set { _local = value; }
        }
        private void InitLocal()
        {
            switch (msg[1])
            {
                case 'C':
                case 'c':
                    _local = AccessLocal.LeitorC;
                    break;
                default:
                    _local = AccessLocal.LeitorA;
                    break;
            }
        }

        private char GetLocalAsChar()
        {

            switch (_local)
            {
                case AccessLocal.LeitorC:
                    return 'C';
                default:
                    return 'A';

            }
        }
        private AccessTypes _tipo;
        public AccessTypes Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }
        private void InitTipo()
        {
            switch (msg[2])
            {
                case '1':
                    _tipo = AccessTypes.Entrada;
                    break;
                case '9':
                    _tipo = AccessTypes.Saida;
                    break;
                default:
                    _tipo = AccessTypes.Indefinido;
                    break;
            }
        }

        /// <summary>
        /// Inverse of InitTipo for answers; Indefinido and any other value encode as '0', which
        /// InitTipo reads back as Indefinido.
        /// </summary>
        private char GetTipoAsChar()
        {
            switch (_tipo)
            {
                case AccessTypes.Entrada:
                    return '1';
                case AccessTypes.Saida:
                    return '9';
            }
            return '0';
        }
        private string _serial;
        public string Serial
        {
            get { return _serial; }
            set { _serial = value; }
        }
        /// <summary>
        /// The serial is everything from index 3, so a three-character message gives an empty
        /// serial and a shorter one throws.
        /// </summary>
        public virtual void InitSerial()
        {
            _serial = msg.Substring(3);

        }

        private bool _needAnswer;
        public bool NeedAnswer
        {
            get { return _needAnswer; }
        }
        private void InitNeedAnswer()
        {
            switch (msg[0])
            {
                case 'A':
                case 'a':
                    _needAnswer = true;
                    break;
                default:
                    _needAnswer = false;
                    break;

            }
        }
        /// <summary>
        /// Defaults to true, so an answer is a grant unless Permit is cleared.
        /// </summary>
        private bool _permit = true;
        public bool Permit
        {
            get { return _permit; }
            set { _permit = value; }
        }
        private char GetPermitAsChar()
        {
            if (_permit) return '1';
            return '0';
        }
        /// <summary>
        /// Set when the object is created, not when Answer is read, so the time sent is the parse
        /// time unless Hora is assigned.
        /// </summary>
        private DateTime _hora = DateTime.Now;
        public DateTime Hora
        {
            get { return _hora; }
            set { _hora = value; }
        }
        /// <summary>
        /// Formats hour and minute as four digits on a 24-hour clock: 9:05 gives "0905".
        /// </summary>
        private string GetHoraAsStr()
        {
            int h = _hora.Hour;
            int m = _hora.Minute;
            return h.ToString("00") + m.ToString("00");
        }
        /// <summary>
        /// Rebuilt on every read from the current Local, Tipo, Permit and Hora.
        /// </summary>
        public string Answer
        {
            get
            {
                return GetAnswer();
            }
        }
        /// <summary>
        /// Always eight characters: 'A', the reader, the type, the permit flag, then HHmm. Reader
        /// C, exit, denied at 14:07 gives "AC901407".
        /// </summary>
        public virtual string GetAnswer()
        {
            string ret = "A";

            ret += GetLocalAsChar();
            ret += GetTipoAsChar();
            ret += GetPermitAsChar();
            ret += GetHoraAsStr();

            return ret;
        }
    }
    public class MsgMxsKEthernet : MsgAccess
    {
        private CanFrame cf;

        /// <summary>
        /// The base's parameterless constructor runs implicitly, so msg stays null and Local, Tipo,
        /// Serial and NeedAnswer keep their defaults.
        /// </summary>
        public MsgMxsKEthernet(string msg)
        {
            cf = CanFrame.FromCanConvFrame(msg);

            var ret = new CanCardMxs_K(null, 0, CanCardModes.Acessos, 0, TipoLeituraCartoes.N_Codificado, null, AccessTypes.Indefinido);


        }
    }
    /// <summary>
    /// Parses a door or passage alarm message. Index 1 chooses reader C or A, and index 2 sets
    /// entry, exit or undefined as in MsgAccess. Index 3 is a digit mapped to a SecuritySinal, so
    /// at least four characters are needed.
    /// </summary>
    public class MsgSecurity
    {
        public MsgSecurity(string msg)
        {
            InitMsg(msg);
        }
        /// <summary>
        /// Builds the event directly from values; ProcessaMXSK_O uses this when the signal arrives
        /// as a number instead of message text.
        /// </summary>
        public MsgSecurity(AccessLocal Local, AccessTypes Tipo, SecuritySinal Sinal)
        {
            _local = Local;
            _tipo = Tipo;
            _sinal = Sinal;
        }

        private string msg;

        private void InitMsg(string msg)
        {

            this.msg = msg;
            InitLocal();
            InitTipo();
            InitSinal();
        }
        private AccessLocal _local;
        public AccessLocal Local
        {
            get { return _local; }
        }
        private void InitLocal()
        {
            switch (msg[1])
            {
                case 'C':
                case 'c':
                    _local = AccessLocal.LeitorC;
                    break;
                default:
                    _local = AccessLocal.LeitorA;
                    break;
            }
        }
        private AccessTypes _tipo;
        public AccessTypes Tipo
        {
            get { return _tipo; }
        }
        private void InitTipo()
        {
            switch (msg[2])
            {
                case '1':
                    _tipo = AccessTypes.Entrada;
                    break;
                case '9':
                    _tipo = AccessTypes.Saida;
                    break;
                default:
                    _tipo = AccessTypes.Indefinido;
                    break;
            }
        }
        private SecuritySinal _sinal;
        public SecuritySinal Sinal
        {
            get { return _sinal; }
        }
        public string Mensagem
        {
            get { return GetMensagem(); }
        }
        /// <summary>
        /// Maps the signal to Portuguese display text; any value outside the listed cases,
        /// including a number cast to SecuritySinal that matches none of them, yields "Erro
        /// desconhecido".
        /// </summary>
        private string GetMensagem()
        {
            switch (_sinal)
            {
                case SecuritySinal.Fecho_de_porta:
                    return "Fecho de Porta";
                case SecuritySinal.Abertura_de_porta:
                    return "Abertura de Porta";
                case SecuritySinal.Porta_demasiado_tempo_aberta:
                    return "Porta demasiado tempo aberta";
                case SecuritySinal.Abertura_nao_esperada:
                    return "Abertura não esperada";
                case SecuritySinal.Violacao_de_passagem:
                    return "Violação de passagem";
                case SecuritySinal.Demasiado_tempo_para_passar:
                    return "Demasiado tempo para passar";
                case SecuritySinal.Passagem_invalida_por_sensor:
                    return "Passagem inválida por sensor";
                case SecuritySinal.Passagem_invalida_por_cartao:
                    return "Passagem inválida por cartão";
                case SecuritySinal.Nao_abriu_ou_nao_rodou:
                    return "Não abriu";
                case SecuritySinal.Erro:
                    return "Erro";
                default:
                    return "Erro desconhecido";
            }
        }
        /// <summary>
        /// Digit '4' has no case, so it falls to Erro like any non-digit; for example "oA15" gives
        /// reader A, entry and Violacao_de_passagem.
        /// </summary>
        private void InitSinal()
        {
            switch (msg[3])
            {
                case '9':
                    _sinal = SecuritySinal.Nao_abriu_ou_nao_rodou;
                    break;
                case '8':
                    _sinal = SecuritySinal.Passagem_invalida_por_cartao;
                    break;
                case '7':
                    _sinal = SecuritySinal.Passagem_invalida_por_sensor;
                    break;
                case '6':
                    _sinal = SecuritySinal.Demasiado_tempo_para_passar;
                    break;
                case '5':
                    _sinal = SecuritySinal.Violacao_de_passagem;
                    break;
                case '3':
                    _sinal = SecuritySinal.Abertura_nao_esperada;
                    break;
                case '2':
                    _sinal = SecuritySinal.Porta_demasiado_tempo_aberta;
                    break;
                case '1':
                    _sinal = SecuritySinal.Abertura_de_porta;
                    break;
                case '0':
                    _sinal = SecuritySinal.Fecho_de_porta;
                    break;
                default:
                    _sinal = SecuritySinal.Erro;
                    break;
            }
        }

    }
    /// <summary>
    /// Owns one TCP link to a board. It frames outgoing RabbitMsg text, reassembles incoming frames
    /// from arbitrary chunks, acknowledges board frames and keeps the link alive with a ping timer.
    /// </summary>
    public class mXSRabbit
    {
        /// <summary>
        /// Used instead of the own TCP client for every send while Client is true; set through
        /// SetServerClient.
        /// </summary>
        Core.Comunications.CTcpClient ServerClient = null;

        /// <summary>
        /// When false, GWS_ACK_Error reports do not force a reconnect; the value is also passed to
        /// Messages.ReceivedAck with each gsw frame.
        /// </summary>
        bool _NeddACK = true;
        public bool NeddACK
        {
            get { return _NeddACK; }
            set { _NeddACK = value; }
        }
        #region Membros
        private string _host;
        private int _port;
        private TCPClient2 _tcp;
        private RabbitMsgs _messages;

        #endregion
        #region Construtores

        /// <summary>
        /// The timeout, in milliseconds, is the ping interval, not a socket timeout; the ping timer
        /// is created here but only started by Open.
        /// </summary>
        public mXSRabbit(string host, int port, int timeout = 10000)
        {
            _host = host;
            _port = port;
            // This client is wired only for received data; the OnReadError reconnect is attached
            // only when GetTcp itself creates the client.
            _tcp = new TCPClient2(Host, Port);
            _tcp.OnBufferReceived += new TCPClient2.EventBufferReaded(tcp_OnBufferReceived);
            _messages = new RabbitMsgs(this);
            InitPing(timeout);


        }
        #endregion
        #region Eventos




        public delegate void EventConnectionSuccess();
        public event EventConnectionSuccess OnConnectionSuccess;
        private void RaiseConnectionSuccess()
        {
            if (OnConnectionSuccess != null) OnConnectionSuccess();

        }
        public delegate void EventInfo(TipoLog tipo);
        public event EventInfo OnInfoTerminal;
        private void RaiseInfoTerminal(TipoLog tipo)
        {
            if (OnInfoTerminal != null) OnInfoTerminal(tipo);

        }
        #endregion
        #region Propriedades
        /// <summary>
        /// The finalizer closes the link, which also raises Disconnect to OnInfoTerminal from the
        /// finalizer thread.
        /// </summary>
        ~mXSRabbit()
        {
            Close();
        }

        public string Host
        {
            get { return _host; }

        }
        public int Port
        {
            get { return _port; }

        }
        /// <summary>
        /// Starts true so Error ignores reports until Open runs; Close sets it back.
        /// </summary>
        private bool _closed = true;

        private TCPClient2 Tcp
        {
            get { return GetTcp(); }
        }

        private TCPClient2 GetTcp()
        {
            if (_tcp != null) return _tcp;
            _tcp = new TCPClient2(Host, Port);
            _tcp.OnBufferReceived += new TCPClient2.EventBufferReaded(tcp_OnBufferReceived);
            _tcp.OnReadError += (p) => Reconect();
            return _tcp;
        }

        /// <summary>
        /// Read at each send: true routes frames through ServerClient, false through the own TCP
        /// client.
        /// </summary>
        public bool Client { get; set; }

        public RabbitMsgs Messages
        {
            get { return GetMessages(); }
        }

        private RabbitMsgs GetMessages()
        {
            if (_messages != null) return _messages;
            _messages = new RabbitMsgs(this);
            return _messages;
        }
        #endregion
        #region Metodos

        /// <summary>
        /// The ping timer is started whether or not the open succeeded.
        /// </summary>
        public bool Open()
        {
            _closed = false;
            bool openResult = Tcp.Open();
            if (openResult)
            { RaiseConnectionSuccess(); }
            timerPing.Enabled = true;
            return openResult;
        }

        /// <summary>
        /// Marks the link closed first so Error reports that arrive during shutdown are ignored;
        /// any exception is only logged.
        /// </summary>
        public void Close()
        {
            try
            {
                _closed = true;
                timerPing.Enabled = false;
                RaiseInfoTerminal(TipoLog.Disconnect);
                Messages.Close();
                Tcp.Disconnect();
            }
            catch (Exception exc)
            {
                LogWriter.WriteError("mxsRabbit.Close", exc);
            }
        }
        /// <summary>
        /// Stops pings during the reconnect and restarts them afterwards, whatever Tcp.Reconnect
        /// returned; pending messages are closed before the socket is reopened.
        /// </summary>
        public void Reconect()
        {
            timerPing.Enabled = false;
            LogWriter.Write("Reconnect", "Reconnect : " + _host);
            Messages.Close();
            RaiseInfoTerminal(TipoLog.Disconnect);
            if (Tcp.Reconnect()) { RaiseConnectionSuccess(); }
            LogWriter.Write("Reconnect", "Reconnect Success:  " + _host);
            timerPing.Enabled = true;
        }


        /// <summary>
        /// Any exception from queueing the message is logged and answered with a full reconnect,
        /// not thrown to the caller.
        /// </summary>
        public void SendCmd(string cmd, string data)
        {
            try
            {
                Messages.NewMsg(cmd, data);
            }
            catch (Exception exc)
            {
                LogWriter.WriteError("mxsRabbit.SendCmd", exc);
                Reconect();
            }
        }
        /// <summary>
        /// Same as the overload above, but with no data part.
        /// </summary>
        public void SendCmd(string cmd)
        {
            try
            {
                Messages.NewMsg(cmd);
            }
            catch (Exception exc)
            {
                LogWriter.WriteError("mxsRabbit.SendCmd", exc);
                Reconect();
            }
        }


        /// <summary>
        /// Writes the full %...? frame text of msg to whichever transport Client selects.
        /// </summary>
        internal void Send(RabbitMsg msg)
        {
            if (Client) ServerClient.Send(msg.TcpMsg);
            else Tcp.Write(msg.TcpMsg);
            Debug("TCPSend:" + _host + " trama: " + msg.TcpMsg);
        }
        /// <summary>
        /// Echoes the received index and length with type "MXS" and an empty body: index '3' and
        /// length "05" give "%3MXS05?".
        /// </summary>
        private void SendMsxAck(RabbitMsg msg)
        {

            RabbitMsg ack = new RabbitMsg(this, msg.Index, "MXS", msg.Len, "");

            var tcpAckMsg = ack.TcpMsg;

            if (Client) ServerClient.Send(tcpAckMsg);
            else Tcp.Write(tcpAckMsg);
            Debug("TCPSend ACK :" + _host + " trama: " + ack.TcpMsg);



        }

        #endregion
        #region Tratamento de trama

        System.Threading.Mutex _esperaProcessa;
        System.Threading.Mutex EsperaProcessa
        {
            get
            {
                if (_esperaProcessa != null) return _esperaProcessa;
                _esperaProcessa = new System.Threading.Mutex();
                return _esperaProcessa;
            }
        }
        /// <summary>
        /// Holds received text not yet consumed as a complete frame; guarded by ReciveLock.
        /// </summary>
        string rcvBuf = "";
        object ReciveLock = new object();

        /// <summary>
        /// Entry point for raw text, from the TCP client or from mXSRabbitAccess.DataRecived with a
        /// null sender. The lock serialises chunks that arrive on different threads. The loop then
        /// drains every complete frame the new chunk finished.
        /// </summary>
        public void tcp_OnBufferReceived(TCPClient2 sender, string s)
        {
            lock (ReciveLock)
            {

                if (rcvBuf == null) rcvBuf = "";
                rcvBuf += s;
                while (DetectFrame()) { }

            }


        }

        /// <summary>
        /// Extracts at most one frame per call and returns true while more may remain in the
        /// buffer.
        /// </summary>
        private bool DetectFrame()
        {
            if (string.IsNullOrEmpty(rcvBuf)) return false;
            // Text before the first '%' is discarded; without any '%', the buffer is kept as is
            // until more data arrives.
            int p = rcvBuf.IndexOf('%');
            if (p == -1) return false;
            rcvBuf = rcvBuf.Substring(p);
            // A '%' with no '?' yet is a partial frame; it stays at the start of the buffer for
            // the next chunk.
            p = rcvBuf.IndexOf('?');
            if (p == -1) return false;
            string msg = rcvBuf.Substring(0, p + 1);
            // Keeps the '?' at the start of the buffer; the next call's search for '%' drops it.
            rcvBuf = rcvBuf.Substring(p);
            // A frame shorter than 8 characters cannot hold '%', an index, a 3-character type, a
            // 2-character length and '?', so it is dropped and scanning continues.
            if (p + 1 < 8) return true;
            char[] bmsg = new char[p + 1];
            for (int i = 0; i < msg.Length; i++)
                bmsg[i] = msg[i];


            // For "%1mxs03abc?" p is 10, giving a RabbitMsg with index '1', type "mxs", length
            // "03" and body "abc".
            var tmsg = new RabbitMsg(this, bmsg, p + 1);
            AnaliseFrame(tmsg);

            return true;



        }
        /// <summary>
        /// Type matching is case-sensitive, so only lowercase "gsw" and "mxs" are handled. gsw
        /// frames go to Messages.ReceivedAck, and mxs frames are acknowledged and then raised.
        /// Other types are logged and dropped, but every parsed frame still restarts the ping
        /// countdown.
        /// </summary>
        private void AnaliseFrame(RabbitMsg msg)
        {
            Debug("TCPReceive: " + _host + " trama: " + msg.TcpMsg);
            RaiseInfoTerminal(TipoLog.Ack);
            switch (msg.Tipo)
            {
                case "gsw":
                    Messages.ReceivedAck(msg, NeddACK);
                    break;
                case "mxs":
                    // The ACK goes out before OnMessage handlers run, so a slow or throwing
                    // handler cannot delay or prevent it.
                    SendMsxAck(msg);
                    ReceivedMxs(msg);
                    break;
            }
            RestartPing();
        }
        private void ReceivedMxs(RabbitMsg msg)
        {
            EventMessage(msg);
        }
        #endregion
        #region Ping

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so pings run concurrently
        /// with receive handling.
        /// </summary>
        System.Timers.Timer timerPing;
        private void InitPing(int timeout)
        {
            try
            {
                // Creates the timer once; later calls keep the existing interval.
                if (timerPing != null) return;
                timerPing = new System.Timers.Timer(timeout);
                timerPing.Elapsed += new System.Timers.ElapsedEventHandler(timerPing_Elapsed);

            }
            catch (Exception exc)
            {
                LogWriter.WriteError("mxsRabbit.IniPing", exc);
            }
        }

        private void timerPing_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The timer is stopped before sending so a slow send cannot overlap the next tick;
            // SendPing restarts it.
            timerPing.Enabled = false;
            SendPing();
        }

        /// <summary>
        /// Toggling Enabled restarts the countdown, so a ping goes out only after a full interval
        /// without received frames; a stopped timer is left stopped.
        /// </summary>
        private void RestartPing()
        {
            if (timerPing.Enabled)
            {
                timerPing.Enabled = false;
                timerPing.Enabled = true;
            }
        }

        /// <summary>
        /// DP1 goes through SendCmd like any other command, including its log-and-reconnect
        /// handling of failures.
        /// </summary>
        private void SendPing()
        {
            try
            {
                SendCmd("DP1");
                timerPing.Enabled = true;
            }
            catch (Exception exc)
            {
                LogWriter.WriteError("mxsRabbit.SendPing", exc);
            }
        }
        #endregion
        #region Messagens

        /// <summary>
        /// A public delegate field rather than an event, so assigning with = replaces every other
        /// subscriber.
        /// </summary>
        public MxsEventMsg OnMessage;

        private void EventMessage(RabbitMsg msg)
        {
            if (OnMessage != null) OnMessage(msg);
        }
        #endregion
        #region Erros

        public MxsEventError OnError;

        private void EventError(MXSError error)
        {
            if (OnError != null) OnError(error);


        }
        #endregion

        #region Debug
        public delegate void EventDebug(string msg);
        public event EventDebug OnDebug;
        /// <summary>
        /// Writes to the debug output and, if set, to OnDebug; handler exceptions are swallowed so
        /// logging cannot break frame processing.
        /// </summary>
        internal void Debug(string msg)
        {
            System.Diagnostics.Debug.WriteLine(msg);
            if (OnDebug != null)
                try
                {
                    OnDebug(msg);
                }
                catch (Exception)
                {
                }
        }
        /// <summary>
        /// Stops the ping first, then does nothing more if the link is closed. Timeout and TCP
        /// errors reconnect, and ACK errors reconnect only when NeddACK is true. Any other error
        /// simply resumes pinging; Reconect restarts the ping itself.
        /// </summary>
        internal void Error(MXSError error)
        {
            timerPing.Enabled = false;
            if (_closed) return;
            EventError(error);
            switch (error)
            {
                case MXSError.Timeout:
                case MXSError.TCP_error:
                    Debug("Reconect  " + error.ToString());
                    Tcp.Disconnect();
                    Reconect();
                    break;
                case MXSError.GWS_ACK_Error:
                    if (NeddACK)
                    {
                        Debug("Reconect GWS_ACK_Error ");
                        Tcp.Disconnect();
                        Reconect();
                    }
                    break;
                default:
                    timerPing.Enabled = true;
                    break;
            }

        }
        #endregion

        #region Client
        /// <summary>
        /// Only used for sending, and only while Client is true; text received from that client
        /// must be fed in through tcp_OnBufferReceived.
        /// </summary>
        internal void SetServerClient(CTcpClient client)
        {
            ServerClient = client;
        }
        #endregion
    }

    /// <summary>
    /// Sits above mXSRabbit and turns board payloads into access and security events. The board
    /// type is unknown until a 'd' payload arrives; until then, access payloads only trigger a DV
    /// request.
    /// </summary>
    public class mXSRabbitAccess
    {
        private TipoVerificacoes _verificacao;
        private TipoLeituraCartoes _tlc;
        /// <summary>
        /// Access point identifier passed into each K-board access request.
        /// </summary>
        private long _pontoID = 0;


        public delegate void EventConnectionSuccess();
        public event EventConnectionSuccess OnConnectionSuccess;


        public delegate void EventInfo(TipoLog tipo);
        public event EventInfo OnInfoTerminal;



        private string _host;
        private int _port;
        private mXSRabbit _rab;


        public bool Client { get; set; }
        public mXSRabbitAccess(string host, int port, TipoLeituraCartoes tlc, TipoVerificacoes verificacao)
            : this(host, port)
        {
            _tlc = tlc;
            _verificacao = verificacao;
        }

        public mXSRabbitAccess(string host, int port, TipoLeituraCartoes tlc, TipoVerificacoes verificacao, long ponto)
            : this(host, port)
        {
            _tlc = tlc;
            _verificacao = verificacao;
            _pontoID = ponto;
        }

        /// <summary>
        /// Empty until InfoPlaca runs; after that it is either "mXSRabbit" or the decoded type
        /// text, checked for "mXSRabbit" before "K".
        /// </summary>
        string _tipoplaca = "";
        /// <summary>
        /// Milliseconds copied into Messages.Timeout when the connection object is created.
        /// </summary>
        int _TempoTimeout = 5000;

        /// <summary>
        /// Does not connect or create the mXSRabbit; that happens on first use of rab.
        /// </summary>
        public mXSRabbitAccess(string host, int port)
        {
            _host = host;
            _port = port;
        }
        public TipoVerificacoes TipoVerificacao
        {
            get { return _verificacao; }
            set { _verificacao = value; }
        }
        public TipoLeituraCartoes TLC
        {
            get { return _tlc; }
            set { _tlc = value; }
        }
        public string Host
        {
            get { return _host; }
        }
        public int Port
        {
            get { return _port; }
        }
        private mXSRabbit rab
        {
            get { return GetRabbit(); }
        }

        /// <summary>
        /// Uses the field directly, so the mXSRabbit must already exist through Open, SendCmd,
        /// Close or SetServerClient; before that, _rab is null.
        /// </summary>
        public void DataRecived(string data)
        {
            _rab.tcp_OnBufferReceived(null, data);
        }

        /// <summary>
        /// Created once with the default 10000 ms ping interval. Client and TempoTimeout are copied
        /// only here, so later changes do not reach the connection. NeddACK is turned off, so ACK
        /// errors do not reconnect. If construction throws, the error is logged, null is returned
        /// and the next access tries again.
        /// </summary>
        private mXSRabbit GetRabbit()
        {
            try
            {
                if (_rab != null) return _rab;
                _rab = new mXSRabbit(Host, Port);
                _rab.Client = Client;
                _rab.Messages.Timeout = TempoTimeout;
                _rab.OnMessage += new MxsEventMsg(MessageReceived);
                _rab.OnError += new MxsEventError(_rab_OnError);
                _rab.OnDebug += new mXSRabbit.EventDebug(Debug);
                _rab.OnConnectionSuccess += new mXSRabbit.EventConnectionSuccess(_rab_OnConnectionSuccess);
                _rab.OnInfoTerminal += new mXSRabbit.EventInfo(_rab_OnInfoTerminal);
                _rab.NeddACK = false;
            }
            catch (Exception exc)
            {
                LogWriter.WriteError("mxsRabbit.GetRabbit", exc);
            }
            return _rab;
        }

        void _rab_OnInfoTerminal(TipoLog tipo)
        {
            if (OnInfoTerminal != null) OnInfoTerminal(tipo);
        }

        void _rab_OnConnectionSuccess()
        {
            if (OnConnectionSuccess != null) OnConnectionSuccess();
        }

        void _rab_OnError(MXSError error)
        {
            RaiseError(error);
        }
        public void SendCmd(string cmd)
        {
            rab.SendCmd(cmd);
        }
        public bool Open()
        {
            return rab.Open();
        }
        public void Close()
        {
            rab.Close();
        }
        /// <summary>
        /// Dispatches on the payload's first character. 'a' and 'm' are access messages, 'o'
        /// security messages and 'd' board identification; empty or other payloads are ignored.
        /// </summary>
        private void MessageReceived(RabbitMsg msg)
        {
            if (string.IsNullOrEmpty(msg.Msg)) return;
            switch (msg.Msg[0])
            {
                case 'a':
                case 'm':
                    ProcessaMSG(msg);
                    break;
                case 'o':
                    ProcessaMSGO(msg);
                    break;
                case 'd':
                    InfoPlaca(msg.Msg.Substring(1));
                    break;
            }
        }

        /// <summary>
        /// Unlike ProcessaMSG, an unknown board type is not queried here; the message is ignored.
        /// </summary>
        private void ProcessaMSGO(RabbitMsg msg)
        {
            if (!(_tipoplaca.IndexOf("mXSRabbit") == -1))
            {
                // MsgSecurity reads index 3, so shorter payloads are skipped.
                if (msg.Msg.Length < 4) return;
                Security(new MsgSecurity(msg.Msg));
            }
            else if (!(_tipoplaca.IndexOf("K") == -1))
            {
                ProcessaMXSK_O(msg.Msg);
            }
        }
        private void ProcessaMSG(RabbitMsg msg)
        {
            // While the board type is unknown, DV is sent and this message is not processed.
            if (_tipoplaca == "")
            {
                SendCmd("DV");
            }
            else if (!(_tipoplaca.IndexOf("mXSRabbit") == -1))
            {
                // MsgAccess reads up to index 2; an 'a' payload asks for an answer, an 'm' payload
                // does not.
                if (msg.Msg.Length < 3) return;
                PedidoAcesso(new MsgAccess(msg.Msg));
            }
            else if (!(_tipoplaca.IndexOf("K") == -1))
            {
                ProcessaMXSK(msg.Msg);
            }
        }
        /// <summary>
        /// Text containing "mXSRabbit" is taken as is. Anything else is decoded from hex pairs, so
        /// "4B31" becomes "K1" and sends later messages to the K branch.
        /// </summary>
        private void InfoPlaca(string valor)
        {
            if (!(valor.IndexOf("mXSRabbit") == -1))
                _tipoplaca = "mXSRabbit";
            else
            {
                string va = GetHexValAsInt(valor);
                _tipoplaca = va;
            }
        }


        private void Security(MsgSecurity msg)
        {
            EventSecurity(msg);
        }

        /// <summary>
        /// The payload after the first character is passed without hex decoding. Any response is
        /// sent back as CMD + Data, then its numeric data is cast to SecuritySinal for a reader C
        /// event of undefined type.
        /// </summary>
        private void ProcessaMXSK_O(string msg)
        {
            var tipo = CanCardMxs_K.GetAnswerType(msg);
            ResponseInfo resp = CanCardMxs_K.GetResponse(tipo, msg.Substring(1), _tlc);
            if (resp == null) return;
            rab.SendCmd(resp.CMD + resp.Data);
            Security(new MsgSecurity(AccessLocal.LeitorC, AccessTypes.Indefinido, (SecuritySinal)resp.DataAsInt));


        }
        /// <summary>
        /// Keeps the first character and hex-decodes the rest, so "a4142" becomes "aAB" before the
        /// answer type and response are worked out.
        /// </summary>
        private void ProcessaMXSK(string msg)
        {
            if (msg == "") return;
            var valor = msg.Substring(1);
            msg = msg.Substring(0, 1) + GetHexValAsInt(valor);
            var tipo = CanCardMxs_K.GetAnswerType(msg);


            ResponseInfo resp = CanCardMxs_K.GetResponse(tipo, msg.Substring(1), _tlc);
            if (resp == null) return;
            // A response with a serial needs an access decision from OnAccessMXSReq; one without a
            // serial but with a command only needs that command sent.
            if (resp.Serial != "")
            {
                CanAccessRequest rq = CanAccessRequest.FromMXS(resp.Serial,
                                        resp.AccessTypes,
                                        _tlc,
                                        CanAccessRequest.Tipos.Mxs_K,
                                        CanCardModes.Acessos,
                                        _pontoID);
                // With no OnAccessMXSReq handler this is null, and no answer is sent.
                CanAccessRequestResult result = EventAccessMXSReq(rq);
                if (result == null) return;
                string cmd = "";
                // ToFrameMxs4K returns the data and fills cmd; the data is re-encoded as hex and
                // padded with ten '0' characters before sending.
                var data = result.ToFrameMxs4K(ref cmd);
                rab.SendCmd(cmd + GetIntValAsHex(data) + "0000000000");

            }
            else if (resp.CMD != "")
            {
                rab.SendCmd(resp.CMD + resp.Data);
            }

        }
        /// <summary>
        /// Encodes each character as its character code in uppercase hex with at least two digits:
        /// "AB" gives "4142". Codes of 256 or more give three or four digits.
        /// </summary>
        private string GetIntValAsHex(string msg)
        {
            string ret = "";
            int value = 0;
            int p = 0;
            while (p < msg.Length)
            {
                try
                {
                    char c = char.Parse(msg.Substring(p, 1));
                    value = System.Convert.ToInt32(c);
                }
                catch
                { }
                string vv = value.ToString("X");
                if (vv.Length == 1) ret += "0" + vv;
                else ret += vv;
                p++;
            }
            return ret;

        }

        /// <summary>
        /// Decodes each two-character hex pair into one character: "4142" gives "AB". A pair that
        /// is not hex, or a final single character, becomes '\0', because the parse or Substring
        /// throws and val is reset to 0.
        /// </summary>
        private string GetHexValAsInt(string msg)
        {
            string ret = "";
            int val = 0;
            int p = 0;
            while (p < msg.Length)
            {
                try
                {
                    val = int.Parse(msg.Substring(p, 2), System.Globalization.NumberStyles.HexNumber);

                }
                catch { val = 0; }
                ret += System.Convert.ToChar(val);
                p += 2;
            }
            return ret;

        }


        /// <summary>
        /// When no answer is asked for, the reply is still sent, with Permit at its default of
        /// true. Otherwise the OnAccessReq result decides: Permite allows, Nega denies and other
        /// values keep Permit unchanged. TramaPropria suppresses both the reply and the OnAccess
        /// event.
        /// </summary>
        private void PedidoAcesso(MsgAccess msg)
        {
            EthernetResponceTypes ret = EthernetResponceTypes.Permite;
            if (msg.NeedAnswer)
            {
                ret = EventAccessReq(msg);
                if (ret == EthernetResponceTypes.Permite) msg.Permit = true;
                else if (ret == EthernetResponceTypes.Nega) msg.Permit = false;
            }
            if (ret != EthernetResponceTypes.TramaPropria)
            {
                rab.SendCmd(msg.Answer);
                EventAccess(msg);
            }
        }
        public delegate void EventOnDebug(string msg);
        public event EventOnDebug OnDebug;
        void Debug(string msg)
        {
            if (OnDebug == null) return;
            OnDebug(msg);

        }

        #region Eventos
        /// <summary>
        /// Erros da ligação à placa (como os da placa de vending).
        /// </summary>
        public enum Errors
        {
            Resposta_Inesperada,
            Frame_Invalida,
            HardwareFailure,
            PingFail,
            TCPError
        }

        public delegate void EventError(MXSError error);
        public EventError OnError;
        private void EventAccess(MsgAccess msg)
        {
            if (OnAccess != null) OnAccess(this, msg);
        }
        /// <summary>
        /// With no OnAccessReq handler, every request is allowed.
        /// </summary>
        private EthernetResponceTypes EventAccessReq(MsgAccess msg)
        {

            if (OnAccessReq != null) return OnAccessReq(this, msg);
            return EthernetResponceTypes.Permite;
        }

        private CanAccessRequestResult EventAccessMXSReq(CanAccessRequest msg)
        {
            if (OnAccessMXSReq != null) return OnAccessMXSReq(this, msg);
            return null;
        }
        private void EventSecurity(MsgSecurity msg)
        {
            if (OnSecurity != null) OnSecurity(this, msg);
        }

        /// <summary>
        /// Public delegate fields: assigning with = replaces earlier handlers.
        /// </summary>
        public MxsEventAccess OnAccess;
        public MxsEventAccessReq OnAccessReq;
        public MxsEventAccessMXSReq OnAccessMXSReq;
        public MxsEventSecurity OnSecurity;

        public void RaiseError(MXSError error)
        {
            if (OnError != null) OnError(error);
        }
        /// <summary>
        /// Opens a passage on command without a card. On the mXSRabbit board type this sends an
        /// access answer built like a granted request: entry uses reader A and anything else reader
        /// C, so exit at 09:30 gives "AC910930". K boards get "A010000000", then '1' for entry, '2'
        /// for exit or '0' otherwise, then "00". Unknown boards only get DV.
        /// </summary>
        public void ActivaAcessoPlaca(AccessTypes tipo)
        {
            if (_tipoplaca == "")
            {
                SendCmd("DV");
            }
            else if (!(_tipoplaca.IndexOf("mXSRabbit") == -1))
            {
                MsgAccess msg = new MsgAccess();
                if (tipo == AccessTypes.Entrada)
                    msg.Local = AccessLocal.LeitorA;
                else
                    msg.Local = AccessLocal.LeitorC;
                msg.Permit = true;
                msg.Tipo = tipo;
                rab.SendCmd(msg.Answer);
            }
            else if (!(_tipoplaca.IndexOf("K") == -1))
            {
                string tiponr = "0";
                if (tipo == AccessTypes.Entrada)
                    tiponr = "1";
                else if (tipo == AccessTypes.Saida)
                    tiponr = "2";

                rab.SendCmd("A010000000" + tiponr + "00");

            }
        }


        #endregion

        /// <summary>
        /// Changing this after the connection object exists has no effect on it.
        /// </summary>
        public int TempoTimeout
        {
            get { return _TempoTimeout; }
            set { _TempoTimeout = value; }
        }



        /// <summary>
        /// Creates the connection object if needed, so Client should be set before this call for
        /// the server client to be used.
        /// </summary>
        public void SetServerClient(CTcpClient client)
        {
            GetRabbit().SetServerClient(client);
        }
    }
    /// <summary>
    /// One protocol frame: '%', a one-character index, a three-character type, a two-character
    /// length, an optional command, the body and '?'. For example, index '2', type "GSW", command
    /// "DP" and body "1" give "%2GSW01DP1?", where the length counts only the body.
    /// </summary>
    public class RabbitMsg
    {
        private mXSRabbit _parent;

        private char _index;
        private string _tipo;
        private string _msg;

        private string _cmd = "";
        private string _Endereco = "";
        private string _len = "";

        #region Construtores
        /// <summary>
        /// Outgoing message of type GSW; the length is left empty so Len computes it from the body.
        /// </summary>
        public RabbitMsg(mXSRabbit parent, char index, string msg, string cmd)
        {
            _parent = parent;
            _index = index;
            _tipo = "GSW";
            _msg = msg;
            _cmd = cmd;
        }
        /// <summary>
        /// Used for ACKs, where the length is copied from the received frame instead of computed.
        /// </summary>
        public RabbitMsg(mXSRabbit parent, char index, string tipo, string len, string msg)
        {
            _parent = parent;
            _index = index;
            _tipo = tipo;
            _len = len;
            _msg = msg;
        }

        /// <summary>
        /// Reads fixed positions from a frame of at least 8 characters; the body is positions 7 to
        /// length-2, which leaves out the closing '?'.
        /// </summary>
        public RabbitMsg(mXSRabbit parent, char[] msg, int length)
        {
            _parent = parent;
            _index = msg[1];
            _tipo = msg[2].ToString() + msg[3].ToString() + msg[4].ToString();
            _len = msg[5].ToString() + msg[6].ToString();
            _msg = "";
            for (int i = 7; i < length - 1; i++)
                _msg += msg[i];
        }
        /// <summary>
        /// Same layout from a string; the last character is taken to be the '?' and dropped.
        /// </summary>
        public RabbitMsg(mXSRabbit parent, string msg)
        {
            _parent = parent;
            _index = msg[1];
            _tipo = msg.Substring(2, 3);
            _len = msg.Substring(5, 2);
            _msg = msg.Substring(7, msg.Length - 8);
        }

        #endregion
        #region Propiedades
        public string Endereco
        {
            get { return _Endereco; }
        }
        public mXSRabbit Parent
        {
            get { return _parent; }
        }
        public char Index
        {
            get { return _index; }
        }
        public string Tipo
        {
            get { return _tipo; }
        }
        /// <summary>
        /// A stored length wins. Otherwise it is the body length in decimal, left-padded to two
        /// digits, so 5 gives "05" and 123 gives "123".
        /// </summary>
        public string Len
        {
            get
            {
                if (_len.Length > 0) return _len;
                string ret = _msg.Length.ToString();
                for (; ret.Length < 2; ret = "0" + ret) ;
                return ret;
            }
        }
        public string Msg
        {
            get { return _msg; }
        }

        /// <summary>
        /// Rebuilt on each read; used both for sending and for debug logs.
        /// </summary>
        internal string TcpMsg
        {
            get { return GetTcpMsg(); }
        }
        private string GetTcpMsg()
        {
            string ret = "";
            ret += "%";
            ret += _index;
            ret += _tipo;
            ret += Len;
            ret += _cmd;
            ret += _msg;
            ret += "?";
            return ret;
        }

        #endregion
        #region Metodos

        public override string ToString()
        {
            string ret = "";
            ret += "index:" + _index;
            ret += " tipo:" + _tipo;
            ret += " msg:" + _msg;
            return ret;
        }
        #endregion

    }
}
