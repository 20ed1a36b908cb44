// Stand-in for the PaperCut account-server library (namespace PaperCut) whose Sige3AccountServer answered the
// PaperCut print server's account requests over HTTP from the SIGE accounts. That library is not available here:
// this stand-in keeps the settings it is given and answers every request 503 (service unavailable), so the print
// server charges nothing through it.
using System.Net;

namespace PaperCut
{
    public class Sige3AccountServer
    {
        public Sige3AccountServer(string serverAddress, int serverPort, string serverPassword, bool useSharedAccounts,
            bool complexUserDetails, bool sendCardSerial, bool invertSerial)
        {
            ServerAddress = serverAddress;
            ServerPort = serverPort;
        }

        public string ServerAddress { get; private set; }

        public int ServerPort { get; private set; }

        public void ProcessRequest(HttpListenerContext context)
        {
            context.Response.StatusCode = 503;
            context.Response.Close();
        }
    }
}
