/*
 * Talks to a reader terminal over TCP using framed text. Connect builds a fresh CTcpClient, wires
 * its data, error and connected callbacks, and starts an 8-second one-shot ping timer. Received
 * bytes are buffered and parsed into frames, which are raised as typed events for acks, cards,
 * pins, IO changes and tamper. Each timer tick sends a ping if data arrived since the last tick
 * and the connected callback fired; otherwise it reconnects through Dispose and Connect. Every
 * send locks ClientLock, takes the next serial number and pauses 200 ms, and each step is logged
 * to two files.
 */
using System;
using System.Text;
using System.Threading;
using System.Timers;
using Core.Comunications;


namespace QuabeLor.Hardware.Ethernets
{
    public class mxReader : IDisposable
    {
        #region campos e propriedades
        /// <summary>
        /// Guards the receive buffer and the frame parsing loop.
        /// </summary>
        private readonly object SyncRoot = new object();
        /// <summary>
        /// Guards replacing Client and every send. Reconect calls Connect while holding it, which
        /// works because C# locks are reentrant on the same thread.
        /// </summary>
        private readonly object ClientLock = new object();

        private string Address;
        private int Port;

        /// <summary>
        /// Starts at -1 so that GetNextSN's first result wraps to 0.
        /// </summary>
        private int sn = -1;

        private CTcpClient Client;
        private System.Timers.Timer _TimerPing;
        /// <summary>
        /// Accumulates ASCII text across reads until Parse can extract complete frames.
        /// </summary>
        private string ReciveBuffer = "";

        /// <summary>
        /// Skips the call when no handler is attached, and passes the value first and this reader
        /// second.
        /// </summary>
        private void Raise<T>(Sub<T, mxReader> ev, T par)
        {
            if (ev != null)
                ev(par, this);
        }

        /// <summary>
        /// Set by Connect's result and by every data arrival; cleared when a ping is sent, so the
        /// next tick sees whether anything came back.
        /// </summary>
        private bool connectok = false;
        private int countfail = 0;

        /// <summary>
        /// Set only by the client's connected callback and cleared on each Connect, so a connection
        /// that never reports itself is replaced on the next tick.
        /// </summary>
        bool _onconnect = false;
        #endregion
        #region eventos
        public event Sub<int, mxReader> AckRecived;
        public event Sub<CardEventData,mxReader> CardRecived;
        public event Sub<CardEventDataEx,mxReader> CardRecivedEx;
        public event Sub<CardEventData, mxReader> PinRecived;
        public event Sub<IOEventData, mxReader> IOChangeRecived;
        public event Sub<bool, mxReader> TamperRecived;
        public event Sub<TipoLog, mxReader> InfoTerminal;

        
        #endregion
        void Client_OnConnected()
        {
            this.Raise<TipoLog>(this.InfoTerminal, TipoLog.Connect);
            mxReader.GuardarLogs(Address, "Connected ");
            _onconnect = true;
        }
        #region construtores
        public mxReader( string address, int port)
        {
            Address = address;
            Port = port;
            
        }
        #endregion
       #region Connect/Communications

        /// <summary>
        /// Each call stops the ping timer, builds a new client, and resets the serial so the next
        /// frame uses 0.
        /// </summary>
        public void Connect()
        {
            lock (ClientLock)
            {
                countfail = 0;
                _onconnect = false;
                TimerPing.Enabled = false;
                Client = new CTcpClient(Address, Port);
                Client.OnDataRecived += new Sub<byte[]>(Client_OnDataRecived);
                Client.OnReadError += new Sub<Exception>(Client_Error);
                Client.OnConnected +=new Sub(Client_OnConnected);
                connectok = Client.Connect();
                
                mxReader.GuardarLogs(Address, "Connect");
                // The timer fires once, 8 s later, and is then rearmed only by a successful ping.
                TimerPing.Start();

                sn = -1;
                
            }
        }


        /// <summary>
        /// Yields 0 to 255 and wraps. From sn = -1, the cast gives 4294967295, which is above 255,
        /// so it returns 0 and sets sn to 1. At sn = 255 it returns 255, and the 256 that results
        /// resets sn to 0.
        /// </summary>
        public uint GetNextSN()
        {
            uint ret = (uint)sn++;
            if (ret > 255)
            {
                ret = 0;
                sn = 1;
            }
            if (sn > 255)
                sn = 0;

            return ret;
        }

        public object ReaderData
        {
            get;
            set;
        }

        #endregion
        #region eventos privados
        /// <summary>
        /// Disabled first so a slow reconnect or ping cannot overlap another tick.
        /// </summary>
        private void TimerPing_Elapsed(object sender, ElapsedEventArgs e)
        {
            TimerPing.Enabled = false;


            if (!connectok || !_onconnect)
            {
                // Adding 3 always reaches the threshold, so any failed check reconnects on this
                // tick.
                countfail += 3;
                if (countfail >= 3 || !_onconnect  )
                {
                    countfail = 0;
                    Reconect();
                    return;
                }
            }
            // Cleared before pinging; only a reply or other data arriving before the next tick
            // sets it again.
            connectok = false;
            mxReader.GuardarLogs(Address, "Send Ping");
            SendPing();
            
        }
        #endregion
       #region Send commands

        /// <summary>
        /// Acknowledges a received frame by sending that frame's serial in hex, so serial 26 is
        /// sent as "1A".
        /// </summary>
        public void SendAck(mXReaderRecivedFrame f)
        {
            lock (this.ClientLock)
            {
                mXReaderSendedFrame s = new mXReaderSendedFrame();
                s.TOF = MxRSendedFrameTypes.Ack;
                s.SN = GetNextSN();
                s.Data = new string[1];
                s.Data[0] = f.SN.ToString("X");
                mxReader.GuardarLogs(Address, "Send Ack: " + s.ToString()); 

                // Because every sender sleeps inside the same lock, consecutive frames go out at
                // least 200 ms apart.
                System.Threading.Thread.Sleep(200);
                Client.Send(s.ToString());
                
            }
        }
        public void SendPing()
        {
            lock (this.ClientLock)
            {
                mXReaderSendedFrame s = new mXReaderSendedFrame();
                s.TOF = MxRSendedFrameTypes.Ping;
                s.SN = GetNextSN();
                mxReader.GuardarLogs(Address, "Send ping: " + s.ToString()); 

                System.Threading.Thread.Sleep(200);
                // The ping timer is rearmed only when the send succeeds; if it fails, the timer is
                // left off.
                if (Client.Send(s.ToString()))
                    TimerPing.Enabled = true;
            }
        }
        /// <summary>
        /// The parameter sn, which is the serial being answered, hides the field of the same name.
        /// The frame's own serial still comes from GetNextSN.
        /// </summary>
        public void SendCardResponse(bool valid, uint sn)
        {
            lock (this.ClientLock)
            {
                mXReaderSendedFrame s = new mXReaderSendedFrame();
                s.TOF = MxRSendedFrameTypes.CardResponse;
                s.SN = GetNextSN();
                s.Data = new string[2];
                s.Data[0] = valid ? "1" : "0";
                s.Data[1] = sn.ToString("X");
                mxReader.GuardarLogs(Address, "Send CardResponse: " + s.ToString()); 

                System.Threading.Thread.Sleep(200);
                Client.Send(s.ToString());
            }
        }

        /// <summary>
        /// Sends five fields: validity flag, answered serial, relay flag, relay id and relay time,
        /// with the numbers in hex.
        /// </summary>
        public void SendCardResponseEx(bool valid, uint sn, bool activarele,uint releid,uint temporele)
        {
            lock (this.ClientLock)
            {
                mXReaderSendedFrame s = new mXReaderSendedFrame();
                s.TOF = MxRSendedFrameTypes.CardResponseEx;
                s.SN = GetNextSN();
                s.Data = new string[5];
                s.Data[0] = valid ? "1" : "0";
                s.Data[1] = sn.ToString("X");
                s.Data[2] = activarele ? "1" : "0";
                s.Data[3] = releid.ToString("X");
                s.Data[4] = temporele.ToString("X");
                mxReader.GuardarLogs(Address, "Send SendCardResponseEx: " + s.ToString()); 

                System.Threading.Thread.Sleep(200);
                Client.Send(s.ToString());
            }
        }

        /// <summary>
        /// int.ToString("X") writes negatives in two's complement, so -1 becomes "FFFFFFFF".
        /// </summary>
        public void SendTesta(int idTesta, int estado)
        {
            lock (this.ClientLock)
            {
                mXReaderSendedFrame s = new mXReaderSendedFrame();
                s.TOF = MxRSendedFrameTypes.TestaElectrica;
                s.SN = GetNextSN();
                s.Data = new string[2];
                s.Data[0] = idTesta.ToString("X");
                s.Data[1] = estado.ToString("X");
                mxReader.GuardarLogs(Address,"Send Testa: " + s.ToString()); 

                System.Threading.Thread.Sleep(200);
                Client.Send(s.ToString());
            }
        }
        public void SendAlarme(int tipo, int duracao)
        {
            lock (this.ClientLock)
            {
                mXReaderSendedFrame s = new mXReaderSendedFrame();
                s.TOF = MxRSendedFrameTypes.AlarmeSonoro;
                s.SN = GetNextSN();
                s.Data = new string[2];
                s.Data[0] = tipo.ToString("X");
                s.Data[1] = duracao.ToString("X");
                mxReader.GuardarLogs(Address,"Send Alarme: " + s.ToString()); 
                
                System.Threading.Thread.Sleep(200);
                Client.Send(s.ToString());
            }
        }
        #endregion
        #region conexão - privados
        /// <summary>
        /// Dispose stops the timer and disconnects; after a 1 s pause, Connect builds a new client
        /// and starts a new timer.
        /// </summary>
        private void Reconect()
        {
            lock (ClientLock)
            {
                this.Dispose();
                Thread.Sleep(1000);
                this.Connect();
            }
        }
        #endregion
        #region client eventos privados
        /// <summary>
        /// A read error triggers an immediate reconnect instead of waiting for the next tick.
        /// </summary>
        void Client_Error(Exception t1)
        {
            TimerPing.Enabled = false;
            Reconect();
        }



        /// <summary>
        /// Any data counts as proof of life: it resets the failure count, sets connectok and raises
        /// an Ack terminal notice before parsing.
        /// </summary>
        void Client_OnDataRecived(byte[] t1)
        {
            lock (SyncRoot)
            {
                countfail = 0;
                connectok = true;
                this.Raise<TipoLog>(this.InfoTerminal, TipoLog.Ack);
                ReciveBuffer += Encoding.ASCII.GetString(t1);

                mXReaderRecivedFrame f = null;
                // Parses as many frames as the buffer holds; the loop ends when Parse returns
                // null.
                while ((f = mXReaderRecivedFrame.Parse(ref ReciveBuffer)) != null)
                {
                    try
                    {
                    switch (f.TOF)
                    {
                        case MxRRecivedFrameTypes.Ack:
                            mxReader.GuardarLogs(Address,"Ack: |" + Convert.ToInt32(f.Data[0], 16).ToString()); 

                            this.Raise<int>(this.AckRecived, Convert.ToInt32(f.Data[0], 16));
                            break;
                        case MxRRecivedFrameTypes.CardReaded:
                            // The data is parsed twice, once for the log line and once for the
                            // event, so handlers get their own parsed object.
                            mxReader.GuardarLogs(Address, "CardReaded: |" + CardEventData.Parse(f.Data, f.SN)?.ToString());
 
                            this.Raise<CardEventData>(this.CardRecived, CardEventData.Parse(f.Data, f.SN));
                            break;
                        case MxRRecivedFrameTypes.IOChange:
                            mxReader.GuardarLogs(Address, "IOChange: |" + IOEventData.Parse(f.Data)?.ToString());
                            this.Raise<IOEventData>(this.IOChangeRecived, IOEventData.Parse(f.Data));
                            break;
                        case MxRRecivedFrameTypes.TamperChange:
                            mxReader.GuardarLogs(Address, "TamperChange: |" + Convert.ToInt32(f.Data[0], 16).ToString()); 
                            // Tamper is reported as true only when the field equals 1.
                            this.Raise<bool>(this.TamperRecived, Convert.ToInt32(f.Data[0], 16) == 1);
                            break;
                        case MxRRecivedFrameTypes.PinReaded:
                            mxReader.GuardarLogs(Address, "PinReaded: |" + CardEventData.Parse(f.Data, f.SN)?.ToString());
 
                            this.Raise<CardEventData>(this.PinRecived, CardEventData.Parse(f.Data, f.SN));
                            break;
                        case MxRRecivedFrameTypes.CardReadedEx:
                            mxReader.GuardarLogs(Address, "CardReadedEx: |" + CardEventDataEx.Parse(f.Data, f.SN)?.ToString());
 
                            this.Raise<CardEventDataEx>(this.CardRecivedEx, CardEventDataEx.Parse(f.Data, f.SN));
                            break;
                        default:
                            mxReader.GuardarLogs(Address, "Outro");
 
                            break;
                    }
                    }
                    catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is IndexOutOfRangeException || ex is ArgumentException || ex is NullReferenceException)
                    {
                        mxReader.GuardarLogs(Address, "Invalid frame: |" + ex.Message);
                    }
                }
            }
        }
        #endregion

        #region disposer
        /// <summary>
        /// All exceptions are swallowed, including the one when Client is still null because
        /// Connect was never called. Since Reconect uses this method, each reconnect also raises a
        /// Disconnect notice.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (TimerPing != null)
                    TimerPing.Stop();
                Client.Disconnect();
                mxReader.GuardarLogs(Address, "Disconnect");

                this.Raise<TipoLog>(this.InfoTerminal, TipoLog.Disconnect);
            }
            catch (Exception) { }
        }

        #endregion
        #region propriedades privadas
        /// <summary>
        /// Created on first access as a one-shot 8000 ms timer with the ping handler attached.
        /// </summary>
        private System.Timers.Timer TimerPing
        {
            get
            {
                if (_TimerPing != null)
                    return _TimerPing;
                _TimerPing = new System.Timers.Timer(8000);
                _TimerPing.Elapsed += new ElapsedEventHandler(TimerPing_Elapsed);
                _TimerPing.AutoReset = false;
                return _TimerPing;
            }
        }
        #endregion

        /// <summary>
        /// Same layout as SendCardResponse, but tagged as a pin response.
        /// </summary>
        public void SendPinResponse(bool valid, uint sn)
        {
            lock (this.ClientLock)
            {
                mXReaderSendedFrame s = new mXReaderSendedFrame();
                s.TOF = MxRSendedFrameTypes.PinResponse;
                s.SN = GetNextSN();
                s.Data = new string[2];
                s.Data[0] = valid ? "1" : "0";
                s.Data[1] = sn.ToString("X");
                mxReader.GuardarLogs(Address, "Send PinResponse: " + s.ToString());
                System.Threading.Thread.Sleep(200);
                Client.Send(s.ToString());
            }
        }

        /// <summary>
        /// Static, so writes from every reader instance are serialised.
        /// </summary>
        private static object locklogs = new object();
        /// <summary>
        /// Appends each line to a shared log and to a per-address log next to the executable; any
        /// I/O failure is ignored.
        /// </summary>
        internal static void GuardarLogs(string address, string msglog)
        {
            lock (locklogs)
            {
                try {
                    System.IO.File.AppendAllText(
                    System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "mxreader.log")   ,
                     MioConv.GetDiaHoraMilisegundo() + "|" + address + "|" + msglog + "\r\n"
                     );
                    System.IO.File.AppendAllText(
                    System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "mxreader_" + address + ".log"),
                     MioConv.GetDiaHoraMilisegundo() + "|" + msglog + "\r\n"
                     );
                }catch
                {
                }
                    

            }
        }
    }
}
