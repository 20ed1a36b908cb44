using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using TalvoTor;

namespace Refeitório.SigeServer
{
    /// <summary>
    /// The services' link to the workstations: a client of the router (TalvoTor's ConnectionRouter; keys RouterServer
    /// and RouterServerPort of the .config, 127.0.0.1 and 1504 by default) that sends each notification to the
    /// workstation's address (Posto.IP) and hands on the frames the workstations send to this service.
    /// </summary>
    public class RouterClient
    {
        private ConnectionRouterClient _client;

        public event FrameRecebida OnFrame;

        public void Open()
        {
            string server = ConfigurationManager.AppSettings["RouterServer"];
            if (string.IsNullOrEmpty(server)) server = "127.0.0.1";
            int port;
            if (!int.TryParse(ConfigurationManager.AppSettings["RouterServerPort"], out port)) port = 1504;

            _client = new ConnectionRouterClient(EnderecoLocal(server, port), server, port);
            _client.OnFrameRecived = f => { if (OnFrame != null && !f.IsError) OnFrame(f.Frame); };
            _client.Connect();
        }

        public void Close()
        {
            if (_client != null) _client.Stop();
        }

        /// <summary>
        /// False when the router is not there or the workstation has no address.
        /// </summary>
        public bool Send(Posto posto, string frame)
        {
            if (_client == null || posto == null || string.IsNullOrEmpty(posto.IP)) return false;
            lock (_client)
                return _client.Send(new ConnectionFrame(posto.IP, frame));
        }

        /// <summary>
        /// The address the router sees this machine by (the local end of the route to it).
        /// </summary>
        private static string EnderecoLocal(string server, int port)
        {
            try
            {
                using (Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                {
                    s.Connect(server, port);
                    return ((IPEndPoint)s.LocalEndPoint).Address.ToString();
                }
            }
            catch (SocketException)
            {
                return "127.0.0.1";
            }
        }
    }
}
