/*
 * Defines a frame that carries an error code, flagged as both error and response, and reads that
 * code back from received text.
 */
using QuabeLor;

namespace TalvoTor
{
    public class ErrorFrame:ConnectionFrame
    {
        
        public const string ClientNotConnected = "CNC";
        public const string ClientSendError = "CSE";

        public string Error { get { return _Error; } }
        private string _Error;

        protected internal ErrorFrame()
        {
            IsError = true;
            IsReponse = true;
        }

        public ErrorFrame(string destinationAddress, string Error) : base(destinationAddress) {
            IsError = true;
            IsReponse = true;
            Frame = Error;
        }
        public static ErrorFrame GetClientNotConnected(string destination)
        {
            var r = new ErrorFrame(destination, ClientNotConnected);
            return r;
        }

        public static ErrorFrame GetClientSendError(string source, string destination)
        {
            // The second argument fills the constructor's error slot, then Frame is replaced with
            // the send-error code.
            var r = new ErrorFrame(source, destination);
            r.Frame = ClientSendError;
            return r;
        }
        public override bool FromStr(string frame)
        {
            // Parsing is refused unless Check accepts index 4 of the text; the base fields are
            // then read and the error text taken from Get at that index.
            if (!Check(4, frame)) return false;
            base.FromStr(frame);
            _Error = Get(4, frame);
            return true;
        }
    }
}
