using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Timers;

namespace QuabeLor.Hardware.Moedeiros
{
    public class NRI4A : CoinReaderSerial
    {
        public NRI4A(string porta)
            : base(porta)
        {
            this.InitPing();
        }

        public override void Open()
        {
            base.Open();
            this._ComandosEnviados = null;
            this.timerPing.Enabled = false;
            this.Activar();

            System.Windows.Forms.Application.DoEvents();
            System.Threading.Thread.Sleep(100);
            this.conta = 0;
            while (this.conta <= 3 && this.ComandosEnviados.IndexOf("$") != -1)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(100);
                this.Write("$");
                this.conta++;
            }
        }
        public override void Activar()
        {
            this.Write("$");
            this.ComandosEnviados.Add("$");

        }


        public override void Desactivar()
        {
            System.Threading.Thread t = new System.Threading.Thread(this.ClosePeriferico);
            t.Start();
        }
        private void ClosePeriferico()
        {
            this.Write("#");
        }
        public override void Close()
        {
            this.timerPing.Enabled = false;

#if !FALSELR
            if (this.IsOpen())
            {
                this.Desactivar();

                this.Closing();
                base.Close();
            }
#endif
        }

        private List<string> _ComandosEnviados;
        internal List<string> ComandosEnviados
        {
            get
            {
                if (this._ComandosEnviados != null) return this._ComandosEnviados;
                else
                {
                    this._ComandosEnviados = new List<string>();
                    return this._ComandosEnviados;
                }
            }
        }

        #region Closing
        Timer timerClosing;
        volatile bool InClosing = false;
        private void Closing()
        {
            this.TimerClosingInit();
            this.timerClosing.Enabled = false;
            this.timerClosing.Enabled = true;
            this.InClosing = true;
            while (this.InClosing)
            { System.Threading.Thread.Sleep(100); }
        }
        private void TimerClosingInit()
        {
            if (this.timerClosing != null) return;
            this.timerClosing = new Timer(1000);
            this.timerClosing.Elapsed += new ElapsedEventHandler(timerClosing_Elapsed);
        }

        private void timerClosing_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.timerClosing.Enabled = false;
            this.InClosing = false;

        }
        #endregion Closing

        #region getversion
        public string GetVersao()
        {
            this.version = "wait";
            this.Write("V");
            this.ComandosEnviados.Add("v");
            this.conta = 0;
            while (this.version == "wait" && this.conta <= 10)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(100);
                this.conta++;
            }
            if (this.version == "wait") this.version = "";
            return this.version;
        }
        #endregion getversion

        #region DetectFrame

        protected override bool DetectFrame()
        {
            int ini = this.buffer.IndexOf('@');
            if (ini < 0) return false;
            this.buffer = this.buffer.Substring(ini);
            int fim = this.buffer.IndexOf('*');
            if (fim < 0) return false;

            string frame = this.buffer.Substring(0, fim + 1);
            this.buffer = this.buffer.Substring(fim + 1);
            FrameReaded(frame);
            return true;
        }

        private void FrameReaded(string frame)
        {
            System.Diagnostics.Debug.WriteLine("Recebi: " + frame);
            frame = frame.Substring(1, frame.Length - 2);
            int index = -1;
            index = this.ComandosEnviados.IndexOf(frame);
            if (index != -1)
                this.ComandosEnviados.RemoveAt(index);

            if (frame.Length == 0) return;
            if (frame[0] >= '1' && frame[0] <= '6')
                this.CoinReaded(frame);
            else if (frame == "E")
                this.Error(Errors.Moeda_Invalida);
            else if (frame[0] == 'v')
            {
                this.version = frame.Substring(1);
            }
            else if (frame[0] == '$')
            {
                System.Diagnostics.Debug.WriteLine("Connect");
                this.timerPing.Enabled = false;
                this.timerPing.Enabled = true;
            }
        }

        private void CoinReaded(string frame)
        {
            double mValue = 0;
            if (Regional.RegionalSettings.Money.MoneySymbol.ToUpper() != "KZ")
            {
                if (frame[0] == '1') mValue = 1;
                else if (frame[0] == '2') mValue = 2;
                else if (frame[0] == '3') mValue = 0.05;
                else if (frame[0] == '4') mValue = 0.1;
                else if (frame[0] == '5') mValue = 0.20;
                else if (frame[0] == '6') mValue = 0.50;
                else EventLog.WriteEntry("Moedeiro", frame);
            }
            else
            {
                if (frame[0] == '1') mValue = 5;
                else if (frame[0] == '2') mValue = 10;
                else if (frame[0] == '3') mValue = 20;
                else if (frame[0] == '4') mValue = 50;
                else if (frame[0] == '5') mValue = 100;
                else EventLog.WriteEntry("Moedeiro", frame);
            }

            this.RaiseCoin((decimal)mValue);
            this.timerPing.Enabled = false;
            this.Write("$");
            this.ComandosEnviados.Add("$");

        }
        #endregion DetectFrame
        #region ping
        private int conta = 0;
        #region timerPing
        private Timer timerPing;
        private void InitPing()
        {
            this.timerPing = new Timer(1000);
            this.timerPing.Elapsed += new ElapsedEventHandler(tpool_Elapsed);
        }

        void tpool_Elapsed(object sender, ElapsedEventArgs e)
        {
            this.timerPing.Enabled = false;
            this.Write("P");
            this.ComandosEnviados.Add("p");
            this.timerPing.Enabled = this.IsOpen();
        }
        #endregion timerPing
        #endregion ping
    }
}
