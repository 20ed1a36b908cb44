/*
 * Response frame holding an update server's host and port, both sent as the first two fields. The
 * string constructor fills them by passing the whole frame to HandleFrame.
 */
namespace QuabeLor.Net.Frames
{
    /// <summary>Resposta com o servidor de actualizações: UpdateServerConnection|1|host|porta.</summary>
    public class FrameUpdateServerConnection : BaseFrame
    {
        public string Host { get; set; }
        public int Port { get; set; }

        public FrameUpdateServerConnection()
        {
            Host = "";
        }

        public FrameUpdateServerConnection(string frame) : this()
        {
            HandleFrame(frame);
        }

        protected override bool HandleFramePart(string[] p)
        {
            // With fewer than two fields Host and Port keep their defaults, empty and zero; extra
            // fields are ignored.
            if (p.Length < 2) return false;
            Host = ToStr(p[0]);
            Port = ToInt(p[1]);
            return true;
        }

        protected override string GetPartString()
        {
            return Append(FromStr(Host), FromInt(Port));
        }

        public override string Name { get { return "UpdateServerConnection"; } }

        public override string Version { get { return "1"; } }
    }
}
