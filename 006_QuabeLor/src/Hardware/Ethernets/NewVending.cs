/*
 * Talks to a vending controller over a TalvoTor TCP client using short text frames. Outgoing
 * commands look like "#X...*", and incoming frames like "##x...**", where x is a one-letter code.
 * Three one-shot timers share the connection state. TimerTCP sends a "#A1*" ping every 10 s,
 * PingTimeout allows 3 s for the "##a**" answer, and WaitForReply limits how long a command waits
 * for the letter in ReplyToWait. Every timeout path can end in Repair, which reconnects in a loop
 * while incoming data is discarded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Threading;

namespace QuabeLor.Hardware.Ethernets
{
    public class NewVending
    {

        #region Private
        private global::TalvoTor.TalvoTorClient tcp;

        private System.Timers.Timer TimerTCP;
        private System.Timers.Timer PingTimeout;
        private System.Timers.Timer WaitForReply;

        private string EstadoVenda;
        private int PrecoProducto = 0;
        private int ItemProducto = 0;
        private string ReplyToWait = "";
        private bool Reparing = false;

        private string MessageTx;

        /// <summary>
        /// Marks that the single automatic retry of a session start has been used. It is cleared
        /// only when a WaitForReply timeout takes the Repair branch.
        /// </summary>
        private bool RetryB = false;
        private bool Initing= false;
        public string LastReply = "";

        /// <summary>
        /// Balance of the current session. It is zero after CancelaSeccao, and a zero balance
        /// prevents the timeout retry.
        /// </summary>
        private decimal SaldoCartao;

        private object lockObject = new object();
        private object WaitLock = new object();
        private List<int> _listaprodutos;
        #endregion


        public NewVending(string address, int port)
        {

            tcp = new global::TalvoTor.TalvoTorClient(address, port, false);
            tcp.OnDataReceived = OnDataRecived;
            tcp.OnError = TcpError;
            tcp.OnError = CoonectFail;

            TimerTCP = new System.Timers.Timer();
            TimerTCP.Interval = 10000;
            TimerTCP.Elapsed += TimerTCP_Elapsed;
            TimerTCP.AutoReset = false;

            PingTimeout = new System.Timers.Timer();
            PingTimeout.Interval = 3000;
            PingTimeout.Elapsed += PingTimeout_Elapsed;
            PingTimeout.AutoReset = false;

            WaitForReply = new System.Timers.Timer();
            WaitForReply.Interval = 3000;
            WaitForReply.Elapsed += WaitForReply_Elapsed;
            WaitForReply.AutoReset = false;

            Address = address;
        }

        private void CoonectFail()
        {
            WriteDebug("Falha na ligação");
        }

        private void TcpError()
        {

        }

        void WaitForReply_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Debug.WriteLine("New Vending WaitForReply_Elapsed start ");

            // On a timeout while waiting for "b" or "l" with a non-zero balance, the session start
            // is re-sent once with the stored balance and product list. A second timeout, or a
            // timeout on any other reply, reconnects through Repair.
            if ((ReplyToWait=="b" || ReplyToWait== "l") && !RetryB && SaldoCartao!=0)
            {
                RetryB = true;
                Debug.WriteLine("New Vending WaitForReply_Elapsed iniciar seccao ");
                IniciarSeccao(SaldoCartao, _listaprodutos);
            }
            else
            {
                Debug.WriteLine("New Vending WaitForReply_Elapsed repair ");
                RetryB = false;
                Repair();
            }

            
        Debug.WriteLine("New Vending WaitForReply_Elapsed end ");
        }

        void PingTimeout_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            Debug.WriteLine("New Vending PingTimeout_Elapsed start ");
            
            WriteDebug("Ping TimeOut");
                  
            Repair();
            Debug.WriteLine("New Vending PingTimeout_Elapsed end ");
        }

        void TimerTCP_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // PingTimeout is restarted before the ping is sent, so the 3 s answer window starts
            // now. If the send fails, PingTimeout is stopped and TimerTCP is not re-armed, so
            // pinging stops until a reply frame re-arms it.
            PingTimeout.Enabled = false;
            PingTimeout.Enabled = true;
            Debug.WriteLine("New Vending TimerTCP_Elapsed start ");
            if (SendData("#A1*"))
                TimerTCP.Enabled = true;
            else
                PingTimeout.Enabled = false;
            Debug.WriteLine("New Vending TimerTCP_Elapsed end ");
        }

        private string Address;

        public bool Connected { get; private set; }

        #region Public

        /// <summary>
        /// After the socket opens, it waits 500 ms and then arms WaitForReply for "r" with 15 s.
        /// This happens before "#R1*" is sent, so a fast reply can already match. DoWaitForReply
        /// always returns true, so the result is true once the send succeeds, and a missing reply
        /// is left to the timer and Repair. TimerTCP starts later, with the first "##r**" or
        /// "##e**" frame.
        /// </summary>
        public bool Connect()
        {
            try
            {

                Debug.WriteLine("New Vending Connect start ");
                if (tcp.Connect())
                {

                    Connected = true;
                    Thread.Sleep(500);
                    
                    bool rr = DoWaitForReply("r", 15000);
                    bool b = SendData("#R1*");

                    if (!b) { WaitForReply.Enabled = false; return false; }
                    Debug.WriteLine("New Vending Connect ok ");

                    Debug.WriteLine("New Vending Connect ok fim ");
                    return rr;
                }
                else
                {
                    Debug.WriteLine("New Vending Connect false ");
                    return false;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine("New Vending Connect error ");
                QuabeLor.Applications.MioApplicationBase.Log("Erro: Connect Vending -> " + ex.ToString(), EventLogEntryType.Error);
                return false;
            }
        }

        /// <summary>
        /// Stops all three timers before closing the socket, so no ping or timeout fires on the
        /// closed client. Connected is left unchanged; only Close clears it.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                Debug.WriteLine("New Vending Disconnect start");
                if (TimerTCP != null)
                    TimerTCP.Enabled = false;

                if (PingTimeout != null)
                    PingTimeout.Enabled = false;

                if (WaitForReply != null)
                    WaitForReply.Enabled = false;

                tcp.Close();
                Debug.WriteLine("New Vending Disconnect end");
            }
            catch (Exception ex)
            {
                Debug.WriteLine("New Vending Disconnect end error");
                QuabeLor.Applications.MioApplicationBase.Log("Erro: Disconnect Vending -> " + ex.ToString(), EventLogEntryType.Error);
            }
        }
        public void Close()
        {
            Disconnect();
            Connected = false;
        }

        /// <summary>
        /// A balance outside the open range 0 to 64770 cancels the session instead. The balance is
        /// scaled by 10 to the power of MoneyDecimal and truncated: with 2 decimals, 12.34 becomes
        /// 1234. That is sent as "#B01234*", or as "#L01234005012*" with products 5 and 12. The
        /// reply wait is armed before sending, and a failed send disarms it.
        /// </summary>
        public bool IniciarSeccao(decimal saldoCartao, List<int> listaprodutos)
        {
            string Reply = "";
            _listaprodutos = listaprodutos;

            PrecoProducto = 0;
            ItemProducto = 0;

            if (saldoCartao < 64770 && saldoCartao>0)
            {


                SaldoCartao = saldoCartao;

                int _valor = 0;
                double valor = Math.Pow(10.0, QuabeLor.Regional.RegionalSettings.SelectedLanguage.Settings.MoneyDecimal);
                _valor = (int)(saldoCartao * (int)valor);
                bool ret = false;

                if (_listaprodutos != null && _listaprodutos.Count > 0)
                {
                    Reply = "l";
                    DoWaitForReply(Reply);
                    ret = SendData("#L" + String.Format("{0:00000}", _valor) + GetAsStr(_listaprodutos) + "*");
                }
                else
                {
                    Reply = "b";
                    DoWaitForReply(Reply);
                    ret = SendData("#B" + String.Format("{0:00000}", _valor) + "*");
                }

                if (!ret)
                    WaitForReply.Enabled = false;
                return ret;
            }
            else
            {
                return CancelaSeccao();
            }
        }

        /// <summary>
        /// Each product number is left-padded to three digits, so [5, 12] gives "005012", and an
        /// empty list gives an empty string.
        /// </summary>
        private string GetAsStr(List<int> listaprodutos)
        {
            string ret = "";
            foreach (int prod in listaprodutos)
            {
                ret += prod.ToString().PadLeft(3,'0');
            }
            return ret;
        }

        /// <summary>
        /// Clears the stored balance, arms a 3 s wait for "e" and sends "#E1*". A failed send
        /// disarms the wait and returns false.
        /// </summary>
        public virtual bool CancelaSeccao()
        {
            SaldoCartao = 0;
            DoWaitForReply("e");
            bool ret = SendData("#E1*");
            if (!ret) WaitForReply.Enabled = false;
            return ret;
        }


        #endregion


        /// <summary>
        /// Control frames are matched first by substring search anywhere in the buffer. "##a**"
        /// ends the ping wait and restarts the 10 s ping timer. "##r**" or "##e**" end the reply
        /// wait, restart the ping timer and send a ping if none is pending. The buffer is then
        /// consumed frame by frame, with 1-based positions through Mid and InStr.
        /// </summary>
        private void OnDataRecived(global::TalvoTor.TalvoTorClient client, string DataRx)
        {
            tcp = client;
            WriteDebug("Recived:" + DataRx);

            if (DataRx.Contains("##e**"))
            {
                if(TimerTCP!=null)
                if (!TimerTCP.Enabled)
                 if(Connected)
                        TimerTCP.Enabled = true;
            }

            if (DataRx.Contains("##a**"))
            {
                PingTimeout.Enabled = false;
                TimerTCP.Enabled = false;
                TimerTCP.Enabled = true;
            }

            if (DataRx.Contains("##r**") || DataRx.Contains("##e**"))
            {

                
                WaitForReply.Enabled = false;
                TimerTCP.Enabled = false;
                TimerTCP.Enabled = true;

                if(!PingTimeout.Enabled)
                if (SendData("#A1*"))
                    PingTimeout.Enabled = true;
            }


            string CardNumber = "";
            string Pin = "";
            WriteDebug("Proccess Recived:" + DataRx);
            // Runs while more than four characters remain, so a five-character frame such as
            // "##a**" is still parsed, and shorter trailing text is dropped.
            while (DataRx.Length > 4)
            {
                if (Reparing)
                {
                    DataRx = "";
                    return;
                }
                try
                {
                    if (Mid(DataRx, 1, 2) == "##")
                    {
                        string Frame = "";

                        lock (lockObject)
                        {
                            Frame = Mid(DataRx, 3, 1);
                            WriteDebug("Procees Frame " + Frame);



                            // Ping answers do not overwrite LastReply. Every frame letter is
                            // checked against the awaited reply while the lock is held.
                            if (Frame != "a")
                                LastReply = Frame;

                            EndWait(Frame);
                        }
                        switch (Frame)
                        {
                            // The card number starts at position 4, and the PIN is the four
                            // characters before the first '*'. In "##C123456784321**" the '*' is
                            // at 16, giving card Mid(4, 8) = "12345678" and PIN Mid(12, 4) =
                            // "4321". The frame is acknowledged with "#c*" before the event is
                            // raised.
                            case "C": // numero de cartão
                                {
                                    CardNumber = Mid(DataRx, 4, (InStr(1, DataRx, "*") - 8));
                                    Pin = Mid(DataRx, InStr(1, DataRx, "*") - 4, 4);
                                    SendData("#c*");
                                    RaisePassagemCartao(CardNumber, Pin);
                                    break;
                                }

                            // Price and item are five-character fields at positions 4 and 9, so
                            // "##p0015000003**" stores price 150 and item 3. A non-numeric field
                            // throws, and the catch discards the rest of the buffer.
                            case "p": // preco Producto, item do Producto
                                {
                                    PrecoProducto = int.Parse(Mid(DataRx, 4, 5).Trim());
                                    ItemProducto = int.Parse(Mid(DataRx, 9, 5).Trim());
                                    SendData("#P1*");
                                    break;
                                }

                            // The five-character amount at position 4 is divided by 100, so
                            // "00250" raises CarregarCartao with 2.50. An unparsable amount is
                            // logged as a warning instead.
                            case ("S"):
                                {

                                    int valor;
                                    if (int.TryParse(Mid(DataRx, 4, 5).Trim(),out valor))
                                    {
                                        RaiseCarregarCartao((decimal)valor / 100);
                                    }else
                                    QuabeLor.Applications.MioApplicationBase.Log("Trama inválida:" + DataRx, System.Diagnostics.EventLogEntryType.Warning);
                                    break;
                                }

                            // Reports the decision together with the price and item stored by the
                            // last "p" frame. These are zero if no "p" frame has arrived since the
                            // session start or the last "x".
                            case "v": // Vende ?
                                {
                                    EstadoVenda = Mid(DataRx, 4, 1); // "v100" or "v000"
                                    bool Vende = (EstadoVenda == "1");
                                    RaiseSeleccaoProduto(Vende, PrecoProducto, ItemProducto);

                                    SendData("#V1*");

                                    break;
                                }
                            // Ends any pending reply wait and forgets the stored price and item.
                            case "x": // Aguarda por seccao
                                {
                                    WaitForReply.Enabled = false;
                                    ReplyToWait = "";
                                    PrecoProducto = 0;
                                    ItemProducto = 0;
                                    break;
                                }
                            default: // Trama inválida
                                {
                                    break;
                                }

                        }
                    }

                    // Retira a trama tratada-------------------------------------------
                    if (InStr(1, DataRx, "**") > 0)
                        DataRx = Mid(DataRx, InStr(1, DataRx, "**") + 2);
                    else
                        DataRx = "";
                }
                catch (Exception ex)
                {
                    // On any parse error, the whole remaining buffer is logged and dropped, which
                    // ends the loop.
                    QuabeLor.Applications.MioApplicationBase.Log(DataRx + "|" + ex.ToString(), EventLogEntryType.Error);
                    DataRx = "";
                }
            }
        }

        private void WriteDebug(string p)
        {
            if(OnDebug!=null)
            OnDebug(p);
            Debug.WriteLine("Address:" + Address + " Time: + " + DateTime.Now.ToString("hh:mm:ss fff") + " " + p);
        }

        public void EndWait(string Frame)
        {
            // An "e" frame also satisfies a wait for "r", so either letter completes the connect
            // handshake.
            if (Frame == ReplyToWait || (ReplyToWait == "r" && Frame == "e"))
                WaitForReply.Enabled = false;
        }
        
        /// <summary>
        /// Disabling before setting the interval and re-enabling restarts the countdown from the
        /// new timeout, even if a wait is already running. The result is always true.
        /// </summary>
        public bool DoWaitForReply(string Reply,int timeout=3000)
        {
            Debug.WriteLine("New Vending DoWaitForReply start");
            lock (WaitLock)
            {
                WaitForReply.Enabled = false;
                WaitForReply.Interval = timeout;
                WaitForReply.Enabled = true;
                ReplyToWait = Reply;
                Debug.WriteLine("New Vending DoWaitForReply fim ");
                return true;
            }
        }

        /// <summary>
        /// Keeps the last command in MessageTx. When the client reports a failed send, OnErroEnvio
        /// is raised with this instance and false is returned.
        /// </summary>
        private bool SendData(string p)
        {
            WriteDebug("Sending:" + p);

            MessageTx = p;
            if(!tcp.Send(p))
            {
                if(OnErroEnvio!=null)
                    OnErroEnvio(this);
                WriteDebug("Erro Sending:" + p);
               return false;
            }else
            {
                WriteDebug("Send:" + p);
                return true;
            }
        }

        /// <summary>
        /// Loops until Connect succeeds, closing everything and sleeping 5 s each round. This
        /// blocks the calling thread for as long as the controller is unreachable. Reparing makes
        /// OnDataRecived discard data during the loop.
        /// </summary>
        public void Repair()
        {
            Debug.WriteLine("New Vending DoWaitForReply repair start");
            bool fail;
            do
            {

                Reparing = true;
                WriteDebug("Repair");
                Disconnect();
                System.Threading.Thread.Sleep(5000);
                fail = (!Connect() || !Connected);
            } while (fail);
            Debug.WriteLine("New Vending DoWaitForReply repair end");
            Reparing = false;
        }

        /// <summary>
        /// VB-style helpers with 1-based positions: Mid("##C12", 3, 1) is "C". InStr returns the
        /// 1-based index, or 0 when nothing is found, so InStr(1, "ab**", "**") is 3.
        /// </summary>
        public string Mid(string str, int begin, int len)
        {
            return str.Substring(begin - 1, len);
        }
        public string Mid(string str, int begin)
        {
            return str.Substring(begin - 1);
        }

        public int InStr(int begin, string str, string strToFind)
        {
            return str.IndexOf(strToFind, begin - 1) + 1;
        }

        #region Eventos
        public event Sub<string, string> PassageCartao;
        public event Sub<bool, int, int> SeleccaoProduto;
        public event Sub<NewVending> OnErroEnvio;
        public event Sub<decimal> CarregarCartao;

        public event Sub<string> OnDebug;

        private void RaisePassagemCartao(string CardNumber, string Pin)
        {
            if (PassageCartao != null)
                PassageCartao(CardNumber, Pin);
        }

        private void RaiseCarregarCartao(decimal valor)
        {
            if (CarregarCartao != null)
                CarregarCartao(valor);
        }

        private void RaiseSeleccaoProduto(bool Vende, int preco, int itemProduto)
        {
            if (SeleccaoProduto != null)
                SeleccaoProduto(Vende, preco, itemProduto);
        }
        #endregion
    }


    public static class Parser
    {
        public static T Parse<T>(string value)
        {
            if (string.IsNullOrEmpty(value))
                return default(T);
            return (T)Parse(typeof(T), value);
        }

        /// <summary>
        /// Enums are converted through their underlying numeric type, so "2" becomes the member
        /// with value 2. Booleans accept "true" in any case or "1" and treat anything else as
        /// false. Other types go through Convert.ChangeType.
        /// </summary>
        public static object Parse(Type type, string value)
        {
            if (string.IsNullOrEmpty(value))
                return global::Core.Utils.TypeUtils.GetDefault(type);
            if (type.IsEnum)
                return System.Enum.ToObject(type, System.Convert.ChangeType(value, Enum.GetUnderlyingType(type)));
            if (type == typeof(bool))
                return value.ToLower() == "true" || value=="1";
            return System.Convert.ChangeType(value, type);
        }

        

        /// <summary>
        /// Cuts the first SOF...EOF span out of data. EOF is searched from the SOF position, so
        /// equal markers match the same character. Only when both are found is data replaced by the
        /// text after EOF and the span returned; otherwise data is untouched and the result is
        /// empty.
        /// </summary>
        public static string Frame(char SOF, char EOF, ref string data)
        {
            string ret = "";
            int end = -1;

            int begin = data.IndexOf(SOF);
            if (begin >= 0)
                end = data.IndexOf(EOF, begin);
            if (end >= 0)
            {
                if (begin >= 0)
                    ret = QuabeLor.Utils.StringUtils.BetweenIndexes(data, begin, end);
                data = QuabeLor.Utils.StringUtils.Right(data, end + 1);
            }

            if (begin > -1 && end > -1)
                return ret;
            else
                return "";
        }

    }

}
