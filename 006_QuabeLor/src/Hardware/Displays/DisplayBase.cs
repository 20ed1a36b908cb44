/*
 * Base for two-line text displays. Open, Close, ClearScreen, WriteLine1 and WriteLine2 are virtual
 * no-ops that device subclasses override. Error sends the error to Debug, raises OnError and
 * returns false, so callers can write "return Error(...)". Both events keep their subscribers in
 * private delegate fields.
 */
using System.Diagnostics;


namespace QuabeLor.Hardware.Displays
{
    public partial class DisplayBase
    {
        //Eventos
        public delegate void EventError(Errors error);
        EventError _onError;
        public event EventError OnError
        {
            add { _onError += value; }
            remove { _onError -= value; }
        }
        protected bool Error(Errors error)
        {
            Debug("Error: " + error.ToString());
            if (_onError != null) _onError(error);
            // Returning false lets a bool method report the error and fail in one statement.
            return false;
        }

        public delegate void EventDebug(string msg);
        EventDebug _onDebug;
        public event EventDebug OnDebug
        {
            add { _onDebug += value; }
            remove { _onDebug -= value; }
        }
        protected void Debug(string msg) { if (_onDebug != null) _onDebug(msg); }

        public virtual void Open()
        {
           
        }
        public virtual void Close()
        {
            
        }

        public virtual void ClearScreen()
        {

        }

        public virtual void WriteLine1(string s)
        {

        }

        public virtual void WriteLine2(string s)
        {

        }


    }
}
