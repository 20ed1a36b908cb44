/*
 * Finds a free loopback TCP port by binding a listener to port 0, reading the port the OS chose,
 * and releasing it.
 */
using System.Net;
using System.Net.Sockets;

namespace QuabeLor.Tests.Router
{
    static class Portas
    {
        /// <summary>A free TCP port on this machine.</summary>
        public static int Livre()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}
