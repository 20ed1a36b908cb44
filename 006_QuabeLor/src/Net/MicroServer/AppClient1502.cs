/*
 * Client connection with the 150x frame handlers, always connecting to port 1502 on the given
 * host.
 */
using QuabeLor.Net.Frames;

namespace QuabeLor.Net.MicroServer
{
    public class AppClient1502 : AppClient150x
    {
        public AppClient1502(string host)
            : base(host, 1502)
        {
        }

        public override void InitFrames()
        {
            base.InitFrames();
        }
    }
}
