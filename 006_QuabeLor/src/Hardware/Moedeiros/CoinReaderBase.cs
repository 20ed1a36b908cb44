/*
 * Common base for coin acceptors: it keeps the running Total and LastCoin, and it wraps six
 * callbacks (open, close, coin, cancel, error, debug) behind events. It also logs each debug
 * message to a daily file. Subclasses call Open first, which zeroes the counters and raises
 * OnOpen. They then call RaiseCoin for each accepted coin, Error for faults and Close at the end.
 * The change-giving members report that there is no change hardware, so readers without a payout
 * mechanism need not override them.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace QuabeLor.Hardware.Moedeiros
{
    public class CoinReaderBase
    {
        /// <summary>
        /// Subclasses fill this in. It starts as an empty string and is exposed read-only through
        /// Version.
        /// </summary>
        protected string version;
        public CoinReaderBase()
        {
            this._total = 0;
            this._lastCoin = 0;
            this.version = "";
        }
        public string Version { get { return version; } }
        private decimal _lastCoin;
        public decimal LastCoin { get { return this._lastCoin; } }
        private decimal _total;
        public decimal Total { get { return this._total; } }
        /// <summary>
        /// Virtual so that hardware readers can open their device first. Calling this resets Total
        /// and LastCoin to zero before the OnOpen handlers run, so those handlers see a fresh
        /// count.
        /// </summary>
        public virtual void Open()
        {
            this._total = 0;
            this._lastCoin = 0;
            this.RaiseOpen();
        }
        public virtual void Close()
        {
            this.RaiseClose();
        }
        public virtual void Activar() { }
        public virtual void Desactivar() { }

        /// <summary>
        /// These are the defaults for readers without a change payout: no change hardware,
        /// GetTemTroco returns false for any amount, and DisponibilizarTroco pays out zero.
        /// </summary>
        public virtual bool HardwareDaTroco
        {
            get { return false; }
        }

        public virtual bool GetTemTroco(decimal valor)
        {
            return false;
        }
        public virtual decimal DisponibilizarTroco(decimal valor)
        {
            return decimal.Zero;
        }


        private EventOpen _onOpen;
        public event EventOpen OnOpen
        {
            add { this._onOpen += value; }
            remove { this._onOpen -= value; }
        }
        /// <summary>
        /// Every Raise method except RaiseCancel logs through Debug first. Each one invokes its
        /// handlers only when at least one is attached.
        /// </summary>
        protected void RaiseOpen()
        {
            this.Debug("OnOpen");
            if (this._onOpen != null) this._onOpen();
        }


        private EventClose _onClose;
        public event EventClose OnClose
        {
            add { this._onClose += value; }
            remove { this._onClose -= value; }
        }
        protected void RaiseClose()
        {
            this.Debug("OnClose");
            if (this._onClose != null) this._onClose();
        }
        private EventCoin _onCoin;
        public event EventCoin OnCoin
        {
            add { this._onCoin += value; }
            remove { this._onCoin -= value; }
        }
        /// <summary>
        /// The counters are updated before logging and notifying, so OnCoin handlers already see
        /// the new Total. For example, Total 1.50 and a 0.20 coin give LastCoin 0.20 and Total
        /// 1.70. sn is passed to the handlers unchanged.
        /// </summary>
        protected void RaiseCoin(decimal value, byte sn = 0)
        {
            this._lastCoin = value;
            this._total += value;
            this.Debug("Coin: " + value.ToString());
            if (this._onCoin != null) this._onCoin(value, sn);
        }
        private EventCancel _onCancel;
        public event EventCancel OnCancel
        {
            add { this._onCancel += value; }
            remove { this._onCancel -= value; }
        }
        protected void RaiseCancel()
        {
            if (this._onCancel != null) this._onCancel();
        }
        public enum Errors
        {
            Moeda_Invalida = 0,
            SerialPortFail = 1
        }
        private EventError _onError;
        public event EventError OnError
        {
            add { this._onError += value; }
            remove { this._onError -= value; }
        }
        protected void Error(Errors error)
        {
            this.Debug("Error: " + error.ToString());
            if (this._onError != null) this._onError(error);
        }

        private EventDebug _onDebug;
        public event EventDebug OnDebug
        {
            add { this._onDebug += value; }
            remove { this._onDebug -= value; }
        }
        /// <summary>
        /// Writes to the log file first and then to the OnDebug handlers, so a message is logged
        /// even when nothing subscribes.
        /// </summary>
        protected void Debug(string msg)
        {
            DebugMovimentos(msg);
            if (this._onDebug != null) this._onDebug(msg);
        }

        /// <summary>
        /// Static, so one lock serializes log appends from every reader instance and thread.
        /// </summary>
        private static object locklog = new object();
        public static void DebugMovimentos(string msg)
        {
            lock (locklog)
            {
                try
                {
                    // Writes one file per day next to the executable, named WH_Moedas_ followed by
                    // the date as yyyyMMdd. Each line holds a timestamp from MioConv, a separator
                    // and the message. Any exception raised while building the path or appending
                    // is swallowed, so a logging failure does not reach the caller.
                    File.AppendAllText(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "WH_Moedas_" + DateTime.Now.ToString("yyyyMMdd") + ".log"), MioConv.GetDiaHoraMilisegundo() + " | " + msg + Environment.NewLine);
                }
                catch { }
            }
        }

        public delegate void EventCancel();
        public delegate void EventClose();
        public delegate void EventCoin(decimal value, byte sn = 0);
        public delegate void EventDebug(string msg);
        public delegate void EventError(Errors error);
        public delegate void EventOpen();
    }
}
