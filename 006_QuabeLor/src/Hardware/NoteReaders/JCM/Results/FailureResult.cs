/*
 * Reads the note acceptor's failure reply frame: a frame of length 6 gives its first data byte as
 * the error number, which Error maps to a named failure each time it is read. Codes outside the
 * listed ones, and the 0 left when decoding fails, all map to UnexpectedResult.
 */
namespace QuabeLor.Hardware.NoteReaders.JCM.Results
{
    public class FailureResult
    {
        public enum Results { Ok, Error, LengthError }
        public enum Errors 
        { 
            StackMotorFailure,              // (0xa2)
            TransportMotorSpeedFailure,     // (0xa5)
            TransportMotorFailure,          // (0xa6)
            CashboxNotReady,                // (0xab)
            ValidatorHeadIsRemovedOrWrongTypeIsInstalled,   // (0xaf)
            BootRomFailure,                 // (0xb0)
            ExternalRomFailure,             // (0xb1)
            RomFailure,                     // (0xb2)
            ExternalRomWritingFailure,      // (0xb3)
            UnexpectedResult
        }
        
        private Results _result;
        private byte _errorNumber;

        internal FailureResult(AcceptorFrame frame)
        {
            _result = DecodeFrame(frame);
        }
        
        public Results Result { get { return _result; } }
        public byte ErrorNumber { get { return _errorNumber; } }
        public Errors Error { get { return GetError(); } }

        /// <summary>
        /// Only the nine codes given in the enum comments are named; 0xa3, for instance, gives
        /// UnexpectedResult.
        /// </summary>
        private Errors GetError()
        {
            switch (_errorNumber)
            {
                case 0xa2: return Errors.StackMotorFailure; 
		        case 0xa5: return Errors.TransportMotorSpeedFailure;
                case 0xa6: return Errors.TransportMotorFailure;              
		        case 0xab: return Errors.CashboxNotReady; 
                case 0xaf: return Errors.ValidatorHeadIsRemovedOrWrongTypeIsInstalled;
                case 0xb0: return Errors.BootRomFailure;                
		        case 0xb1: return Errors.ExternalRomFailure;
                case 0xb2: return Errors.RomFailure; 
                case 0xb3: return Errors.ExternalRomWritingFailure;
            }
            return Errors.UnexpectedResult;
        }
        private Results DecodeFrame(AcceptorFrame frame)
        {
            if (frame == null)
                return Results.Error;

            if (frame.Length != 6)
                return Results.LengthError;

            _errorNumber = frame.Data[0];
            
            return Results.Ok;
        }

        /// <summary>
        /// Shows only the mapped error, so a null frame, a wrong length and an unknown code all
        /// print UnexpectedResult; Result and ErrorNumber tell them apart.
        /// </summary>
        public override string ToString()
        {
            return Error.ToString();
        }
    }
}
