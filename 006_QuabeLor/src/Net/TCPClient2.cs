/*
 * Adapts the library's CTcpClient to text. Raw received bytes are decoded as ASCII and raised
 * through OnBufferReceived, which ConnectionBase feeds into its frame dispatcher. It can also wrap
 * an already connected CTcpClient for server-side use.
 */
using System;
using System.Diagnostics;
using System.Text;
using Core.Comunications;
using QuabeLor.Debugs;

namespace QuabeLor.Net
{
    public class TCPClient2 : CTcpClient
    {
        public delegate void EventBufferReaded(TCPClient2 sender, string Message);

        public event EventBufferReaded OnBufferReceived;

        private bool CloseRequest = false;

        public TCPClient2(string host, int port)
            : base(host, port)
        {
            OnDataRecived += new Sub<byte[]>(TCPClient2_OnDataRecived);
        }

        private void TCPClient2_OnDataRecived(byte[] t1)
        {
            String s = Encoding.ASCII.GetString(t1);
            if (OnBufferReceived != null) OnBufferReceived(this, s);
        }
        public TCPClient2(CTcpClient t) : this(t, true){}
        public TCPClient2(CTcpClient t,bool registaevento)
            : base(t.Client)
        {
            // When true, data raised by either this wrapper or the wrapped client reaches
            // OnBufferReceived. Server passes false and forwards the data itself.
            if (registaevento)
            {
                OnDataRecived += TCPClient2_OnDataRecived;
                t.OnDataRecived += TCPClient2_OnDataRecived;
            }
        }

        public bool Open()
        {
            return Connect();
        }

        public void Write(string p)
        {
            Send(p);
        }

        internal void Error(string p)
        {
            Debug.WriteLine(p);
        }

        /// <summary>
        /// Retries Connect every 500 ms until it succeeds, blocking the caller the whole time, so
        /// it only ever returns true.
        /// </summary>
        internal bool Reconnect()
        {
            bool failedoenning = false;
            do
            {
                System.Threading.Thread.Sleep(500);
                failedoenning = Connect();
            } while (failedoenning == false);

            return true;
        }
    }
}
