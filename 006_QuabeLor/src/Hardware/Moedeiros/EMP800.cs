/*
 * Drives a coin selector through a whSelectorComm object instead of the inherited SerialPort,
 * which is created but not opened by this class. The constructor connects briefly to read the
 * device identity and checks the activation code against it. Open proceeds only when that check
 * passed: it reconnects, loads the 16 coin values and enables acceptance. A 200 ms WinForms timer
 * then polls for events and turns each valid coin into RaiseCoin. Close disconnects and stops
 * polling without raising OnClose.
 */
using System;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using QuabeLor.Security;
using whCcTalkCommunication;

namespace QuabeLor.Hardware.Moedeiros
{
    class EMP800 : CoinReaderSerial
    {
        /// <summary>
        /// A WinForms timer, so its ticks run on the creating thread's message loop, and polling
        /// only happens while that loop runs.
        /// </summary>
        private System.Windows.Forms.Timer _tmrPoll;
        private const string _salt = "<SALT_PLACEHOLDER>";
        private bool _codigoAtivacaoValido;

        public bool CodigoAtivacaoValido
        {
            get
            {
                return this._codigoAtivacaoValido;
            }
        }


        whSelectorComm _coinSelector = new whSelectorComm();
        /// <summary>
        /// Coin table indexed by the CoinIndex of poll events. Read fills it during Open, so
        /// polling has to start after Read.
        /// </summary>
        whCoinValue[] _coinValues = new whCoinValue[16];
        public EMP800(String porta, string codigoAtivacao)
            : base(porta)
        {
            int value;
            // Takes the number after the first three characters of the port name; for example,
            // COM3 gives 3. If the rest does not parse, value stays 0.
            int.TryParse(this.Port.Substring(3, this.Port.Length - 3), out value);
            this._coinSelector.Port = value;
            this._coinSelector.OpenComm();
            // The device is reset only when opening the connection reported no error.
            if (this._coinSelector.LastError == whCcTalkErrors.NoError)
                this._coinSelector.ResetDevice(30);
            int tentativas = 0;
            // Waits at most 100 × 100 ms, about 10 s, for the connection to report open, then 100
            // ms more before querying the device.
            while (!this._coinSelector.IsOpen && tentativas < 100)
            {
                Thread.Sleep(100);
                tentativas++;
            }
            Thread.Sleep(100);
            // Checked while connected, because the expected code is derived from the device's
            // serial number and software revision.
            this._codigoAtivacaoValido = ValidarCodigoAtivacao(codigoAtivacao);

            // The connection stays closed until Open, and the poll timer is created disabled.
            this._coinSelector.CloseComm();
            this._tmrPoll = new System.Windows.Forms.Timer();
            this._tmrPoll.Interval = 200;
            this._tmrPoll.Tick += new EventHandler(_tmrPoll_Tick);
        }
        public override void Open()
        {
            // With an invalid code, Open only logs the problem and does not enable the device.
            if (this._codigoAtivacaoValido == false)
            {
                base.Debug("Código de ativação inválido.");
            }
            else
            {
                int value;
                int.TryParse(this.Port.Substring(3, this.Port.Length - 3), out value);
                this._coinSelector.Port = value;
                this._coinSelector.OpenComm();
                // Polling is stopped while the device is reset and the coin table is reloaded.
                this._tmrPoll.Enabled = false;
                if (this._coinSelector.LastError == whCcTalkErrors.NoError)
                    this._coinSelector.ResetDevice(30);
                int tentativas = 0;
                while (!this._coinSelector.IsOpen && tentativas < 100)
                {
                    Thread.Sleep(100);
                    tentativas++;
                }
                Thread.Sleep(100);
				// Read has to come before Activar, because the poll handler looks coin values up
				// in the table Read fills.
				this.Read();
				this.Activar();
			}
        }
        public override void Close()
        {
            this._coinSelector.CloseComm();
            this._tmrPoll.Enabled = false;
        }
        private void Read()
        {
            // Logs each of the 16 values, or an empty line for an entry whose IntValue is not
            // positive, so slot positions stay visible in the log.
            _coinSelector.GetCoinValues(ref _coinValues);
            if (this._coinSelector.LastError == whCcTalkErrors.NoError)
            {
                for (int i = 0; i < 16; i++)
                {
                    if (_coinValues[i].IntValue > 0)
                        Debug(_coinValues[i].Value.ToString());
                    else
                        Debug("");
                }
            }
        }
        /// <summary>
        /// Clears the master inhibit and calls SetCoinInhibit(true) before polling starts.
        /// Desactivar stops polling first and then reverses both settings.
        /// </summary>
        public override void Activar()
        {
            this._coinSelector.MasterInhibit = false;
            this._coinSelector.SetCoinInhibit(true);
            StartPoll();
        }
        public override void Desactivar()
        {
            StopPoll();
            this._coinSelector.MasterInhibit = true;
            this._coinSelector.SetCoinInhibit(false);
        }
        private void StartPoll()
        {
            this._tmrPoll.Enabled = true;
        }
        private void StopPoll()
        {
            this._tmrPoll.Enabled = false;
        }
        private void _tmrPoll_Tick(object sender, EventArgs e)
        {
            // Holds up to five events per poll; only the first nEvents entries are read.
            whSelPollResponse[] resposta = new whSelPollResponse[5];
            int nEvents = 0;

            this._coinSelector.PollSelector(ref resposta, ref nEvents);
            if (this._coinSelector.LastError == whCcTalkErrors.NoError)
            {
                if (nEvents > 0)
                {
                    for (int i = 0; i < nEvents; i++)
                    {
                        // A valid event raises the value stored at its CoinIndex in the table; any
                        // other status is only logged.
                        if (resposta[i].Status == CoinEvent.CE_StatusValid)
                            RaiseCoin((decimal)this._coinValues[resposta[i].CoinIndex].Value, 0);
                        else
                            this.Debug(resposta[i].Status.ToString());
                    }
                }
            }
            else
            {
                this.Debug(this._coinSelector.LastError.ToString());
            }
        }
        private bool ValidarCodigoAtivacao(string codigoAtivacao)
        {

            // The serial number is formatted to at least eight digits with leading zeros, so 1234
            // becomes 00001234. It is joined with the software revision and the salt, hashed by
            // GerarMD5 and turned into a code by GerarCodigoAtivacao. The result must equal the
            // given code exactly, including case.
            return HardwareCode.GerarCodigoAtivacao(HardwareCode.GerarMD5(String.Format("{0:d8}", this._coinSelector.SerialNumber)
                + this._coinSelector.SoftwareRevision
                + _salt)) == codigoAtivacao;
        }
    }
}
