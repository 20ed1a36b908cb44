/*
 * Runs a blocking request/reply exchange with a cash-handling integrator over TCP, using
 * '#'-delimited text frames. Initialize, Close and Charging each set WaitReply, arm a two-minute
 * one-shot timer, send a frame, then poll every second until WaitReply is cleared, unless they
 * return early. Two things clear it: OnDataRecived, which routes the reply by the CurrentCommand
 * that Send recorded, or TimerTCP_Elapsed, which also closes the socket and clears Connected. The
 * reply parsers set Error from the first field, and the handler derives Connected (for Initialize
 * and Close) or SessionAmount (for Charging) from it. Charging returns false until Initialize has
 * set Connected.
 */
using System;
using TalvoTor;
using System.Threading;
using System.Timers;

namespace QuabeLor.Hardware.Ethernets
{
    /// <summary>
    /// WaitReply, Connected, Error and SessionAmount are written by the receive callback and the
    /// timer callback, and read by the calling thread's polling loop.
    /// </summary>
    public class CashlogyConnectorClient
    {
        /// <summary>
        /// The last value sent is kept in CurrentCommand so the reply handler knows which parser to
        /// apply.
        /// </summary>
        public enum CashlogyConnectorCommands
        {
            INITIALIZE,
            CLOSE,
            BACKOFFICE,
            CHARGING
        }

        /// <summary>
        /// Filled by ProcessError from the reply's first field; NoError and WarningLevel are the
        /// only values Charging treats as success.
        /// </summary>
        public enum CashlogyConnectorErrors
        {
            NoError,
            WarningLevel,
            WarningCancel,
            ErrorGeneric,
            ErrorBusy,
            ErrorBadData,
            ErrorIllegal
        }

        private TalvoTorClient tcp;
        public bool Connected { get; private set; }
        public bool WaitReply { get; private set; }
        /// <summary>
        /// One-shot timer armed before each send; if it elapses, no reply came within two minutes.
        /// </summary>
        System.Timers.Timer timerTCP;

        /// <summary>
        /// Sent as both the operation and transaction fields of a charge frame. It is incremented
        /// after every Charging call that gets past the send and the wait, whether the reply was an
        /// error or the timer elapsed.
        /// </summary>
        private int OperationNumber = 0;

        /// <summary>
        /// Holds the last recognised status. An unrecognised code leaves it unchanged, so it may
        /// still show an earlier reply's value.
        /// </summary>
        public CashlogyConnectorErrors Error;

        public CashlogyConnectorCommands CurrentCommand { get; private set; }

        /// <summary>
        /// Set to the requested amount when Charging starts, then overwritten from the reply if it
        /// has at least four fields.
        /// </summary>
        public decimal SessionAmount { get; private set; }
        /// <summary>
        /// Inicializa uma classe para comunicação com o integrador da Cashlogy.
        /// </summary>
        /// <param name="address">Ip do integrador</param>
        /// <param name="port">Porta do integrador</param>
        public CashlogyConnectorClient(string address, int port)
        {
            tcp = new TalvoTorClient(address, port, false);
            tcp.OnDataReceived = new DataReceived(OnDataRecived);
            timerTCP = new System.Timers.Timer();
            timerTCP.Interval = 120000; // 2 Minutos
            timerTCP.Elapsed += new ElapsedEventHandler(TimerTCP_Elapsed);
            // Fires once per arming; each command re-enables it, and OnDataRecived disables it
            // when a reply arrives.
            timerTCP.AutoReset = false;
        }
        /// <summary>
        /// Inicializa o Integrador da Cashlogy.
        /// Envia a mensagem 
        /// #I#
        /// </summary>
        public bool Initialize()
        {

            // An already connected client returns true without sending anything.
            if (Connected) return true;
            // WaitReply is set before sending so a reply that arrives immediately and clears it is
            // not overwritten afterwards, which would leave the loop waiting until the timeout.
            WaitReply = true;
            timerTCP.Enabled = true;
            try
            {
                // Send is only attempted when Connect succeeds; either failure undoes the wait
                // state and disarms the timer.
                if (!tcp.Connect() || !Send(CashlogyConnectorCommands.INITIALIZE))
                {
                    WaitReply = false;
                    timerTCP.Enabled = false;
                    return false;
                }

                // Ends when OnDataRecived or TimerTCP_Elapsed clears WaitReply, so it lasts at
                // most about two minutes plus one second of polling slack.
                while (WaitReply)
                    Thread.Sleep(1000);
            }
            catch (Exception ex)
            {
                WaitReply = false;
                timerTCP.Enabled = false;
                QuabeLor.Applications.MioApplicationBase.Log("Error Cashlogy Connector | " + CashlogyConnectorCommands.INITIALIZE.ToString() + " | " + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                return false;
            }
            // OnDataRecived sets Connected from NoError for an initialize reply; a timeout leaves
            // it false.
            return Connected;
        }
        /// <summary>
        /// Fecha o Integrador da Cashlogy
        /// Envia:
        /// #E#
        /// </summary>
        /// <returns></returns>
        public bool Close()
        {
            // Returns true at once if nothing is connected.
            if (!Connected) return true;
            WaitReply = true;
            timerTCP.Enabled = true;
            try
            {
                if (!Send(CashlogyConnectorCommands.CLOSE))
                {
                    WaitReply = false;
                    timerTCP.Enabled = false;
                    return false;
                }
                while(WaitReply)
                    Thread.Sleep(1000);
                // The socket is closed after the wait, whatever the reply said.
                tcp.Close();
            }
            catch (Exception ex)
            {
                WaitReply = false;
                timerTCP.Enabled = false;
                QuabeLor.Applications.MioApplicationBase.Log("Error Cashlogy Connector | " + CashlogyConnectorCommands.CLOSE.ToString() + " | " + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                return false;
            }
            // true only when Connected was cleared, by a reply with no error or by a timeout that
            // closed the socket.
            return !Connected;
        }
        
        /// <summary>
        /// Responsável por iniciar o Lote e receber dinheiro.
        /// Envia -> #C#OperationNumber#TransactionID#Value#Denom1#Denom2#Denom3#Denom4#Denom5#Denom6#Denom7#Denom8#
        /// </summary>
        /// <param name="Amount">Valor a receber; é enviado multiplicado por 100.</param>
        public bool Charging(decimal Amount)
        {
            // Assigned before the connection check, so SessionAmount holds the requested amount
            // even when this returns false.
            SessionAmount = Amount;
            if (!Connected) return false;
            // Converts to cents by truncating: 12.345 becomes 1234.5, then 1234. An amount whose
            // cents exceed the int range throws OverflowException here, outside the try.
            string a = ((int)(Amount * 100)).ToString();

            WaitReply = true;
            timerTCP.Enabled = true;
            try
            {
                if (!Send(CashlogyConnectorCommands.CHARGING, a))
                {
                    WaitReply = false;
                    timerTCP.Enabled = false;
                    return false;
                }


                while (WaitReply)
                    Thread.Sleep(1000);
            }
            catch (Exception ex)
            {
                WaitReply = false;
                timerTCP.Enabled = false;
                QuabeLor.Applications.MioApplicationBase.Log("Error Cashlogy Connector | " + CashlogyConnectorCommands.CHARGING.ToString() + " | " + ex.ToString(), System.Diagnostics.EventLogEntryType.Error);
                return false;
            }
            OperationNumber++;
            // A level warning still reports a completed charge.
            return Connected && (NoError || Error == CashlogyConnectorErrors.WarningLevel);
        }
        #region funções compartilhadas
        /// <summary>
        /// Disables the timer first so a late tick cannot close the socket after a reply has
        /// arrived.
        /// </summary>
        private void OnDataRecived(TalvoTorClient Client, string DataReceived)
        {
            timerTCP.Enabled = false;
            switch (CurrentCommand)
            {
                case CashlogyConnectorCommands.INITIALIZE:
                    ProcessDataInitialize(DataReceived);
                    // Initialize counts as connected only on a "0" status.
                    Connected = NoError;
                    break;
                case CashlogyConnectorCommands.CLOSE:
                    ProcessDataClose(DataReceived);
                    // After a "0" status Close clears Connected; any other recognised or stale
                    // status keeps it true.
                    Connected = !NoError;
                    break;
                // A charge reply updates Error and SessionAmount but never Connected.
                case CashlogyConnectorCommands.CHARGING:
                    ProcessDataCharging(DataReceived);
                    break;
                default:
                    break;
            }

            // Cleared last, so the polling caller sees the state already updated by the parser.
            WaitReply = false;
        }

        /// <summary>
        /// Timeout path: it releases the waiting caller, closes the socket and marks the client
        /// disconnected.
        /// </summary>
        private void TimerTCP_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            WaitReply = false;
            timerTCP.Enabled = false;
            tcp.Close();
            Connected = false;
        }

        /// <summary>
        /// CurrentCommand is recorded before writing, so a reply that races the send is still
        /// routed to the right parser.
        /// </summary>
        private bool Send(CashlogyConnectorCommands Command, string Amount = "0")
        {
            CurrentCommand = Command;
            switch (Command)
            {
                case CashlogyConnectorCommands.INITIALIZE:
                    return tcp.Send("#I#");
                case CashlogyConnectorCommands.CLOSE:
                    return tcp.Send("#E#");
                case CashlogyConnectorCommands.CHARGING:
                    // With OperationNumber 3 and Amount "1234" the frame is
                    // "#C#3#3#1234#0#0#0#0#0#0#0#0#": two copies of the counter, the cents, then
                    // eight zero fields.
                    return tcp.Send("#C#" + OperationNumber.ToString() + "#" + OperationNumber.ToString() + "#"+Amount+"#0#0#0#0#0#0#0#0#");
                default:
                    return false;
            }
        }
        #endregion
        #region funções da inicialização da máquina
        private void ProcessDataInitialize(string DataReceived)
        {
            // Split always returns at least one element, so Split[0] exists even for an empty
            // reply.
            string[] Split = DataReceived.Split('#');
            ProcessError(Split[0]);
        }
        #endregion
        #region funções do fechamento da máquina
        private void ProcessDataClose(string DataReceived)
        {
            string[] Split = DataReceived.Split('#');
            ProcessError(Split[0]);
            // A reply without a second field leaves OpStatus null.
            string OpStatus = Split.Length > 1 ? Split[1] : null;
        }
        #endregion
        #region funções de recebimento de dinheiro
        private void ProcessDataCharging(string DataReceived)
        {
            string[] Split = DataReceived.Split('#');
            ProcessError(Split[0]);
            // A shorter reply updates only Error, and SessionAmount keeps the requested amount.
            if (Split.Length < 4) return;
            // Non-numeric fields make int.Parse throw inside the receive callback, which does not
            // catch it.
            int NumeroOp = int.Parse(Split[1]);
            int NumeroOperacaoCorrente = int.Parse(Split[2]);
            int ACC = int.Parse(Split[3]);
            // For a reply "0#100#50#1200": (1200 - 50) + 100 = 1250, divided by 100 gives 12.50.
            SessionAmount = (Convert.ToDecimal((ACC - NumeroOperacaoCorrente) + NumeroOp) / 100);
        }
        #endregion
        #region tratar erros
        /// <summary>
        /// Only these seven exact strings are recognised; any other leaves Error as it was.
        /// </summary>
        private void ProcessError(string error)
        {
            switch (error)
            {
                case "0":
                    this.Error = CashlogyConnectorErrors.NoError;
                    break;
                case "WR:LEVEL":
                    this.Error = CashlogyConnectorErrors.WarningLevel;
                    break;
                case "WR:CANCEL":
                    this.Error = CashlogyConnectorErrors.WarningCancel;
                    break;
                case "ER:GENERIC":
                    this.Error = CashlogyConnectorErrors.ErrorGeneric;
                    break;
                case "ER:BUSY":
                    this.Error = CashlogyConnectorErrors.ErrorBusy;
                    break;
                case "ER:BAD_DATA":
                    this.Error = CashlogyConnectorErrors.ErrorBadData;
                    break;
                case "ER:ILLEGAL":
                    this.Error = CashlogyConnectorErrors.ErrorIllegal;
                    break;
                default:
                    break;
            }
        }

        private string ErrorMsg()
        {
            return ErrorMsg(Error);
        }
        /// <summary>
        /// Only NoError and ErrorGeneric have texts; every other value gives an empty string.
        /// </summary>
        private string ErrorMsg(CashlogyConnectorErrors Error)
        {
            switch (Error)
            {
                case CashlogyConnectorErrors.NoError:
                    return "OK.";
                case CashlogyConnectorErrors.ErrorGeneric:
                    return "Não foi possível iniciar a máquina.";
                default:
                    break;
            }
            return "";
        }
        #endregion

        public bool NoError { get { return Error == CashlogyConnectorErrors.NoError; } }
    }
}
