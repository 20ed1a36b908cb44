/*
 * Carries an update server's host and port as two fields. FromString reads them and GetPartString
 * writes them back in the same order through the BaseFrame helpers.
 */
namespace QuabeLor.Net.Frames
{
    /// <summary>
    /// Servidor de actualizações embutido na FrameConnection; usa '$' como delimitador para caber
    /// num só campo da trama exterior.
    /// </summary>
    public class FrameUpdateServer : BaseFrame
    {
        public string Host { get; set; }
        public int Port { get; set; }

        public FrameUpdateServer()
        {
            Host = "";
        }

        public override char Delimiter { get { return '$'; } }

        public static FrameUpdateServer FromString(string s)
        {
            // Yields null when HandleFrame returns anything other than this FrameUpdateServer.
            return new FrameUpdateServer().HandleFrame(s) as FrameUpdateServer;
        }

        protected override bool HandleFramePart(string[] p)
        {
            // Returns false for fewer than two fields, leaving Host and Port unchanged; fields
            // past the second are ignored.
            if (p.Length < 2) return false;
            Host = ToStr(p[0]);
            Port = ToInt(p[1]);
            return true;
        }

        protected override string GetPartString()
        {
            return Append(FromStr(Host), FromInt(Port));
        }

        public override string Name { get { return "UpdateServer"; } }

        public override string Version { get { return "1"; } }
    }
}
