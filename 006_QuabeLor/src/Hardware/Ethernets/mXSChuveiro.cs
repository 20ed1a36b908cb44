/*
 * Drives one device over TCP with a text protocol in which each frame starts with '%' and ends
 * with '?'. Received chunks are appended to a shared buffer, cut into frames and dispatched by
 * type. A "gsw" frame from address "00000000" resets the pinger, other "gsw" frames become ACK
 * events, and "mxs" frames are acknowledged to the device before being raised as messages.
 * Outgoing commands come from the message factory and are written under one lock. Ping failures
 * and send errors lead to Error or Reconect, which stop the pinger, reconnect the socket and
 * restart pinging.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Hardware.MXS;
using System.Threading;

using QuabeLor.Net;

namespace QuabeLor.Hardware.Ethernets
{
    public class mXSChuveiro
    {
        /// <summary>
        /// Pinger that calls back into this object; its failure event becomes
        /// Error(MXSError.Timeout), and it is reset whenever an address-zero gsw frame arrives.
        /// </summary>
        private PingerChuveiro _pinger;
        private string _host;
        private Int32 _port;
        private TCPClient2 _tcp;
        private ChuveiroMsgs _messages;
        private Mutex _esperaProcessa;

        /// <summary>
        /// Builds the socket, the message factory and the pinger without connecting; Open must be
        /// called before anything is sent.
        /// </summary>
        public mXSChuveiro(string host, Int32 port)
        {
            _host = host;
            _port = port;
            _tcp = new TCPClient2(Host, Port);
            this._tcp.OnBufferReceived += Tcp_OnBufferReceived;
            _messages = new ChuveiroMsgs(this);

            this._pinger = new PingerChuveiro(this, 10, 2);
            _pinger.OnPingFail += _pinger_OnPingFail;
            _pinger.OnDegub += _pinger_OnDegub;
        }

        private void _pinger_OnDegub(string msg)
        {
            Debug(msg);
        }

        private void _pinger_OnPingFail()
        {
            Debug(_host + "|00000000|   |PING FAIL");
            Error(MXSError.Timeout);
        }

        private void RaiseConnectionSuccess()
        {
            if (OnConnectionSuccess != null) OnConnectionSuccess();
        }
        private void RaiseConnectionFail()
        {
            if (OnConnectionFail != null) OnConnectionFail();
        }

        /// <summary>
        /// Finalizer runs Close, which logs rather than throws if stopping the pinger, closing the
        /// messages or disconnecting fails.
        /// </summary>
        ~mXSChuveiro()
        {
            Close();
        }

        public string Host
        {
            get
            {
                return _host;
            }
        }
        public int Port
        {
            get
            {
                return _port;
            }
        }

        TCPClient2 Tcp
        {
            get
            {
                return GetTcp();
            }
        }

        /// <summary>
        /// Returns the existing client; a new one is built only when the field is null, and that
        /// one also calls Reconect on read errors.
        /// </summary>
        private TCPClient2 GetTcp()
        {
            if (_tcp != null)
                return _tcp;
            else
            {
                _tcp = new TCPClient2(Host, Port);
                _tcp.OnBufferReceived += Tcp_OnBufferReceived;
                _tcp.OnReadError += (Exception p) => Reconect();

                return _tcp;

            }
        }

        public ChuveiroMsgs Messages
        {
            get
            {
                return GetMessages();
            }
        }

        ChuveiroMsgs GetMessages()
        {
            if (_messages != null)
                return _messages;
            else
            {
                _messages = new ChuveiroMsgs(this);
                return _messages;

            }
        }

        /// <summary>
        /// Raises OnConnectionSuccess only when the socket opens, but starts the pinger either way,
        /// so a later ping failure still reaches Error and a reconnect.
        /// </summary>
        public bool Open()
        {
            bool res = Tcp.Open();
            if (res)
            {
                RaiseConnectionSuccess();
            }
            this._pinger.Start();
            return res;
        }

        /// <summary>
        /// Stops the pinger before closing the messages and the socket; an exception from any of
        /// the three steps is logged and swallowed.
        /// </summary>
        public void Close()
        {
            try
            {
                this._pinger.Stop();
                this.Messages.Close();
                this.Tcp.Disconnect();
            }
            catch (Exception er)
            {
                LogWriter.WriteError("mXSChuveiro.Close", er);
            }
        }

        /// <summary>
        /// Pauses pinging while the socket reconnects, raises OnConnectionSuccess only when
        /// Tcp.Reconnect returns true, closes the message factory, then restarts the pinger.
        /// </summary>
        public void Reconect()
        {
            this._pinger.Stop();
            Debug("Reconnect : " + _host);
            if (Tcp.Reconnect())
                RaiseConnectionSuccess();
            Debug("Reconnect Success: " + _host);
            Messages.Close();
            this._pinger.Start();
        }

        /// <summary>
        /// Builds a message for the address and sends it; any exception from building or writing is
        /// logged and followed by a full reconnect, so callers never see the failure.
        /// </summary>
        public void SendCmd(string Endereco, string cmd, string data)
        {
            try
            {
                Send(Messages.GetNewMessage(Endereco, cmd, data));
            }
            catch (Exception er)
            {
                LogWriter.WriteError("mXSChuveiro.SendCmd", er);
                Reconect();
            }
        }

        /// <summary>
        /// Short form: passes an empty command and sends cmd in the data position.
        /// </summary>
        public void SendCmd(string Endereco, string cmd)
        {
            try
            {
                Send(Messages.GetNewMessage(Endereco, "", cmd));
            }
            catch (Exception er)
            {
                LogWriter.WriteError("mXSChuveiro.SendCmd", er);
                Reconect();
            }
        }

        /// <summary>
        /// Same as the three-argument form, with an explicit index character passed to the message
        /// factory.
        /// </summary>
        public void SendCmd(string Endereco, string cmd, string data, char index)
        {
            try
            {
                Send(Messages.GetNewMessage(Endereco, cmd, data, index));
            }
            catch (Exception er)
            {
                LogWriter.WriteError("mXSChuveiro.SendCmd", er);
                Reconect();
            }
        }

        public void SendCmd(string Endereco, string cmd, char index)
        {
            try
            {
                Send(Messages.GetNewMessage(Endereco, "", cmd, index));
            }
            catch (Exception er)
            {
                LogWriter.WriteError("mXSChuveiro.SendCmd", er);
                Reconect();
            }
        }

        /// <summary>
        /// Shared by Send and SendMsxAck, so a command and an automatic acknowledgement are never
        /// interleaved on the socket.
        /// </summary>
        object sendlock = new object();
        internal void Send(ChuveiroMsg msg)
        {
            lock (sendlock)
            {
                Tcp.Write(msg.TcpMsg);
            }
            Debug(_host +"|" + msg.Endereco + "|SND|" + msg.TcpMsg);
        }

        /// <summary>
        /// Answers a received mxs frame with a frame of type "MXS" that echoes its address, index
        /// and length and carries no data.
        /// </summary>
        private void SendMsxAck(ChuveiroMsg msg)
        {
            ChuveiroMsg resp = new ChuveiroMsg(this, msg.Endereco, msg.Index, "MXS", msg.Len, "");
            string m = resp.TcpMsg;
            lock (sendlock)
            {
                Tcp.Write(m);
            }
            Debug(_host +"|" + resp.Endereco + "|SNA|" + resp.TcpMsg);
        }

        /// <summary>
        /// Received text waiting to be framed; Tcp_OnBufferReceived appends to it and DetectFrame
        /// trims it, both under ReciveLock.
        /// </summary>
        string rcvBuf = "";
        private Mutex EsperaProcessa
        {
            get
            {
                if (_esperaProcessa != null) return _esperaProcessa;
                _esperaProcessa = new Mutex();
                return _esperaProcessa;
            }
        }

        object ReciveLock = new object();
        /// <summary>
        /// Appends the chunk and extracts frames until none is complete, so one chunk can yield
        /// several frames and a partial frame waits for the next chunk.
        /// </summary>
        void Tcp_OnBufferReceived(TCPClient2 sender, string s)
        {
            lock (ReciveLock)
            {
                if (rcvBuf == null)
                    rcvBuf = "";


                rcvBuf += s;

                while (DetectFrame()) { }

            }
        }

        /// <summary>
        /// Drops everything before the first '%', then takes the text up to and including the next
        /// '?' as a frame. Example: buffer "xx%abc?%d" gives frame "%abc?" and leaves "?%d". The
        /// next call drops the leading '?' while searching for '%', then returns false because "%d"
        /// has no '?'. A false result ends the loop in the caller.
        /// </summary>
        private bool DetectFrame()
        {
            if (string.IsNullOrEmpty(rcvBuf)) return false;
            int i = rcvBuf.IndexOf('%');

            if (i == -1) return false;
            rcvBuf = rcvBuf.Substring(i);

            i = rcvBuf.IndexOf('?');
            if (i == -1) return false;
            string msg = rcvBuf.Substring(0, i + 1);

                System.Diagnostics.Debug.WriteLine(msg);
                rcvBuf = rcvBuf.Substring(i);
                // Copies the frame into a char array of exactly its length for the ChuveiroMsg
                // parsing constructor.
                char[] buf = new char[i + 1];
                for (int x = 0; x < msg.Length; x++)
                    buf[x] = msg[x];

                ChuveiroMsg fr = new ChuveiroMsg(this, buf, i + 1);
                Debug(_host +"|" + fr.Endereco + "|REC|" + msg);
                AnaliseFrame(fr);

            return true;
        }

        /// <summary>
        /// Frame types other than gsw and mxs are logged by DetectFrame and otherwise ignored.
        /// </summary>
        private void AnaliseFrame(ChuveiroMsg msg)
        {
            switch (msg.Tipo)
            {
                case "gsw":
                    // A gsw frame from address "00000000" is the ping reply and only resets the
                    // pinger; from any other address it acknowledges a sent command.
                    if (msg.Endereco != "00000000")
                    {
                        ReceivedAck(msg);
                        break;
                    }
                    this._pinger.Reset();
                    break;
                case "mxs":
                    // The acknowledgement is written before subscribers see the message, so a slow
                    // handler does not delay it.
                    SendMsxAck(msg);
                    ReceivedMxs(msg);
                    break;
            }
        }

        #region Comandos Recebidos
        private void ReceivedAck(ChuveiroMsg msg)
        {
            EventMessageACK(msg);
        }

        private void ReceivedMxs(ChuveiroMsg msg)
        {
            EventMessage(msg);
        }

        #endregion

        #region Eventos

        public delegate void EventConnectionFail();
        public delegate void EventConnectionSuccess();
        public event EventConnectionFail OnConnectionFail;
        public event EventConnectionSuccess OnConnectionSuccess;
        /// <summary>
        /// These are plain delegate fields rather than events, so outside code can replace or
        /// invoke them directly.
        /// </summary>
        public MxsChuveiroEventMsgACK OnMessageACK;
        public MxsChuveiroEventMsg OnMessage;
        public MxsEventError OnError;

        #region Debug

        public delegate void EventDebug(string msg);
        public event EventDebug OnDebug;
        /// <summary>
        /// Writes to the debugger output and forwards to OnDebug; a throwing subscriber is logged,
        /// so it cannot break the send or receive path that called Debug.
        /// </summary>
        internal void Debug(string msg)
        {
            System.Diagnostics.Debug.WriteLine(msg);
            try
            {
                if (OnDebug != null) OnDebug(msg);

            }
            catch (Exception er)
            {
                LogWriter.WriteError("mXSChuveiro.Debug", er);
            }
        }

        #endregion

        /// <summary>
        /// Stops the pinger and raises OnError first. Timeout and TCP errors also raise
        /// OnConnectionFail and run Reconect, which restarts the pinger; any other error just
        /// restarts it. The error name is then passed to the socket.
        /// </summary>
        internal void Error(MXSError error)
        {
            _pinger.Stop();
            EventError(error);
            switch(error)
            {
                case MXSError.Timeout:
                case MXSError.TCP_error:
                    RaiseConnectionFail();
                    Reconect();
                    break;
                default:
                    _pinger.Start();
                    break;
            }
            Tcp.Error(error.ToString());
        }

        #endregion
        #region Lower Events

        private void EventMessageACK(ChuveiroMsg msg)
        {
            if (OnMessageACK != null) OnMessageACK(msg);
        }
        private void EventMessage(ChuveiroMsg msg)
        {
            if (OnMessage != null) OnMessage(msg);
        }
        private void EventError(MXSError error)
        {
            if (OnError != null) OnError(error);
        }

        #endregion

    }


}
