/*
 * Serves PaperCut account requests over HTTP. The constructor stores the connection settings and
 * prepares a 5-second timer without starting it. Open enables that timer, and its one-shot handler
 * builds a Sige3AccountServer from the settings, starts an HttpListener on the given port for
 * every host name, and starts a thread. That thread hands each received request to
 * Sige3AccountServer.ProcessRequest until Close clears Running and stops the listener.
 */
using System.Web.Services;
using PaperCut;
using QuabeLor.Applications;
using System.ServiceProcess;
using System.Net;
using System.Timers;
using System.Threading;
using Timer = System.Timers.Timer;

namespace QuabeLor.Servers.PaperCut
{
    public class PaperCutAcount
    {
        Timer timerStart;
        Sige3AccountServer AC;
        HttpListener listener;
        Thread ListeningThread;
        bool Running;
        int _Port;
        string _PaperCutServerAddres;
        int _PaperCutServerPort;
        string _PaperCutServerPassword;
        bool _UseSharedAccounts;
        bool _ComplexUserDetails;
        bool _SendCardSerial;
        bool _InvertSerial;

        public PaperCutAcount(int Port, string ServerAddress, int ServerPort, string ServerPassword, bool UseSharedAccounts, bool complexUserDetails, bool sendCardSerial, bool invertSerial)
        {
            _Port = Port;
            _PaperCutServerAddres = ServerAddress;
            _PaperCutServerPort = ServerPort;
            _PaperCutServerPassword = ServerPassword;
            _UseSharedAccounts = UseSharedAccounts;
            
            _ComplexUserDetails = complexUserDetails;
            _SendCardSerial = sendCardSerial;
            _InvertSerial = invertSerial;
            // The timer only starts when Open enables it, so the listener comes up about 5 seconds
            // after Open.
            timerStart = new Timer(5000);
            timerStart.Elapsed += new ElapsedEventHandler(timerStart_Elapsed);
        }

        void timerStart_Elapsed(object sender, ElapsedEventArgs e)
        {
            timerStart.Enabled = false;
            AC = new Sige3AccountServer(_PaperCutServerAddres, _PaperCutServerPort, _PaperCutServerPassword, _UseSharedAccounts, _ComplexUserDetails, _SendCardSerial, _InvertSerial);



            listener = new HttpListener();

            listener.Prefixes.Add("http://*:" + _Port.ToString() + "/");

            listener.Start();

            Running = true;
            ListeningThread = new Thread(new ThreadStart(ListenerCallback));
            ListeningThread.Start();
        }

        public void Open()
        {
            timerStart.Enabled = true;
            
        }


        private void ListenerCallback()
        {
            while (Running)
            {
                try
                {
                    // GetContext blocks until a request arrives; after Close stops the listener it
                    // throws, the catch swallows it, and the loop then sees Running false and
                    // ends.
                    HttpListenerContext context = listener.GetContext();
                    // Requests are handled one at a time on this thread, and an exception from
                    // ProcessRequest is swallowed so one failing request does not end the loop.
                    AC.ProcessRequest(context);
                    Thread.Sleep(1);
                }
                catch
                {
                }
            }
        }

        public void Close()
        {
            Running = false;
            if (listener != null)
                listener.Stop();
        }
    }
}
