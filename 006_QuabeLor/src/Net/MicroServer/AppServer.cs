/*
 * Owns two listeners, Server1501 and Server1502, both answering their clients through the same
 * IMioAppDatabase. Start and Stop run over them in that order and log through the
 * TCP-communications debug output.
 */
using System.Diagnostics;
using System.Collections.Generic;
using QuabeLor.Applications;

namespace QuabeLor.Net.MicroServer
{
    public class AppServer
    {
        private List<Server> servers;

        public AppServer(IMioAppDatabase Parent)
        {
            servers = new List<Server>();
            AddServer(new Server1501(Parent));
            AddServer(new Server1502(Parent));
        }

        /// <summary>
        /// Uses port1 and port2 in place of the default ports 1501 and 1502.
        /// </summary>
        public AppServer(IMioAppDatabase Parent, int port1, int port2)
        {
            servers = new List<Server>();
            AddServer(new Server1501(Parent, port1));
            AddServer(new Server1502(Parent, port2));
        }

        private void AddServer(Server s)
        {
            servers.Add(s);
        }

        public virtual void Start()
        {
            this.Debug("Start Portos");
            foreach (Server server in servers) server.Start();
            this.Debug("Started Portos");
        }

        public virtual void Stop()
        {
            this.Debug("Stop");
            foreach (Server server in servers) server.Stop();
            this.Debug("Stoped");
        }

        public void Debug(string msg)
        {
            QuabeLor.Debug.WriteTcpCommunications(msg);
        }
    }

}
