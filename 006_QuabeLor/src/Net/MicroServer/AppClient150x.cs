/*
 * Client side of a request/response exchange. Each Get method sends a request frame, then blocks
 * and pumps MioApplicationBase.DoEvents. The wait ends when a Rcv handler registered in InitFrames
 * stores the matching response in a field, or when a timer ends it. Each request kind keeps a
 * single request field and a single response field, so only one request of each kind can be
 * outstanding at a time.
 */
using System;
using System.Timers;
using QuabeLor.Applications;
using QuabeLor.Net.Frames;

namespace QuabeLor.Net.MicroServer
{
    public class AppClient150x : AppClientConnection
    {
        private bool Waiting;
        private ConnectConnectionResponse respConnect;
        private ConnectConnectionRequest reqConnect;
        private FrameCloseConnection cconection;
        private DBConnectionStringRequest req;
        private DBConnectionStringResponse resp;
        private FrameUpdateServerConnection UpdateServerResponse;
        private FrameUpdateServerConnection2 UpdateServerResponse2;
        private Timer _retry;
        private Timer _retryConnect;
        private Timer WaitForUpdateConnection;
        private string Name;
        private int _Port = 0;

        /// <summary>
        /// All timers use 10 seconds. _retry is one-shot and re-arms itself. _retryConnect
        /// auto-resets, but its handler turns it off and on again. WaitForUpdateConnection is
        /// one-shot and serves as a timeout.
        /// </summary>
        public AppClient150x(string host, int port) : base(host, port)
        {
            _Port = port;
            _retry = new Timer(10000);
            _retry.AutoReset = false;
            _retry.Elapsed += new ElapsedEventHandler(_retry_Elapsed);
            _retryConnect = new Timer(10000);
            _retryConnect.Elapsed += new ElapsedEventHandler(_retryConnect_Elapsed);
            WaitForUpdateConnection = new Timer(10000);
            WaitForUpdateConnection.Elapsed += new ElapsedEventHandler(WaitForUpdateConnection_Elapsed);
            WaitForUpdateConnection.AutoReset = false;
        }

        private void WaitForUpdateConnection_Elapsed(object sender, ElapsedEventArgs e)
        {
            Waiting = false;
        }

        /// <summary>
        /// The ConnectionBase constructor calls this before this constructor's body runs, so the
        /// timers are still null here and only AddFrame may be used.
        /// </summary>
        public override void InitFrames()
        {
            AddFrame(new KnowFrame(new ConnectConnectionResponse(), RcvConnectConnectionResponse));
            AddFrame(new KnowFrame(new DBConnectionStringResponse(), RcvDBConnectionStringResponse));
            AddFrame(new KnowFrame(new FrameUpdateServerConnection(), RcvUpdateServerConnectionResponse));
            AddFrame(new KnowFrame(new FrameCloseConnection(), RcvCloseConnection));
            AddFrame(new KnowFrame(new FrameUpdateServerConnection2(), RcvUpdateServerConnectionResponse2));
            
        }

        /// <summary>
        /// Clears resp so the loop ends only on a new response. A failed send is swallowed and left
        /// to _retry to resend. Returns null only if Closing ends the wait first.
        /// </summary>
        public DBConnectionStringResponse GetDBConnectionString(string name)
        {
            Name = name;
            resp = null;
            req = new DBConnectionStringRequest(name, "v2");
            try
            {
                SendFrame(req);
            }
            catch { }
            _retry.Enabled = true;
            while (resp == null && !Closing) MioApplicationBase.DoEvents();
            _retry.Enabled = false;

            return resp;
        }

        /// <summary>
        /// Runs 10 seconds after a send that got no response. In a forms application it first calls
        /// RaiseConnectionError, and a false result, including when no handler is set, leaves the
        /// timer off. Otherwise it resends only if TestServer can open the connection, and it
        /// re-arms while resp is still null.
        /// </summary>
        private void _retry_Elapsed(object sender, ElapsedEventArgs e)
        {
            _retry.Enabled = false;
            bool Aborting = true;
            if (resp != null) return;
            if (MioApplicationBase.Instance is IMioAppForms)
            {
                if (RaiseConnectionError() == false) Aborting = false;
            }
            if (Aborting)
            {
                if (resp == null)
                {
                    if (TestServer()) SendFrame(req);
                }
                if (resp == null) _retry.Enabled = true;
            }
        }

        /// <summary>
        /// Resends the connect request until respConnect is set. Unlike _retry, it neither tests
        /// the server nor raises the connection error.
        /// </summary>
        private void _retryConnect_Elapsed(object sender, ElapsedEventArgs e)
        {
            _retryConnect.Enabled = false;
            if (respConnect == null) SendFrame(reqConnect);
            if (respConnect == null) _retryConnect.Enabled = true;
        }

        /// <summary>
        /// Works like GetDBConnectionString, but a failed first send is written to the debug log.
        /// </summary>
        public ConnectConnectionResponse GetConnectPermission(string MaquinaNome, int aplicacaotipo, long operador,long entidadeid)
        {
            respConnect = null;
            reqConnect = new ConnectConnectionRequest(MaquinaNome, aplicacaotipo, operador, entidadeid);
            try
            {
                SendFrame(reqConnect);
            }catch(Exception ex)
            {
                QuabeLor.Debugs.D.W(ex.ToString());
            }
            _retryConnect.Enabled = true;
            while (respConnect == null && !Closing)
            {
                MioApplicationBase.DoEvents();
            }
            _retryConnect.Enabled = false;
            return respConnect;
        }

        /// <summary>
        /// Sends the close frame and then blocks the calling thread for two seconds. It waits for
        /// no reply, and RcvCloseConnection ignores incoming close frames.
        /// </summary>
        public void GetCloseConnection(string MaquinaNome)
        {
            cconection = null;
            cconection = new FrameCloseConnection(MaquinaNome);
            try
            {
                SendFrame(cconection);
                System.Threading.Thread.Sleep(2000);
            }
            catch(Exception ex)
            {
                QuabeLor.Debugs.D.W(ex.ToString());
            }
        }

        
        /// <summary>
        /// Waits for a response or for the 10-second timeout, with no resend. On timeout it returns
        /// whatever UpdateServerResponse last held, which is null if no response has ever arrived.
        /// </summary>
        public FrameUpdateServerConnection GetUpdateConnection()
        {
            SendFrame(new UpdateServerConnectionRequest());
            Waiting = true;
            WaitForUpdateConnection.Enabled = true;
            while (Waiting) MioApplicationBase.DoEvents();
            return UpdateServerResponse;
        }

        /// <summary>
        /// Shares Waiting and the timeout timer with GetUpdateConnection, so only one of the two
        /// can be waiting at a time.
        /// </summary>
        public FrameUpdateServerConnection2 GetUpdateConnection2()
        {
            SendFrame(new UpdateServerConnectionRequest2());
            Waiting = true;
            WaitForUpdateConnection.Enabled = true;
            while (Waiting) MioApplicationBase.DoEvents();
            return UpdateServerResponse2;
        }

        private void RcvDBConnectionStringResponse(Frame frame)
        {   
            resp = frame as DBConnectionStringResponse;
            if (resp != null)
            {
                _retry.Enabled = false;
            }
        }

        private void RcvConnectConnectionResponse(Frame frame)
        {
            respConnect = frame as ConnectConnectionResponse;
            if (respConnect != null)
                _retryConnect.Enabled = false;
        }

        /// <summary>
        /// Ends the wait even if the cast fails, and in that case stores null.
        /// </summary>
        private void RcvUpdateServerConnectionResponse(Frame frame)
        {
            Waiting = false;
            UpdateServerResponse = frame as FrameUpdateServerConnection;
            WaitForUpdateConnection.Enabled = false;
        }

        private void RcvUpdateServerConnectionResponse2(Frame frame)
        {
            Waiting = false;
            UpdateServerResponse2 = frame as FrameUpdateServerConnection2;
            WaitForUpdateConnection.Enabled = false;
        }

        private void RcvCloseConnection(Frame frame)
        {
        }
    }
}
