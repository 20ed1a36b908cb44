/*
 * Turns one received frame string into a status value. It parses the frame with AcceptorFrame and
 * maps the command byte to a Results member. For escrow, rejecting, failure and
 * program-signature-end commands it also builds a detail object from the same parsed frame.
 * Callers read Result and the matching detail property, and ToString combines them for the three
 * detail kinds it knows.
 */
using System;

namespace QuabeLor.Hardware.NoteReaders.JCM.Results
{
    public class AcceptorResult
    {
        #region Enums

        /// <summary>
        /// One member per status or reply the command switch can produce. FrameError covers frames
        /// that fail parsing or carry an unknown command. End is never returned by DecodeFrame and
        /// is reached only through the Result setter.
        /// </summary>
        public enum Results
        {
            Idling,
            Accepting,
            Escrow,
            Stacking,
            VendValid,
            Stacked,
            Rejecting,
            Returning,
            Holding,
            DisableInhibit,
            Initializing,
            ProgramSignatureBusy,
            ProgramSignatureEnd,
            PowerUp,
            PowerUpWithBillInAcceptor,
            PowerUpWithBillInStacker,
            StackerFull,
            StackerOpen,
            JamInAcceptor,
            JamInStacker,
            Pause,
            Cheated,
            Failure,
            CommunicationError,
            InvalidCommand,
            Enq,
            ACK,
            EnableDisable,
            Security,
            CommunicationMode,
            Inhibit,
            Direction,
            OptionalFunction,
            BarcodeFuncReset,
            BarInhibitRequest,
            Version,
            BootVersionRequest,
            CurrencyAssignmentRequest,
            FrameError,
            End
        }

        #endregion

        #region PrivateMembers

        /// <summary>
        /// Kept after decoding so Cmd can report the raw command byte later.
        /// </summary>
        private AcceptorFrame _frame;
        private AcceptorResult.Results _result;
        /// <summary>
        /// Each detail field stays null unless the decoded command is the one that builds it, so
        /// read only the field that matches Result.
        /// </summary>
        private EscrowResult _EscrowResult;
        private RejectingResult _RejectingResult;
        private FailureResult _failureResult;
        private ProgramSignatureResult _ProgramSignatureResult;
        #endregion

        #region Public Properts

        #region Constructor

        /// <summary>
        /// Decoding happens once here; the properties below only return what it produced.
        /// </summary>
        public AcceptorResult(string frame)
        {
            _frame = new AcceptorFrame(frame);
            _result = DecodeFrame();
        }

        #endregion

        #region Result

        /// <summary>
        /// Writable so a caller can relabel a stored response; changing it does not touch the frame
        /// or the detail objects.
        /// </summary>
        public AcceptorResult.Results Result
        {
            get { return _result; }
            set { _result = value ; }
        }

        #endregion


       public EscrowResult EscrowResult
        {
          get {return _EscrowResult; }
        }

       public RejectingResult RejectingResult
       {
           get { return _RejectingResult; }
       }

       public FailureResult FailureResult
       {
           get { return _failureResult; }
       }

       public ProgramSignatureResult ProgramSignatureResult
       {
           get { return _ProgramSignatureResult; }
       }

       /// <summary>
       /// Hex of the command byte without padding: 0x13 gives "13" and 0x05 gives "5". A frame that
       /// failed to parse leaves the byte at 0, which gives "0".
       /// </summary>
       public string Cmd
       {
           get { return _frame.cmd.ToString("X"); }
       }

        /// <summary>
        /// DecodeFrame sets this true exactly when the command byte is 0x13. It stays false for a
        /// frame that fails to parse, because decoding returns before reaching that assignment.
        /// </summary>
        public bool IsEscrow { get; set; }

        #endregion

        #region PrivateMethods

        #endregion

        #region PublicMethods
        #endregion

        private AcceptorResult.Results DecodeFrame()
        {
            // A frame that AcceptorFrame rejects becomes FrameError with no detail object. That
            // covers null, fewer than 5 characters, or a length byte outside 5 to the frame
            // length.
            if (_frame.Result != AcceptorFrame.Results.Ok)
                return AcceptorResult.Results.FrameError;
            IsEscrow = (_frame.cmd == 0x13);
            // Only the escrow, rejecting, failure and program-signature-end cases build a detail
            // object; every other case returns a bare status.
            switch (_frame.cmd)
            {
                case 0x11:
                    return AcceptorResult.Results.Idling;
                case 0x12:
                    return AcceptorResult.Results.Accepting;
                case 0x14:
                    return AcceptorResult.Results.Stacking;
                case 0x13: // Escrow
                    _EscrowResult = new EscrowResult(_frame);
                    return AcceptorResult.Results.Escrow;
                case 0x15:
                    return AcceptorResult.Results.VendValid;
                case 0x16:
                    return AcceptorResult.Results.Stacked;
                case 0x17: // Rejecting

                    _RejectingResult = new RejectingResult(_frame);
                    return AcceptorResult.Results.Rejecting;
                case 0x18:
                    return AcceptorResult.Results.Returning;
                case 0x19:
                    return AcceptorResult.Results.Holding;
                case 0x1A:
                    return AcceptorResult.Results.DisableInhibit;
                case 0x1B:
                    return AcceptorResult.Results.Initializing;
                case 0x40:
                    return AcceptorResult.Results.PowerUp;
                case 0x41:
                    return AcceptorResult.Results.PowerUpWithBillInAcceptor;
                case 0x42:
                    return AcceptorResult.Results.PowerUpWithBillInStacker;
                case 0x43:
                    return AcceptorResult.Results.StackerFull;
                case 0x44:
                    return AcceptorResult.Results.StackerOpen;
                case 0x45:
                    return AcceptorResult.Results.JamInAcceptor;
                case 0x46:
                    return AcceptorResult.Results.JamInStacker;
                case 0x47:
                    return AcceptorResult.Results.Pause;
                case 0x48:
                    return AcceptorResult.Results.Cheated;
                case 0x49: // Failure
                    _failureResult = new FailureResult(_frame);
                    return AcceptorResult.Results.Failure;
                case 0x4A:
                    return AcceptorResult.Results.CommunicationError;
                case 0x4B:
                    return AcceptorResult.Results.InvalidCommand;
                case 0x50:
                    return AcceptorResult.Results.ACK;
                case 0xc0:
                    return AcceptorResult.Results.EnableDisable;
                case 0xc1:
                    return AcceptorResult.Results.Security;
                case 0xc2:
                    return AcceptorResult.Results.CommunicationMode;
                // Both 0xC2 and 0x82 decode to CommunicationMode; every other result in this
                // switch has a single command byte.
                case 0x82:
                    return AcceptorResult.Results.CommunicationMode;
                case 0xc3:
                    return AcceptorResult.Results.Inhibit;
                case 0x84:
                    return AcceptorResult.Results.Direction;
                case 0x85:
                    return AcceptorResult.Results.OptionalFunction;
                case 0xc6:
                    return AcceptorResult.Results.BarcodeFuncReset;
                case 0xc7:
                    return AcceptorResult.Results.BarInhibitRequest;
                case 0x88:
                    return AcceptorResult.Results.Version;
                case 0x89:
                    return AcceptorResult.Results.BootVersionRequest;
                case 0x8a:
                    return AcceptorResult.Results.CurrencyAssignmentRequest;
                case 0xDE:
                    return AcceptorResult.Results.ProgramSignatureBusy;
                case 0xDF: // Program Signature End
                     _ProgramSignatureResult = new ProgramSignatureResult(_frame);
                    return AcceptorResult.Results.ProgramSignatureEnd;
                // 0x05 decodes to Enq; Wba's receive path drops these rather than handing them to
                // a waiting command.
                case 0x05:
                    return AcceptorResult.Results.Enq;   
            }
            // Any command byte not listed, e.g. 0x20, also ends as FrameError, the same as a frame
            // that failed to parse.
            return AcceptorResult.Results.FrameError;
        }

        /// <summary>
        /// Failure, Escrow and Rejecting append the text of their detail object, which DecodeFrame
        /// created for exactly those results; every other value prints the enum name.
        /// </summary>
        public override string ToString()
        {
            switch (_result) { 
                case Results.Failure:
                    return "Failure: " + _failureResult.ToString();
                case Results.Escrow :
                    return "Escrow: " + _EscrowResult.ToString();
                case Results.Rejecting :
                    return "Rejecting: " + _RejectingResult.ToString();
                default:
                    return _result.ToString();
                
            }
               
        }
    }

}
