/*
 * Base for note readers: it holds four multicast delegates behind explicit event accessors, and
 * subclasses call its protected Raise methods to tell subscribers about a note value that was
 * read, a state change, an error or a debug message. Open and Close are virtual methods that do
 * nothing here; the serial subclasses run their own steps first and then call them. Each
 * notification runs on whatever thread the subclass calls from. The note and error paths also
 * write a line through Debug before they invoke handlers.
 */
using QuabeLor.Applications;
using QuabeLor.Debugs;

namespace QuabeLor.Hardware.NoteReaders
{
    public partial class NoteReaderBase
    {
        public delegate void EventDebug(string msg);
        public delegate void EventError(NoteReaderBase.Errors error);
        public delegate void EventNoteReaded(decimal value);
        public delegate void EventStateChanged(object state);


        private EventNoteReaded _onNoteReaded;
        private EventStateChanged onStateChanged;
        private EventError _onError;
        private EventDebug _onDebug;

        public virtual void Open()
        {
        }
        public virtual void Close()
        {
        }

        public event EventNoteReaded OnNoteReaded
        {
            add { _onNoteReaded += value; }
            remove { _onNoteReaded -= value; }
        }
        /// <summary>
        /// Logs the value twice, once to the daily movement file through
        /// NoteReaderSerial.DebugMovimentos and once through Debug, and then invokes subscribers.
        /// With no subscriber, only the logging happens.
        /// </summary>
        protected void RaiseNoteReaded(decimal value)
        {
            NoteReaderSerial.DebugMovimentos("valor: " + value.ToString());
            Debug("NoteReaded: " + value.ToString());
            if (_onNoteReaded != null)
                _onNoteReaded(value);
        }


        public event EventStateChanged OnStateChanged
        {
            add { onStateChanged += value; }
            remove { onStateChanged -= value; }
        }
        protected void RaiseStateChanged(object state)
        {
            if (onStateChanged != null)
                onStateChanged(state);
        }

        public event EventError OnError
        {
            add { _onError += value; }
            remove { _onError -= value; }
        }
        /// <summary>
        /// Always returns false, so a bool method can report an error and fail in one statement, as
        /// in return Error(x).
        /// </summary>
        protected bool Error(Errors error)
        {
            Debug("Error: " + error.ToString());
            if (_onError != null)
                _onError(error);
            return false;
        }

        public event EventDebug OnDebug
        {
            add { _onDebug += value; }
            remove { _onDebug -= value; }
        }
        /// <summary>
        /// System.Diagnostics.Debug.WriteLine writes only in builds that define DEBUG. OnDebug
        /// subscribers get the message without the NOTEIRO prefix.
        /// </summary>
        protected void Debug(string msg)
        {
            System.Diagnostics.Debug.WriteLine("NOTEIRO: " + msg);
            if (_onDebug != null)
                _onDebug(msg);
        }

    }
}
