/*
 * Reads the note acceptor's rejection reply frame: a frame of length 6 gives its first data byte
 * as the reject reason, which is mapped to a named error on every read. Any other frame, null
 * included, gives Result Error and leaves the number at 0.
 */
namespace QuabeLor.Hardware.NoteReaders.JCM.Results
{
    public class RejectingResult
    {
        public enum Results { Ok, Error }
        /// <summary>
        /// Errors.LengthError is the device's reject reason 0x7D, not a frame length problem; a
        /// wrong frame length shows only as Results.Error.
        /// </summary>
        public enum Errors { InsertionError, 
                             MagneticPaternError, 
                             WhileIdle, 
                             DataAmplitudeError, 
                             FeedError, 
                             DenominationAssessingError, 
                             PhotoPaternError, 
                             PhotoLevelError, 
                             BillDisabled, 
                             Reserved, 
                             OperationError, 
                             BillTransportWrongTime, 
                             LengthError, 
                             ColorPartternError,
                             Unknown }

        
        
        private Results _result;
        private byte _errorNumber;

        internal RejectingResult(AcceptorFrame frame)
        {
            _result = DecodeFrame(frame);
        }

        
        public Results Result { get { return _result; } }
        public Errors Error { get { return GetError(_errorNumber); } }
        public byte ErrorNumber { get { return _errorNumber; } }
        
        private Results DecodeFrame(AcceptorFrame frame)
        {
            if (frame == null)
                return Results.Error;

            if (frame.Length != 6)
                return Results.Error;

            _errorNumber = frame.Data[0];
            return Results.Ok;
        }

        private Errors GetError(byte value)
        {
            // Codes 0x71 to 0x7E map in order onto the enum members up to ColorPartternError;
            // anything else is Unknown.
            switch (value)
            {
		        case 0x71: return Errors.InsertionError; 
		        case 0x72: return Errors.MagneticPaternError; 
		        case 0x73: return Errors.WhileIdle; 
		        case 0x74: return Errors.DataAmplitudeError; 
		        case 0x75: return Errors.FeedError; 
		        case 0x76: return Errors.DenominationAssessingError; 
		        case 0x77: return Errors.PhotoPaternError; 
		        case 0x78: return Errors.PhotoLevelError; 
		        case 0x79: return Errors.BillDisabled; 
		        case 0x7A: return Errors.Reserved; 
		        case 0x7B: return Errors.OperationError; 
		        case 0x7C: return Errors.BillTransportWrongTime; 
		        case 0x7D: return Errors.LengthError; 
                case 0x7E: return Errors.ColorPartternError;
            }
            return Errors.Unknown;
        }

        /// <summary>
        /// Unknown reasons print as lowercase hex without padding, so 0x05 gives "5" and 0x7f gives
        /// "7f"; a failed decode prints "0".
        /// </summary>
        public override string ToString()
        {
            if (Error == Errors.Unknown)
                return ErrorNumber.ToString("x");

            return Error.ToString();
        }
    }
}
