/*
 * Routes diagnostic messages by category. Each Write* method checks its static switch, all on by
 * default, and forwards enabled messages to the static OnWrite event. WriteLine bypasses both the
 * switches and the event and writes straight to System.Diagnostics.Debug.
 */
namespace QuabeLor
{
    public class Debug
    {
        public delegate void EventOnWrite(string msg);

        private static Debug instance;

        /// <summary>
        /// Each construction overwrites the static instance reference.
        /// </summary>
        public Debug()
        {
            instance = this;
        }

        /// <summary>
        /// The switches are static, so a change affects every caller in the process.
        /// </summary>
        private static bool _frames=true;
        public static bool Frames
        {
            get { return _frames; }
            set { _frames = value; }
        }

        public static void WriteFrames(string msg)
        {
            if (!_frames) return;
            Write(msg);
        }

        private static bool _tcpCommunications=true;
        public static bool TcpCommunications
        {
            get { return _tcpCommunications; }
            set { _tcpCommunications = value; }
        }

        public static void WriteTcpCommunications(string msg)
        {
            if (!TcpCommunications) return;
            Write(msg);
        }

        private static bool _serverCommunications = true;
        public static bool ServerCommunications
        {
            get { return _serverCommunications; }
            set { _serverCommunications = value; }
        }
        
        public static void WriteServerCommunications(string msg)
        {
            if (!ServerCommunications) return;
            Write(msg);
        }

        static void Write(string msg)
        {
            RaiseOnWrite(msg);
        }

        /// <summary>
        /// Messages are dropped when no handler is attached; handlers run synchronously on the
        /// caller's thread.
        /// </summary>
        public static event EventOnWrite OnWrite;

        static void RaiseOnWrite(string msg)
        {
            if (OnWrite == null) return;
            OnWrite(msg);
        }

        public static void WriteLine(string p)
        {
            System.Diagnostics.Debug.WriteLine(p);
        }
    }
}
