/*
 * Keeps a TCP session to one reader device and speaks a comma-separated, checksummed frame
 * protocol built by the frame classes. Connect opens the client and starts a one-shot ping timer
 * that rearms itself after every tick, so a ping goes out about every eight seconds. Received text
 * is buffered, parsed into frames and dispatched to events, and card reads are answered at once
 * with the handler's verdict. Each outgoing frame takes the next wrapping sequence number under
 * ClientLock. Most failures are appended to log files beside the executable instead of being
 * thrown.
 */
using System;
using QuabeLor.Net;
using System.Windows.Forms;
using System.IO;
using QuabeLor.Types.Enums2;
using System.Timers;

namespace QuabeLor.Hardware.Ethernets
{
    public class mxReader2 : IDisposable
    {
        private string Address;
        private int Port;
        /// <summary>
        /// Next outgoing sequence number; -1 marks a fresh connection so the first frame sent
        /// carries 0 (see GetNextSN).
        /// </summary>
        private int sn = -1;
        private TalvoTor.Tcp.CTcpClient2 Client;
        /// <summary>
        /// Received text not yet used by frame parsing; it is appended to and parsed only under
        /// SyncRoot.
        /// </summary>
        private string ReciveBuffer = "";
        /// <summary>
        /// SyncRoot serializes receive handling, and ClientLock serializes sends, connecting and
        /// sequence numbering; the card path takes ClientLock while already holding SyncRoot.
        /// </summary>
        private readonly object SyncRoot = new object();
        private readonly object ClientLock = new object();
        private System.Timers.Timer _TimerPing;
        private bool connectok = false;
        private int countfail = 0;

        public event Sub<int, mxReader2> AckRecived;
        public event Func<bool, CardEventData, mxReader2> CardRecived;
        public event Sub<IOEventData, mxReader2> IOChangeRecived;
        public event Sub<bool, mxReader2> TamperRecived;
        public event Sub<TipoLog, mxReader2> InfoTerminal;
        public event Sub<CardEventData, mxReader2> PinRecived;

        public long ID { get; set; }
        public long refAcessoPonto { get; set; }
        public long refRefeitorio { get; set; }
        public string Tipo { get; set; }
        public CanCardModes Modo { get; set; }
        public AccessTypes ForcedSentido { get; set; }
        public TipoLeituraCartoes TipoLeituraCartao { get; set; }

        /// <summary>
        /// IPAddress.Parse needs a literal IP, so a host name makes the constructor throw. The
        /// client is configured here but not connected until Connect.
        /// </summary>
        public mxReader2(long id, string address, int port, CanCardModes modo,

                long refAcessoPonto, long refRefeitorio, AccessTypes forcedSentido)
        {
            TipoLeituraCartao = TipoLeituraCartoes.N_Codificado;
            this.Address = address;
            this.Port = port;
            this.Client = new TalvoTor.Tcp.CTcpClient2(System.Net.IPAddress.Parse(this.Address), this.Port, true);
            this.Client.DataReceived += new Sub<TalvoTor.Tcp.CTcpClient2, string>(Client_OnDataRecived);
            this.Client.ConnectionStatusChanged += new Sub<TalvoTor.Tcp.CTcpClient2, TalvoTor.ConnectionStatus>(Client_ConnectionStatusChanged);
            this.Client.ReceiveTimeout = 600000;
            this.Client.ConnectTimeout = 5000;
            this.Modo = modo;

            this.refAcessoPonto = refAcessoPonto;
            this.refRefeitorio = refRefeitorio;
            this.ID = id;
            this.ForcedSentido = forcedSentido;
        }

        private bool _onconnect = false;

        /// <summary>
        /// Only the Connected status raises InfoTerminal with TipoLog.Connect; every status change,
        /// disconnects included, is logged.
        /// </summary>
        private void Client_ConnectionStatusChanged(TalvoTor.Tcp.CTcpClient2 client, TalvoTor.ConnectionStatus status)
        {
            if (status == TalvoTor.ConnectionStatus.Connected)
            {
                System.Diagnostics.Debug.WriteLine(" ###########################     Connect OK " + this.Address + " ##########################");
                this.Raise<TipoLog>(this.InfoTerminal, TipoLog.Connect);
                _onconnect = true;
                connectok = true;
            }
            GuardarLogs(this.Address, "Client_ConnectionStatusChanged: " + status.ToString());
        }

        /// <summary>
        /// Created on first use with an 8000 ms interval and AutoReset off, so it fires once per
        /// Start. TimerPing_Elapsed restarts it after the ping finishes, so ticks never overlap.
        /// </summary>
        private System.Timers.Timer TimerPing
        {
            get
            {
                if (this._TimerPing != null) return this._TimerPing;
                else
                {
                    _TimerPing = new System.Timers.Timer(8000);
                    _TimerPing.Elapsed += new System.Timers.ElapsedEventHandler(TimerPing_Elapsed);
                    _TimerPing.AutoReset = false;
                    return _TimerPing;
                }
            }
        }

        /// <summary>
        /// Resets the failure count and stops the timer before connecting, so no ping goes out
        /// mid-connect, and resets the sequence number once connected. If Client.Connect throws,
        /// the error is logged and the timer is not restarted here.
        /// </summary>
        public void Connect()
        {
            try
            {
                lock (ClientLock)
                {
                    countfail = 0;
                    _onconnect = false;
                    TimerPing.Enabled = false;
                    Client.Connect();
                    connectok = true;

                    TimerPing.Start();
                    sn = -1;
                }
            }
            catch (Exception e)
            {
                GuardarLogs(this.Address, "Connect: " + e.ToString());
            }
        }

        /// <summary>
        /// Frame sequence numbers wrap in 0..0xFF. Starting from sn = -1 the call returns 0 and
        /// leaves sn at 1, so the next call returns 1; at sn = 0xFF it returns 0xFF and resets sn to 0.
        /// </summary>
        public uint GetNextSN()
        {
            uint res = (uint)sn++;
            if (res > 0xff) { res = 0; sn = 1; }
            if (sn > 0xff) sn = 0;
            return res;
        }

        public object ReaderData { get; set; }

        /// <summary>
        /// A failed ping forces the client to disconnect. The finally block rearms the timer in
        /// every case, so pinging goes on after both success and failure.
        /// </summary>
        private void TimerPing_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                SendPing();
            }
            catch (Exception e1)
            {
                Client.DisconnectByHost();
                GuardarLogs(this.Address, "TimerPing_Elapsed: " + e1.ToString());
            }
            finally
            {
                TimerPing.Start();
            }
        }

        /// <summary>
        /// Acknowledges a received frame with its sequence number in hex as the only data field;
        /// the ack itself uses up a new outgoing sequence number.
        /// </summary>
        public void SendAck(mXReaderRecivedFrame f)
        {
            try
            {
                lock (ClientLock)
                {
                    mXReaderSendedFrame fs = new mXReaderSendedFrame();
                    fs.TOF = MxRSendedFrameTypes.Ack;
                    fs.SN = GetNextSN();
                    // Example: received SN 26 is sent back as "1A".
                    fs.Data = new string[] { f.SN.ToString("X") };
                    Client.Send(fs.ToString());
                }
            }
            catch (Exception er)
            {
                GuardarLogs(this.Address, "SendAck: " + er.ToString());
            }
        }

        public void SendPing()
        {
            lock (ClientLock)
            {
                mXReaderSendedFrame fs = new mXReaderSendedFrame();
                fs.TOF = MxRSendedFrameTypes.Ping;
                fs.SN = GetNextSN();
                Client.Send(fs.ToString());
            }
        }

        /// <summary>
        /// Replies to a card read with "1" or "0" followed by the card event's sequence number in
        /// hex; serial is not put in the frame.
        /// </summary>
        public void SendCardResponse(bool valid, string serial, uint sn)
        {
            try
            {
                lock (ClientLock)
                {
                    mXReaderSendedFrame fs = new mXReaderSendedFrame();
                    fs.TOF = MxRSendedFrameTypes.CardResponse;
                    fs.SN = GetNextSN();
                    fs.Data = new string[] { valid ? "1" : "0", sn.ToString("X") };
                    Client.Send(fs.ToString());
                }
            }
            catch (Exception er)
            {
                GuardarLogs(this.Address, "SendCardResponse: " + er.ToString());
            }
        }

        /// <summary>
        /// Same layout as the card response, but the frame is logged before it is sent.
        /// </summary>
        public void SendPinResponse(bool valid, string serial, uint sn)
        {
            try
            {
                lock (ClientLock)
                {
                    mXReaderSendedFrame fs = new mXReaderSendedFrame();
                    fs.TOF = MxRSendedFrameTypes.PinResponse;
                    fs.SN = GetNextSN();
                    fs.Data = new string[] { valid ? "1" : "0", sn.ToString("X") };
                    GuardarLogs(this.Address, "Send PinResponse: " + fs.ToString());
                    Client.Send(fs.ToString());
                }
            }
            catch (Exception er)
            {
                GuardarLogs(this.Address, "PinResponse: " + er.ToString());
            }
        }

        /// <summary>
        /// Sends the id and the state as hex fields; e.g. idTesta 10 and estado 1 become data
        /// "A","1".
        /// </summary>
        public void SendTesta(int idTesta, int estado)
        {
            try
            {
                lock (ClientLock)
                {
                    mXReaderSendedFrame fs = new mXReaderSendedFrame();
                    fs.TOF = MxRSendedFrameTypes.TestaElectrica;
                    fs.SN = GetNextSN();
                    fs.Data = new string[] { idTesta.ToString("X"), estado.ToString("X") };
                    Client.Send(fs.ToString());
                }
            }
            catch (Exception er)
            {
                GuardarLogs(this.Address, "SendTesta: " + er.ToString());
            }
        }

        /// <summary>
        /// Same two-hex-field layout, carrying the alarm type and the duration.
        /// </summary>
        public void SendAlarme(int tipo, int duracao)
        {
            try
            {
                lock (ClientLock)
                {
                    mXReaderSendedFrame fs = new mXReaderSendedFrame();
                    fs.TOF = MxRSendedFrameTypes.AlarmeSonoro;
                    fs.SN = GetNextSN();
                    fs.Data = new string[] { tipo.ToString("X"), duracao.ToString("X") };
                    Client.Send(fs.ToString());
                }
            }
            catch (Exception er)
            {
                GuardarLogs(this.Address, "SendAlarme: " + er.ToString());
            }
        }

        /// <summary>
        /// Any received text counts as a sign of life: it resets the failure count and raises
        /// InfoTerminal with TipoLog.Ack before parsing. Frames are then parsed from the buffer
        /// until Parse returns null, so a partial frame stays buffered for the next call.
        /// </summary>
        private void Client_OnDataRecived(TalvoTor.Tcp.CTcpClient2 client, string msg)
        {
            try
            {
                lock (SyncRoot)
                {
                    countfail = 0;
                    connectok = true;
                    this.Raise<TipoLog>(this.InfoTerminal, TipoLog.Ack);
                    System.Diagnostics.Debug.WriteLine("ACK " + this.Address);

                    ReciveBuffer += msg;
                    mXReaderRecivedFrame f = null;
                    while ((f = mXReaderRecivedFrame.Parse(ref ReciveBuffer)) != null)
                    {
                        switch (f.TOF)
                        {
                            case MxRRecivedFrameTypes.Ack:
                                // The acknowledged sequence number arrives in hex; e.g. "1A"
                                // raises AckRecived with 26.
                                this.Raise<int>(this.AckRecived, Convert.ToInt32(f.Data[0], 16));
                                break;
                            case MxRRecivedFrameTypes.CardReaded:
                                System.Diagnostics.Debug.WriteLine(MioConv.GetDiaHoraMilisegundo() + "| ###########################     Recebi cartão " + this.Address + " ##########################");
                                // The card handler runs on the receive thread and its bool result
                                // is sent straight back, so the device waits as long as the
                                // handler takes; with no subscriber, no response is sent.
                                if (this.CardRecived != null)
                                {
                                    CardEventData cd = CardEventData.Parse(f.Data, f.SN);
                                    bool res = CardRecived(cd, this);
                                    System.Diagnostics.Debug.WriteLine(MioConv.GetDiaHoraMilisegundo() + "| ###########################     Recebi resposta " + res.ToString() + " " + this.Address + " ##########################");
                                    SendCardResponse(res, cd.Serial, cd.SN);
                                    System.Diagnostics.Debug.WriteLine(MioConv.GetDiaHoraMilisegundo() + "| ###########################     Enviei resposta " + res.ToString() + " " + this.Address + " ##########################");
                                }
                                break;
                            case MxRRecivedFrameTypes.IOChange:
                                this.Raise<IOEventData>(this.IOChangeRecived, IOEventData.Parse(f.Data));
                                break;
                            case MxRRecivedFrameTypes.TamperChange:
                                // Tamper counts as active only when the first field parses as hex
                                // 1.
                                this.Raise<bool>(this.TamperRecived, Convert.ToInt32(f.Data[0], 16) == 1);
                                break;
                            case MxRRecivedFrameTypes.PinReaded:
                                GuardarLogs(this.Address, "TamperChange: |" + CardEventData.Parse(f.Data, f.SN)?.ToString());
                                // PIN entries reuse the card data parser and are logged before
                                // being raised; unlike cards, they get no automatic response here.
                                this.Raise<CardEventData>(this.PinRecived, CardEventData.Parse(f.Data, f.SN));
                                break;
                        }
                    }
                }
            }
            catch (Exception er)
            {
                // An exception from parsing or from a handler is logged and stops processing of
                // any further frames in this call.
                GuardarLogs(this.Address, "Client_OnDataRecived: " + er.ToString());
            }
        }

        #region IDisposable Members

        public void Dispose()
        {
            this.Disconect();
        }

        #endregion

        /// <summary>
        /// Stops pinging before disconnecting, then raises InfoTerminal with TipoLog.Disconnect;
        /// exceptions are logged.
        /// </summary>
        public void Disconect()
        {
            try
            {
                if (this.TimerPing != null) this.TimerPing.Stop();
                Client.Disconnect();
                Raise<TipoLog>(InfoTerminal, TipoLog.Disconnect);
            }
            catch (Exception e)
            {
                GuardarLogs(this.Address, "Disconect: " + e.ToString());
            }
        }

        /// <summary>
        /// Calls the handler with the argument first and this reader second, and does nothing when
        /// no one has subscribed.
        /// </summary>
        private void Raise<T>(Sub<T, mxReader2> ev, T par)
        {
            if (ev != null) ev(par, this);
        }

        public void GuardarLogs(string msglog)
        {
            GuardarLogs(Address, msglog);
        }
        /// <summary>
        /// Static lock shared by every reader, so lines from different devices never interleave
        /// within a file.
        /// </summary>
        static object locklogs = new object();
        /// <summary>
        /// Appends a timestamped line to the shared mxreader.log, with the address, and to a
        /// per-address file beside the executable; write errors are ignored, so logging never
        /// throws.
        /// </summary>
        private static void GuardarLogs(string address, string msglog)
        {
            lock (locklogs)
            {
                try
                {
                    File.AppendAllText(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "mxreader.log"), MioConv.GetDiaHoraMilisegundo() + "|" + address + "|" + msglog + "\r\n");
                    File.AppendAllText(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "mxreader_" + address + ".log"), MioConv.GetDiaHoraMilisegundo() + "|" + msglog + "\r\n");
                }
                catch { }
            }
        }
    }
}
