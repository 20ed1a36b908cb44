/*
 * Marks a ConnectionBase as the client side, built from a host and a port.
 */
namespace QuabeLor.Net.MicroServer
{
    public abstract class AppClientConnection : ConnectionBase
    {
        public AppClientConnection(string host, int port)
            : base(host, port)
        {
        }
    }
}
