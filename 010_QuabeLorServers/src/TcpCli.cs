/*
 * Keeps a text TCP link to the server named in AppConfig and splits incoming text into frames that
 * start with '$' and end with '%'. Each frame is dispatched by its command prefix. Each server
 * ping is answered with "$p%" and restarts a 5-second watch; if no ping comes in time, it raises
 * PingTimeout, closes, and reopens one second later. "Shutdown" raises a deferred shutdown and
 * then an immediate one 60 seconds later, while "ShutdownNow" raises the immediate one at once.
 * The constructor only builds the client and timers; Open starts the link.
 */
using System;
using System.Diagnostics;
using System.Timers;
using QuabeLor.Net;
using System.Threading;
using QuabeLor.Hardware.CAN.Cards.Results;
using Timer = System.Timers.Timer;

namespace QuabeLor.Servers
{
    public class TcpCli
    {

        private string ip;
        private int port;

        public TcpCli(AppConfig config)
        {
            this.ip = config.SigeServer;
            this.port = config.SigeServerPort;

            Init();
        }

        private void Init()
        {
            tcp = new TCPClient2(ip, port);
            tcp.OnBufferReceived += new TCPClient2.EventBufferReaded(tcp_OnBufferReceived);
            InitPing();
            ShutdownInit();            
        }

        TCPClient2 tcp;

        public void Open()
        {
            tcp.Open();
            // Arms the ping watch only once the socket is opened, so the 5-second countdown starts
            // from the connection.
            PingOpen();
        }

        public void Close()
        {
            // Stops both timers before disconnecting, so neither can fire shutdown or retry on a
            // closed link.
            ShutdownClose();
            PingClose();
            tcp.Disconnect();
           
        }


        string buffer = "";
        private readonly object bufferLock = new object();

        void tcp_OnBufferReceived(TCPClient2 sender, string s)
        {
            // Locks on a dedicated object, so every call takes the same lock.
            lock (bufferLock)
            {
                buffer += s;

                // Drains every complete frame in the buffer; a trailing partial frame stays for
                // the next chunk.
                while (DetectFrame())
                {

                }

            }

        }

        /// <summary>
        /// Example: buffer "xx$P%$Shu" drops "xx", extracts "P", and leaves "$Shu", then the next
        /// pass finds no '%' and returns false. Text with no '$' stays buffered until a '$' arrives
        /// and cuts it away.
        /// </summary>
        bool DetectFrame()
        {
            //procurar inicio
            int inicio = buffer.IndexOf('$');

            if (inicio < 0)
                return false;

            //cortar anterior
            buffer = buffer.Substring(inicio);

            //procurar fim
            int fim = buffer.IndexOf('%');

            if (fim < 0)
                return false;

            // Takes only the text between the delimiters; "$P%" gives "P".
            string frame = buffer.Substring(1, fim - 1);

            //cortar frame
            buffer = buffer.Substring(fim + 1);

            FrameReceived(frame);
        

            return true;


        }

        void FrameReceived(string msg)
        {
            if (IsCmd(msg, "P"))
                PingAnswer();
            else if (IsCmd(msg, "Shutdown"))
                ShutdownPlease();           
            else if (IsCmd(msg, "ShutdownNow"))
                ShutdownNow();
            else if (IsCmd(msg, "Remote"))
                Remote(msg);
                      
            else if (IsCmd(msg, AppConnection.FrameID))
                SetAppConfig(msg);
            else if (IsCmd(msg, CanAccessRequestResult.TcpFrameID))
                RcvCanAccessRequestResult(msg);

            else
                Debug("FRAME? " + msg);


        }

        //verifica se o comando corresponde
        private bool IsCmd(string frame, string cmd)
        {
         

            // A command matches exactly or as a prefix followed by '|'. For example, "ShutdownNow"
            // does not match "Shutdown", because the lengths differ and "ShutdownN" is not
            // "Shutdown|".
            if (frame.Length == cmd.Length && frame == cmd)
                return true;
            else if (frame.Length >= cmd.Length + 1 && frame.Substring(0, cmd.Length + 1) == cmd + "|")
                return true;
            else
                return false;
        }

        internal void Send(string msg)
        {
            tcp.Write(msg);
        }

        AppConnection _appConfig = null;

        public AppConnection GetAppConfig()
        {
            AppConnection obj = new AppConnection("___", QuabeLor.Types.Enums2.AplicacaoTipos.SigePhotos);
            // Clears the field before sending, so only the reply to this request ends the wait.
            // The loop then polls every 2 ms and returns only after SetAppConfig stores the parsed
            // reply frame.
            _appConfig = null;

            Send("$"+obj.ToFrame()+"%");

            while(_appConfig == null)
            {
                Thread.Sleep(2);
            }

            return _appConfig;
        }

        private void SetAppConfig(string msg)
        {
            _appConfig = new AppConnection(msg);
        }

        public delegate void EventRemoteCmd(RemoteID rid);
        public EventRemoteCmd OnRemoteCmd;


        private void Remote(string msg)
        {
            RemoteID rid = new RemoteID(msg);

            if (OnRemoteCmd != null)
                OnRemoteCmd(rid);
        }

        Timer timerShutdown;

        private void ShutdownInit()
        {
            // Created disabled. ShutdownPlease starts it, and its handler stops it before
            // escalating.
            timerShutdown = new Timer(60000);
            timerShutdown.Elapsed += new ElapsedEventHandler(timerShutdown_Elapsed);
        }

        private void ShutdownClose()
        {
            timerShutdown.Enabled = false;
        }

        private void ShutdownPlease()
        {
            RaiseShutdown(false);
            timerShutdown.Enabled = true;

            

        }

        void timerShutdown_Elapsed(object sender, ElapsedEventArgs e)
        {
            timerShutdown.Enabled = false;
            ShutdownNow();
        }

        public enum Errors { none, PingTimeout }

        public delegate void EventShutdown(bool now);
        public EventShutdown OnShutdown;

        public delegate void EventError(Errors error);
        public EventError OnError;

        private void ShutdownNow()
        {
            // Stops the deferred timer first, so a pending 60-second countdown cannot raise a
            // second immediate shutdown.
            timerShutdown.Enabled = false;
            RaiseShutdown(true);
        }


        public delegate void EventDebug(string msg);
        public EventDebug OnDebug;

        Timer timerPingTimeout;
        Timer timerRetry;

        private void InitPing()
        {
            // Five seconds without a ping from the server counts as a lost link.
            timerPingTimeout = new Timer(5000);
            timerPingTimeout.Elapsed += new ElapsedEventHandler(timerPingTimeout_Elapsed);

            timerRetry = new Timer(1000);
            timerRetry.Elapsed += new ElapsedEventHandler(timerRetry_Elapsed);


        }

        private void PingOpen()
        {
            timerPingTimeout.Enabled = true;

        }


        private void PingClose()
        {
            timerPingTimeout.Enabled = false;
            timerRetry.Enabled = false;
        }



        private void PingAnswer()
        {
            // Disabling and re-enabling restarts the full 5-second countdown after each ping.
            timerPingTimeout.Enabled = false;
            Send("$p%");
            timerPingTimeout.Enabled = true;
        }


        void timerPingTimeout_Elapsed(object sender, ElapsedEventArgs e)
        {
            timerPingTimeout.Enabled = false;

            Debug("Timeout");
            RaiseError(Errors.PingTimeout);

            // Close also disables timerRetry, which is why the retry timer is enabled only after
            // it.
            Close();
            timerRetry.Enabled = true;
        }


        void timerRetry_Elapsed(object sender, ElapsedEventArgs e)
        {
            Debug("Retry");
            timerRetry.Enabled = false;
            timerPingTimeout.Enabled = false;

            // Open re-arms the ping watch. If the server stays silent, timeout and retry keep
            // alternating.
            Open();
        }


        public delegate void EventOnCanAccessRequestResult(CanAccessRequestResult result);
        public event EventOnCanAccessRequestResult OnCanAccessRequestResult;

        private void RcvCanAccessRequestResult(string msg)
        {
            CanAccessRequestResult result = CanAccessRequestResult.FromTcpFrame(msg);
            // Frames that FromTcpFrame cannot parse return null and are dropped without notice.
            if (result == null)
                return;

            if (OnCanAccessRequestResult == null)
                return;

            OnCanAccessRequestResult(result);
        }

        private void RaiseShutdown(bool now)
        {
            Debug("Shutdown: now=" + now);

            if (OnShutdown != null)
                OnShutdown(now);
        }

        private void RaiseError(Errors error)
        {
            if (OnError != null)
                OnError(error);
        }

        private void Debug(string msg)
        {
            if (OnDebug != null)
                OnDebug(msg);
        }

        public void SendCanAccessRequest(CanAccessRequest req)
        {
            // Wraps the request in the same '$' and '%' delimiters that DetectFrame expects on
            // input.
            Send("$" + req.ToTcpFrame() + "%");
        }
    }
}
