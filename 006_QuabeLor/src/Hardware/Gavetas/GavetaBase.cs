/*
 * A base class for cash drawers passes error and debug messages to subscribers through events, and
 * declares empty Open, Close and drawer-opening hooks for subclasses to override. Generic keeps an
 * active flag that Open and Close toggle. It opens a drawer by sending an ESC p command string to
 * a named printer, and uses the default printer when no name is given.
 */
using System;
using System.Text;
using QuabeLor.Print.Direct;

namespace QuabeLor.Hardware.Gavetas
{
    public partial class GavetaBase
    {
        #region Evento Error

        public delegate void EventError(Errors error);
        private event EventError _onError;
        public event EventError OnError { add { _onError += value; } remove { _onError -= value; } }
        /// <summary>
        /// Sends the error text through Debug first, then notifies subscribers. It always returns
        /// false, so a bool method can end with return Error(...).
        /// </summary>
        protected bool Error(Errors error)
        {
            Debug("Error: " + error.ToString());

            if (_onError != null)
                _onError(error);

            return false;
        }

        #endregion Evento Error

        #region Evento Debug

        public delegate void EventDebug(String msg);
        private event EventDebug _onDebug;
        public event EventDebug OnDebug { add { _onDebug += value; } remove { _onDebug -= value; } }
        protected void Debug(String msg)
        {
            if (_onDebug != null)
                _onDebug(msg);
        }
        #endregion Evento Debug

        public virtual void Open()
        {
        }

        public virtual void Close()
        {
        }

        public virtual void AbrirGaveta(string nome)
        {
        }
    }

    public class Generic : GavetaBase
    {
        private bool _active = false;
        private string _nome = "";

        public Generic() : base()
        {
            
        }

        ~Generic()
        {
            Close();
        }

        /// <summary>
        /// Setting true calls Open and setting false calls Close. Both return early when the flag
        /// already matches, so setting the same value twice changes nothing.
        /// </summary>
        public bool Active
        {
            get
            {
                return _active;
            }

            set
            {
                if (value)
                    Open();
                else
                    Close();
            }
        }

        public override void Open()
        {
            if (_active)
                return;

            _active = true;
        }

        public override void Close()
        {
            if (!_active)
                return;

            _active = false;
        }

        public override void AbrirGaveta(string nome)
        {
            StringBuilder printer = new StringBuilder(256);
            int nsize = printer.Capacity;

            if (String.IsNullOrEmpty(nome))
            {
                // The buffer holds up to 256 characters, and nsize starts at that capacity and is
                // passed by reference. The name is then read from whatever the buffer contains.
                var retorno = PrintDirect.GetDefaultPrinter(printer, ref nsize);
                nome = printer.ToString();
            }

            // The string is ESC, 'p', then the bytes 0, 100 and 100. This is the ESC/POS
            // drawer-pulse command for pin 0, with on and off times of 100 units each.
            QuabeLor.Print.Direct.PrintDirect.SendToPrinter("Gaveta", "\x1B" + "p" + (char)0 + (char)100 + (char)100, nome);
        }
    }
}
