/*
 * Drives an MDB coin acceptor over a serial port through an rs232listener, a message sender and an
 * init helper, which the constructor wires together before opening the port. Open runs a short
 * init whose setup frame supplies the coin credits, decimal places, scale and routing used by
 * every money conversion, so change checks and payouts depend on a successful Open. Poll frames
 * from the listener start worker threads that raise coin events, and payouts run in chunks that
 * report each coin returned. While the acceptor is active, a Windows Forms timer sends a ping
 * every 50 ms. Movements are appended to a log file beside the executable.
 */
using System;
using System.Windows.Forms;
using MDBinterfaceBusiness;
using QuabeLor.Applications;

namespace QuabeLor.Hardware.MDBGenerico
{
    public class MoneyMDB : Moedeiros.CoinReaderBase
    {

        #region Members

        /// <summary>
        /// rs232listener object.
        /// The name is a bit freaky! :-)
        /// </summary>
        private rs232listener listener;

        /// <summary>
        /// MDBinterfaceMessageSender object
        /// </summary>
        private MDBinterfaceMessageSender messageSender;

        /// <summary>
        /// CoinAcceptorInit object
        /// </summary>
        private CoinAcceptorInit coinAcceptorInit;

        /// <summary>
        /// Coin Acceptor Setup Frame
        /// </summary>
        private Frame_CoinAcceptor_Setup coinSetup;

        private System.Windows.Forms.Timer _ping;
        /// <summary>
        /// Created on first use with a 50 ms interval. It is a Windows Forms timer, and StatusTimer
        /// reaches it only through MioApplicationBase.Invoke.
        /// </summary>
        private System.Windows.Forms.Timer Ping
        {
            get
            {
                if (_ping != null)
                    return _ping;

                _ping = new System.Windows.Forms.Timer();
                _ping.Interval = 50;
                _ping.Tick += _ping_Tick;
                return _ping;
            }
        }
        /// <summary>
        /// Set by DoStatusTimer. _ping_Tick checks it both before and after the ping, so a
        /// deactivation that happens during the request keeps the timer from being re-armed.
        /// </summary>
        private bool _timerping = false;

        /// <summary>
        /// Turns the timer off while the ping runs so ticks cannot overlap, then re-arms it only if
        /// pinging is still wanted. The ping result is not used.
        /// </summary>
        void _ping_Tick(object sender, EventArgs e)
        {
            Ping.Enabled = false;
            if (!_timerping)
                return;

            BoolResult res = messageSender.Request_MI_Ping();

            if (!_timerping)
                return;

            Ping.Enabled = true;
        }


        /// <summary>
        /// Port
        /// </summary>
        private string _porta;

        /// <summary>
        /// Máximo a devolver
        /// </summary>
        private decimal _maxdecolucao = 5;

        /// <summary>
        /// Each collaborator takes the previous one, so the listener is built first, then the
        /// sender, then the init helper. The poll handler is attached before Open, so frames that
        /// arrive right after init are handled.
        /// </summary>
        public MoneyMDB(string porta, decimal maxdecolucao)
        {
            listener = new rs232listener();
            messageSender = new MDBinterfaceMessageSender(listener);
            coinAcceptorInit = new CoinAcceptorInit(messageSender);
            listener.Frame_CoinAcceptorPoll_Received += listener_Frame_CoinAcceptorPoll_Received;

            _maxdecolucao = maxdecolucao;
            _porta = porta;

            Open();
        }

        /// <summary>
        /// Adds up the tube value of every coin type that has a credit, and reports change as
        /// available when that total covers the amount. Separately, a routed type holding exactly
        /// one coin whose value equals the amount returns true at once. For example, tubes worth
        /// 1.20 and 0.50 total 1.70, so 1.50 gives true and 2.00 gives false.
        /// </summary>
        bool CheckTroco(Frame_CoinAcceptor_TubeStatus item, decimal checktroco)
        {
            decimal saldocomtroco=0;
            //loop through the individual coin denominators and sum the value of each coin type
            for (int i = 0; i < coinSetup.coinTypeCredit.Length; i++)
            {
                if (coinSetup.coinTypeCredit[i] > 0)
                {
                    if (item.coinQtd[i] < 2 && coinSetup.coinTypeRouting[i])
                    {
                        if (item.coinQtd[i] == 1 && MDBinterfaceTools.ConvertToMoney(item.coinQtd[i] * coinSetup.coinTypeCredit[i], coinSetup.decimalPlaces, coinSetup.coinScale) == checktroco)
                            return true;

                    }
                    saldocomtroco += MDBinterfaceTools.ConvertToMoney(item.coinQtd[i] * coinSetup.coinTypeCredit[i], coinSetup.decimalPlaces, coinSetup.coinScale);
                }
            }

            return saldocomtroco >= checktroco;
        }
        /// <summary>
        /// Negative amounts and amounts above the configured maximum return false without asking
        /// the hardware. Otherwise it reads the tube status and returns false if that request
        /// fails.
        /// </summary>
        public override bool GetTemTroco(decimal valor)
        {
            if (valor < 0)
                return false;

            if (valor > _maxdecolucao)
                return false;

            BoolResult res = messageSender.Request_CA_TubeStatus();
            if (res.Ok)
            {
                return CheckTroco((Frame_CoinAcceptor_TubeStatus)res.Data, valor);
            }
            else
                return false;
        }
        /// <summary>
        /// Pays out in chunks of at most 200 cents and recomputes the remainder from the total
        /// actually paid after each chunk. It stops early when a request fails or a chunk pays
        /// nothing, and returns what was paid so far. For example, 3.50 gives 350 cents: the first
        /// request asks for 200, and if 2.00 comes out, the next request is for 150.
        /// </summary>
        public override decimal DisponibilizarTroco(decimal valor)
        {
            decimal disponibilizado = 0;
            if (valor < 0)
                return 0;

            int tripValue = (int)(valor * 100);
            do
            {

                int diminuto = 0;
                if (tripValue > 200)
                    diminuto = 200;
                else
                    diminuto = tripValue;
                // The cent amount is divided by the setup's coin scale before it is sent.
                BoolResult res = messageSender.Request_CA_DispenseValue(diminuto / coinSetup.coinScale);

                if (!res.Ok)
                    return disponibilizado;

                decimal parcela = TrocoDisponibilizado((Frame_CoinAcceptor_PayoutStat)res.Data);
                if (parcela <= 0)
                    return disponibilizado;

                disponibilizado += parcela;

                // The remainder is recomputed from the requested total instead of being
                // decremented, so paying more than asked ends the loop with a zero or negative
                // remainder.
                tripValue = (int)(valor * 100) - (int)(disponibilizado * 100);
            }
            while (tripValue > 0);

            return disponibilizado;

        }

        /// <summary>
        /// Raises OnReturned once for each coin dispensed, carrying that coin's value, and returns
        /// the total value of the payout frame. For example, three coins of one type raise three
        /// events and add three times that coin's value.
        /// </summary>
        decimal TrocoDisponibilizado(Frame_CoinAcceptor_PayoutStat item)
        {

            decimal saldocomtroco = 0;
            //loop through the individual coin denominators and report each returned coin
            for (int i = 0; i < coinSetup.coinTypeCredit.Length; i++)
            {
                if (coinSetup.coinTypeCredit[i] > 0)
                {
                    int ncoins = item.coinQtd[i];
                    for (int j = 0; j < ncoins; j++)
                    {
                        decimal cent = MDBinterfaceTools.ConvertToMoney(coinSetup.coinTypeCredit[i], coinSetup.decimalPlaces, coinSetup.coinScale);
                        // Only positive coin values are reported. Zero-valued ones are skipped.
                        if (cent > 0)
                            RaiseReturned(cent);
                    }

                    decimal valor = MDBinterfaceTools.ConvertToMoney(item.coinQtd[i] * coinSetup.coinTypeCredit[i], coinSetup.decimalPlaces, coinSetup.coinScale);
                    saldocomtroco += valor;

                }
            }

            return saldocomtroco;
        }

        public override bool HardwareDaTroco
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// Enables coin acceptance only when the port is open and logs an error otherwise. The ping
        /// timer is started in either case.
        /// </summary>
        public override void Activar()
        {

            DebugMovimentos("Activar");
            if (listener.COMisOpen())
            {
                BoolResult result = messageSender.Enable_CA_CoinAcceptance();
            }
            else
                MioApplicationBase.Log("Porta Fechada", System.Diagnostics.EventLogEntryType.Error);

            DebugMovimentos("Activado");
            StatusTimer(true);
            DebugMovimentos("Activado FIM");

        }
        /// <summary>
        /// Stops pinging before disabling acceptance. When the port is open, it then waits one
        /// second after the disable command.
        /// </summary>
        public override void Desactivar()
        {
            DebugMovimentos("Desactivar");
            StatusTimer(false);

            if (listener.COMisOpen())
            {
                DebugMovimentos("Disable_CA_CoinAcceptance");
                this.messageSender.Disable_CA_CoinAcceptance();

                System.Threading.Thread.Sleep(1000);
                DebugMovimentos("Disable_CA_CoinAcceptance FIM");
            }
            DebugMovimentos("Desactivar FIM");
        }
        /// <summary>
        /// Opens the port at 115200 baud and runs the short init. On success it stores the setup
        /// frame that all conversions use. If either the open or the init fails, it logs the
        /// message and passes it to OnOpenCommError wrapped in an Exception. An already open port
        /// is only logged, and base Open runs in every case.
        /// </summary>
        public override void Open()
        {
            if (!listener.COMisOpen())
            {
                var open = listener.openCOM(_porta, 115200);
                if (open.Ok)
                {
                    var init = coinAcceptorInit.InitShort();
                    if (!init.Ok)
                    {
                        MioApplicationBase.Log("MDB erro a inicializar COM " + init.Message);
                        RaiseComOpenError(_porta, new Exception(init.Message));
                    }
                    else
                    {
                        MioApplicationBase.Log("MDB inicializada COM " + _porta);
                        this.coinSetup = (Frame_CoinAcceptor_Setup)init.Data;
                    }
                }
                else
                {
                    MioApplicationBase.Log("MDB erro a abrir COM " + open.Message);
                    RaiseComOpenError(_porta, new Exception(open.Message));
                }
            }
            else
            {
                MioApplicationBase.Log("MDB COM já está aberta");
            }
            base.Open();
        }
        /// <summary>
        /// Deactivates first, so the disable command is sent while the port is still open.
        /// </summary>
        public override void Close()
        {
            Desactivar();
            listener.closeCOM();
            base.Close();
        }

        private delegate void SetStatusTimer(bool Enable);
        private void StatusTimer(bool status)
        {
            MioApplicationBase.Invoke(new SetStatusTimer(DoStatusTimer), new object[] { status });
        }

        private void DoStatusTimer(bool status)
        {
            _timerping = status;
            Ping.Enabled = status;
        }



        /// <summary>
        /// Called from the listener. A deposit whose route is not 3 is handed to its own thread,
        /// and so is a status frame of type 1, so the handlers do not hold up the listener
        /// callback.
        /// </summary>
        private void listener_Frame_CoinAcceptorPoll_Received(Frame_CoinAcceptor_Poll cap)
        {
            DebugMovimentos("Entrada de Moeda");

            if (cap.poolType == 1)//deposito
            {
                DebugMovimentos("Entrada de Moeda -> deposito");

                if (cap.coinRoute != 3)//disconhecida
                {
                    DebugMovimentos("Entrada de Moeda -> não rejeitada");
                    System.Threading.Thread thr = new System.Threading.Thread(NovaMoeda);
                    thr.Start(cap);
                }
            }
            else if (cap.poolType == 2)//estado
            {
                DebugMovimentos("Entrada de Moeda -> estado");
                if (cap.statusType == 1)//dispensar
                {
                    DebugMovimentos("Entrada de Moeda -> devolução");
                    System.Threading.Thread thr = new System.Threading.Thread(CancelOperacao);
                    thr.Start(cap);
                }
            }

        }

        void CancelOperacao(object o)
        {

        }

        /// <summary>
        /// Stops pinging, converts the coin type's credit into money using the setup frame, and
        /// raises the coin event with that value and the frame's serial number.
        /// </summary>
        void NovaMoeda(object o)
        {
            Frame_CoinAcceptor_Poll frame = o as Frame_CoinAcceptor_Poll;

            StatusTimer(false);
            decimal moeda = MDBinterfaceTools.ConvertToMoney(coinSetup.coinTypeCredit[frame.coinType], coinSetup.decimalPlaces, coinSetup.coinScale);
            DebugMovimentos("Nova Moeda: " + moeda.ToString());
            RaiseCoin(moeda, frame.coinSN);
        }

        /// <summary>
        /// Returns the handler's answer, or false when no handler is attached.
        /// </summary>
        protected bool RaiseComOpenError(string port, Exception ex)
        {
            if (OnOpenCommError != null)
                return OnOpenCommError(port, ex);
            else
                return false;
        }

        public SerialPortOpenError OnOpenCommError;

        #region DEvento OnReturn
        public delegate void EventCoin(decimal value);

        private EventCoin _onReturned;
        public event EventCoin OnReturned { add { _onReturned += value; } remove { _onReturned -= value; } }
        protected void RaiseReturned(decimal value)
        {
            if (_onReturned != null)
                _onReturned(value);
        }

        #endregion DEvento OnReturn

        #region MovimentosDebug

        /// <summary>
        /// These static locks serialise appends from all instances and threads to each log file.
        /// Timestamps come from MioConv.
        /// </summary>
        static object locklog = new object();
        private static void DebugMovimentos(string msg)
        {
            lock (locklog)
            {
                System.IO.File.AppendAllText(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath), "WH_MDB.log"), MioConv.GetDiaHoraMilisegundo() + " | " + msg + "\r\n");
            }
        }

        static object locklogespecial = new object();
        private static void DebugEspecial(string msg)
        {
            lock (locklogespecial)
            {
                System.IO.File.AppendAllText(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Application.ExecutablePath), "Especial.log"), MioConv.GetDiaHoraMilisegundo() + " | " + msg + "\r\n");
            }
        }
        #endregion MovimentosDebug
        #endregion Members
    }
}
