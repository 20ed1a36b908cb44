/*
 * Connection frame for an acknowledgement reply: both constructors mark it as a non-error response
 * carrying the "ACK" frame text, and parsing and serialization are left entirely to the base
 * class.
 */
namespace TalvoTor
{
    public class AckFrame : ConnectionFrame
    {

        public const string Acknolage = "ACK";

        protected internal AckFrame()
        {
            IsError = false;
            IsReponse = true;
            Frame = Acknolage;
        }

        protected internal AckFrame(string Destination) : base(Destination, Acknolage)
        {
            IsError = false;
            IsReponse = true;
        }

        public override bool FromStr(string s)
        {
            return base.FromStr(s);
        }

        public override string ToStr()
        {
            return base.ToStr();
        }
    }
}
