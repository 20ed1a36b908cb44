/*
 * Server-side connection that uses the 150x frame handlers unchanged and is created by Server1501.
 */
using QuabeLor.Net.Frames;

namespace QuabeLor.Net.MicroServer
{
    public class ServerConnection1501 : ServerConnection150x
    {
        public ServerConnection1501(TCPClient2 tcp) : base(tcp)
        {
        }

        public override void InitFrames()
        {
            base.InitFrames();
        }
    }
}
