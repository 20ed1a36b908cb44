/*
 * Server-side connection that uses the 150x frame handlers unchanged and is created by Server1502
 * for its clients.
 */
using QuabeLor.Net.Frames;

namespace QuabeLor.Net.MicroServer
{
    public class ServerConnection1502 : ServerConnection150x
    {
        public ServerConnection1502(TCPClient2 tcp)
            : base(tcp)
        {
        }

        public override void InitFrames()
        {
            base.InitFrames();
        }
    }
}
