/*
 * Response frame with two text fields, Url and EstablishmentUpdateUID. Both start empty and are
 * written back by GetPartString in the order they are read.
 */
namespace QuabeLor.Net.Frames
{
    /// <summary>Resposta com o endereço do serviço de actualizações e a chave do estabelecimento.</summary>
    public class FrameUpdateServerConnection2 : BaseFrame
    {
        public string Url { get; set; }
        public string EstablishmentUpdateUID { get; set; }

        public FrameUpdateServerConnection2()
        {
            Url = "";
            EstablishmentUpdateUID = "";
        }

        protected override bool HandleFramePart(string[] p)
        {
            // With fewer than two fields the frame is refused and both values stay as they were;
            // only the first two fields are read.
            if (p.Length < 2) return false;
            Url = ToStr(p[0]);
            EstablishmentUpdateUID = ToStr(p[1]);
            return true;
        }

        protected override string GetPartString()
        {
            return Append(FromStr(Url), FromStr(EstablishmentUpdateUID));
        }

        public override string Name { get { return "UpdateServerConnection2"; } }

        public override string Version { get { return "1"; } }
    }
}
