/*
 * Client connection with the 150x frame handlers, connecting to a host and port given by the
 * caller.
 */
using QuabeLor.Net.Frames;

namespace QuabeLor.Net.MicroServer
{
    public class AppClient1501 : AppClient150x
    {
        public AppClient1501(string host, int Port)
            : base(host, Port)
        {
        }

        public override void InitFrames()
        {
            base.InitFrames();
        }
    }
}
