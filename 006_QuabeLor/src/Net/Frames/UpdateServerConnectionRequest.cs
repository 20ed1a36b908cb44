/*
 * Request frame with no fields: it accepts any field list and writes an empty part string, so only
 * its Name and Version "1" identify it.
 */
namespace QuabeLor.Net.Frames
{
    /// <summary>Pedido do servidor de actualizações (a resposta é FrameUpdateServerConnection).</summary>
    public class UpdateServerConnectionRequest : BaseFrame
    {
        protected override bool HandleFramePart(string[] p)
        {
            return true;
        }

        protected override string GetPartString()
        {
            return "";
        }

        public override string Name { get { return "UpdateServerConnectionRequest"; } }

        public override string Version { get { return "1"; } }
    }
}
