/*
 * Keeps a TCP connection to the router, turns incoming text into frames and raises OnFrameRecived
 * for each one. Received chunks have ping tokens removed, reset the pinger and are appended to one
 * buffer, from which complete frames are cut and built as ErrorFrame or ConnectionFrame. When the
 * pinger reports failure, or Send fails, the client disconnects and retries until it connects
 * again, then restarts the pinger.
 */
using Core;
using Core.Comunications;
using QuabeLor;
using QuabeLor.Applications;
using QuabeLor.TalvoTor;
using System;
using System.Linq;
using System.Text;

namespace TalvoTor
{
    public class ConnectionRouterClient : CTcpClient
    {
        FrameRecived _OnFrameRecived;
        Pinger ping;

        public event Sub<string> OnLog;
        string LocalAddress = "";

        public ConnectionRouterClient(string ClientAddress, string ServerAddress, int Port)
            : base(ServerAddress, Port)
        {
            OnDataRecived += ConnectionRouterClient_OnDataRecived;
            ping = new QuabeLor.TalvoTor.Pinger(this,5,2);
            ping.OnPingFail += ping_OnPingFail;
            LocalAddress = ClientAddress;
        }

        public void Log(string m)
        {
            if (OnLog != null) OnLog(m);
        }
        object Key = new object();
        /// <summary>
        /// Single buffer of unconsumed text carried across chunks and guarded by Key.
        /// </summary>
        string data = "";
        object lockObj = new object();
        void ConnectionRouterClient_OnDataRecived(byte[] t1)
        {
            lock (Key)
            {
                string source = System.Text.Encoding.ASCII.GetString(t1);

                if (source.Contains(ConnectionFrame.Ping))
                {
                    source = source.Replace(ConnectionFrame.Ping, "");
                }
                // Any received chunk, even one that held only a ping, resets the pinger.
                ping.Reset();
                data += source;

                Log("RC>data:" + data);

                if (!ConnectionFrame.CheckConnectionFrame(data)) return;
                
                ConnectionFrame frame;

                    string tmpFrame = "";
                while ((tmpFrame = ConnectionFrame.GetNextFrame(ref data)) != "")
                {
                    Log("RC>frame:" + tmpFrame);     
                    // The text is wrapped in SOF and EOF again so the error check sees a whole
                    // frame, while FromStr then parses the unwrapped text.
                    if (ConnectionFrame.CheckIfIsError(ConnectionFrame.SOF + tmpFrame + ConnectionFrame.EOF))
                    {
                        frame = new ErrorFrame();
                    }
                    else
                    {
                        frame = new ConnectionFrame();
                    }
                    frame.FromStr(tmpFrame);



                    RaiseFrameRecived(frame);

                }
                
                
              
            }

        }

        void ping_OnPingFail()
        {
            Reconnect();
            System.Diagnostics.Debug.WriteLine("Ping Fail");
        }

        /// <summary>
        /// Stops the pinger first so no failure fires mid-reconnect, then retries every 100 ms on
        /// the caller's thread and does not return until base.Connect succeeds.
        /// </summary>
        void Reconnect()
        {
            ping.Stop();
            bool connectionCompleted=false;
            do
            {
                Log("RC>Reconnect");
                base.Disconnect();
                System.Threading.Thread.Sleep(100);

                connectionCompleted =base.Connect();
            }
            while (!connectionCompleted);
               
                ping.Start();
          
           
                
        }

        #region OnFrameRecived
        public FrameRecived OnFrameRecived
        {
            get
            {
                return _OnFrameRecived;
            }

            set
            {
                _OnFrameRecived = value;
            }
        }
        #endregion

        public bool Send(ConnectionFrame frame)
        {
            Log("RC>Send:" + frame.ToStr());
            // The local address is stamped as source; a failed send runs Reconnect before false is
            // returned.
            frame.SourceAddress = LocalAddress;
            MioApplicationBase.Log("RC>Send:" + frame.ToStr());
            var r = Send(frame.ToStr());
            if (!r) Reconnect();
            return r;
        }

        /// <summary>
        /// Unlike Send, a failed send here just returns false without reconnecting.
        /// </summary>
        public bool SendNotification(Object r)
        {
            ConnectionFrame f = r as ConnectionFrame;
            f.SourceAddress = LocalAddress;
            Log("RC>Send Ack:" + f.ToStr());


            System.Diagnostics.Debug.WriteLine("Client Send Notification" + f.ToStr());
            return Send(f.ToStr());
        }
        public void SendAck(ConnectionFrame requestFrame)
        {          
            SendNotification(requestFrame.GetAck());
        }



        /// <summary>
        /// The pinger starts only after a successful connect.
        /// </summary>
        public override bool Connect()
        {
            bool r = base.Connect();
            if (r) ping.Start();
            return r;

        }


        private void RaiseFrameRecived(ConnectionFrame frame)
        {
            if (_OnFrameRecived != null) _OnFrameRecived(frame);
        }

        public void Stop()
        {
            // Stopping the pinger first keeps a ping failure from reconnecting after this
            // deliberate disconnect.
            ping.Stop();
            base.Disconnect();

        }
    }
}
