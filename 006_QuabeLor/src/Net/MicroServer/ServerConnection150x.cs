/*
 * Handles the server side of a client connection. InitFrames registers a prototype of each
 * accepted frame type together with a receive handler. Each handler gets its response from one of
 * the public events and passes it to SendFrame. When no subscriber is attached, a handler either
 * sends a default response or sends nothing. A close frame stops the connection.
 */
using QuabeLor.Net.Frames;
using QuabeLor.Applications;

namespace QuabeLor.Net.MicroServer
{
    public class ServerConnection150x : ServerConnection
    {
        public ServerConnection150x(TCPClient2 tcp)
            : base(tcp)
        {
        }

        /// <summary>
        /// The prototypes are built with empty values because decoding overwrites their fields.
        /// </summary>
        public override void InitFrames()
        {
            var fDatabaseConnection = new KnowFrame(new DBConnectionStringRequest("", ""), RcvDBConnectionStringRequest);
            AddFrame(fDatabaseConnection);

            var fAppConnection = new KnowFrame(new ConnectConnectionRequest("", 0, 0, 0), RcvConnectConnectionRequest);
            AddFrame(fAppConnection);

            var fUpdateConnection = new KnowFrame(new UpdateServerConnectionRequest(), RcvUpdateServerRequest);
            AddFrame(fUpdateConnection);

            var fConnection = new KnowFrame(new FrameConnection(), AppConnectionRecived);
            AddFrame(fConnection);

            var fCloseConnection = new KnowFrame(new FrameCloseConnection(""), RcvCloseConnection);
            AddFrame(fCloseConnection);

            var fUpdateConnection2 = new KnowFrame(new UpdateServerConnectionRequest2(), RcvUpdateServerRequest2);
            AddFrame(fUpdateConnection2);
        }

        private void RcvCloseConnection(Frame frame)
        {
            if (frame is FrameCloseConnection fc)
            {
                Stop();
            }
        }

        /// <summary>
        /// Replies only when both the database and update events have subscribers; otherwise
        /// nothing is sent.
        /// </summary>
        private void AppConnectionRecived(Frame frame)
        {
            // Follows FrameAppConnection.ToFrame's layout: host "P", application type 1 and result
            // 2 (Ok). Next comes a DBConnection version 1 frame: name SIGEDB, empty provider,
            // server, database, user, password, numeric code, then '!'. Last is an
            // UpdateServerConnection version 1 frame holding the host and 1510, also ended by '!'.
            // The values are formatted in as they come, without FromStr escaping.
            string response = "AppConnection|2|P|1|2|DBConnection|1|SIGEDB||{0}|{1}|{2}|{3}|-2146232060!UpdateServerConnection|1|{4}|1510!";

            if (OnGetDBConnectionStringResponse != null)
            {
                if (OnGetUpdateConnection != null)
                {
                    // The name is fixed to "SIGEV3" and the second argument is false.
                    var db = OnGetDBConnectionStringResponse("SIGEV3", false);
                    var fu = OnGetUpdateConnection();
                    SendFrame(string.Format(response, db.Server, db.Database, db.User, db.Password, fu.Host));
                }
            }
        }

        /// <summary>
        /// A non-empty UpdateVersion in the request reaches the event as true. Without a
        /// subscriber, a response built from fixed default values is sent.
        /// </summary>
        private void RcvDBConnectionStringRequest(Frame frame)
        {
            if (frame is DBConnectionStringRequest dcsr)
            {
                DBConnectionStringResponse dbc;
                if (OnGetDBConnectionStringResponse != null)
                    dbc = OnGetDBConnectionStringResponse(dcsr.Nome, !string.IsNullOrEmpty(dcsr.UpdateVersion));
                else
                    dbc = new DBConnectionStringResponse("MioML", @"devhost.example\sqlexpress", "mioML", "", "");

                dbc.UpdateVersion = dcsr.UpdateVersion;
                SendFrame(dbc);
            }
        }

        /// <summary>
        /// Sends nothing when no subscriber is attached.
        /// </summary>
        private void RcvUpdateServerRequest(Frame frame)
        {
            if (frame is UpdateServerConnectionRequest ucr)
            {
                if (OnGetUpdateConnection != null)
                    SendFrame(OnGetUpdateConnection());
            }
        }

        private void RcvUpdateServerRequest2(Frame frame)
        {
            if (frame is UpdateServerConnectionRequest2 ucr)
            {
                if (OnGetUpdateConnection2 != null)
                    SendFrame(OnGetUpdateConnection2());
            }
        }

        /// <summary>
        /// Without a subscriber, every connect request is answered with true.
        /// </summary>
        private void RcvConnectConnectionRequest(Frame frame)
        {
            if (frame is ConnectConnectionRequest ccr)
            {
                ConnectConnectionResponse ccs;
                if (OnGetConnectConnectionResponse != null)
                    ccs = OnGetConnectConnectionResponse(ccr.MaquinaNome, ccr.AplicacaoTipo, ccr.operador, ccr.EntidadeID);
                else
                    ccs = new ConnectConnectionResponse(true);

                SendFrame(ccs);
            }
        }

        /// <summary>
        /// The bool argument is true when the request carried an update version, and false when
        /// called from AppConnectionRecived.
        /// </summary>
        public event EventGetDBConnectionStringResponse OnGetDBConnectionStringResponse;
        public delegate DBConnectionStringResponse EventGetDBConnectionStringResponse(string name, bool remoto);

        public event EventGetConnectConnectionResponse OnGetConnectConnectionResponse;
        public delegate ConnectConnectionResponse EventGetConnectConnectionResponse(string MaquinaNome, int AplicacaoTipo, long operador, long EntidadeID);

        public event EventGetUpdateResponse OnGetUpdateConnection;
        public delegate FrameUpdateServerConnection EventGetUpdateResponse();

        public event EventGetUpdateResponse2 OnGetUpdateConnection2;
        public delegate FrameUpdateServerConnection2 EventGetUpdateResponse2();
    }
}
