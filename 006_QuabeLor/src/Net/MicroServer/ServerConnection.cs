/*
 * Marks a ConnectionBase as the server side, built around an accepted client socket.
 */
using QuabeLor.Net.Frames;

namespace QuabeLor.Net.MicroServer
{
    public abstract class ServerConnection : ConnectionBase
    {
        public ServerConnection(TCPClient2 tcp) : base(tcp) { }
    }
}
