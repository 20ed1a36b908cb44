/*
 * Builds the command frames a host sends to the note acceptor; each frame is fixed by a command
 * byte, a total length and optional data bytes, and the base class handles layout and CRC.
 * Commands are grouped into nested factory classes for operations, acknowledge, set and
 * get-status. Static properties hand out a fresh, stateless factory on every access, and only the
 * status request is built directly on Frame. The length byte counts the whole frame: sync, length,
 * command, data and two CRC bytes. A frame with no data is therefore 5 long, and each data byte
 * adds one. ToString turns the command byte back into a readable name for logs.
 */
namespace QuabeLor.Hardware.NoteReaders.JCM.Frames
{
    public class Frame : FrameBase
    {
        /// <summary>
        /// Cast straight to the data byte of CommunicatonMode, so Polled sends 0, InterruptMode1
        /// sends 1 and InterruptMode2 sends 2.
        /// </summary>
        public enum CommunicationModes { Polled, InterruptMode1, InterruptMode2 };
        
        //--------------------
        // inner classes
        #region OperationCommandClass
        public class OperationCommandClass
        {
            public Frame Reset()
            {
                return new Frame(0x40, 5);
            }
            /// <summary>
            /// Shares command 0xc2 with SetCommand.CommunicatonMode: true sends 1, the
            /// InterruptMode1 value, and false sends 0, the Polled value, so InterruptMode2 cannot
            /// be chosen here.
            /// </summary>
            public Frame setInterrutptComMode(bool interrupt)
            {
                // Communication mode is set by the Set Command.
                return new Frame(0xc2, 6, new byte[] { interrupt ? (byte)1 : (byte)0 });
            }
            /// <summary>
            /// Stack1, Stack2, Return, Hold and Wait are bare commands of length 5 with no data.
            /// </summary>
            public Frame Stack1()
            {
                return new Frame(0x41, 5);
            }
            public Frame Stack2()
            {
                return new Frame(0x42, 5);
            }
            public Frame Return()
            {
                return new Frame(0x43, 5);
            }
            public Frame Hold()
            {
                return new Frame(0x44, 5);
            }
            public Frame Wait()
            {
                return new Frame(0x45, 5);
            }
            /// <summary>
            /// Two data bytes give length 7, and data1 and data2 are sent in that order.
            /// </summary>
            public Frame ProgramSignature(byte data1, byte data2)
            {
                return new Frame(0xdc, 7, new byte[] { data1, data2 });
            }
        }
        #endregion

        #region AcknowledgeClass
        public class AcknowledgeClass
        {
            public Frame Ack()           // powerRecovery is received after a power down. Master must send this frame
            {
                return new Frame(0x50, 5);    // to continue communication
            }
        }
        #endregion

        #region SetCommandClass
        public class SetCommandClass
        {
            /// <summary>
            /// The mask byte comes from the bills' GetByte and is followed by a fixed 0, giving
            /// length 7; with EuroBills' own GetByte the mask is 0.
            /// </summary>
            public Frame EnableDisable(JCM.Bills.EuroBills bills)
            {
                return new Frame(0xc0, 7, new byte[] { bills.GetByte(), 0 });
            }
            public Frame Security(JCM.Bills.EuroBills bills)
            {
                return new Frame(0xc1, 7, new byte[] { bills.GetByte(), 0 });
            }
            public Frame CommunicatonMode(Frame.CommunicationModes mode)
            {
                return new Frame(0xc2, 6, new byte[] { (byte)mode });
            }
            /// <summary>
            /// The data byte is inverted against the argument: enabling the acceptor sends 0x00 and
            /// disabling it sends 0x01.
            /// </summary>
            public Frame Inhibit(bool enableAcceptor)
            {
                if (enableAcceptor)
                    return new Frame(0xc3, 6, new byte[] { 0x00 });

                return new Frame(0xc3, 6, new byte[] { 0x01 });
            }
        }
        #endregion

        #region GetStatusC
        public class GetStatusC
        {
            public Frame EnableDisable()
            {
                return new Frame(0x80, 5);
            }
            public Frame Security()
            {
                return new Frame(0x81, 5);
            }
            public Frame CommunicationMode()
            {
                return new Frame(0x82, 5);
            }
            public Frame Inhibit()
            {
                return new Frame(0x83, 5);
            }
            public Frame Direction()
            {
                return new Frame(0x84, 5);
            }
            public Frame OptionalFunction()
            {
                return new Frame(0x85, 5);
            }
            public Frame BarcodeFunctionRequest(byte format, byte numChar)
            {
                return new Frame(0xc6, 7, new byte[] { format, numChar });
            }
            /// <summary>
            /// Starts from 0xfc with the two low bits clear; turning currency off sets bit 0 and
            /// turning barcode off sets bit 1. Currency on with barcode off gives 0xfe, and both
            /// off give 0xff.
            /// </summary>
            public Frame BarInhibitRequest(bool currency, bool barcode)
            {
                byte data = 0xfc;
                if (!currency) data++;
                if (!barcode) data += 2;

                return new Frame(0xc7, 6, new byte[] { data });
            }
            public Frame VersionRequest()
            {
                return new Frame(0x88, 5);
            }
            public Frame BootVersionRequest()
            {
                return new Frame(0x89, 5);
            }
            public Frame CurrencyAssignmentRequest()
            {
                return new Frame(0x8a, 5);
            }

        }
        #endregion

        //--------------------
        
        private Frame(byte cmd, byte lng) : base(cmd, lng)
        {
            
        }
        /// <summary>
        /// Private, so frames come only from the factories; lng has to equal 5 plus the data
        /// length, as every factory here passes, e.g. 6 with one data byte.
        /// </summary>
        private Frame(byte cmd, byte lng, byte[] data) : base (cmd, lng, data)
        {
        }

        public static Frame StatusRequest()
        {
            return new Frame(0x11, 5);
        }

        /// <summary>
        /// Each read allocates a new factory; the factories hold no state, so caching one changes
        /// nothing.
        /// </summary>
        public static OperationCommandClass OperationCommand { get { return new OperationCommandClass(); } }
        public static AcknowledgeClass Acknowledge { get { return new AcknowledgeClass(); } }
        public static SetCommandClass SetCommand { get { return new SetCommandClass(); } }

        public static GetStatusC GetStatus { get { return new GetStatusC(); } }

        /// <summary>
        /// Used only by ToString to name a frame's command byte.
        /// </summary>
        const byte CMD_STATUS_REQ = 0x11;
        const byte CMD_RESET = 0x40;

        const byte CMD_STACK1 = 0x41;
        const byte CMD_STACK2 = 0x42;
        const byte CMD_RETURN = 0x43;
        const byte CMD_HOLD = 0x44;
        const byte CMD_WAIT = 0x45;
        const byte CMD_PROGRAM_SIGNATURE    = 0xdc;

        const byte CMD_ACK = 0x50;

        const byte CMD_ENABLE_INHIBIT    = 0xc0;
        const byte CMD_SECURITY_SETTING  = 0xc1;
        const byte CMD_COMMUNICATION_SET = 0xc2;
        const byte CMD_INHIBIT_SETTING   = 0xc3;

        
        const byte CMD_GET_ENABLE_INHIBIT = 0x80;
        const byte CMD_GET_SECURITY_SETTING = 0x81;
        const byte CMD_GET_COMMUNICATION_SET = 0x82;
        const byte CMD_GET_INHIBIT_SETTING = 0x83;
        const byte CMD_GET_DIRECTION = 0x84;
        const byte CMD_GET_OPTIONAL_FUNCTION = 0x85;

        const byte CMD_GET_BARCODE = 0x86;
        const byte CMD_GET_BAR_INHIBIT = 0x87;

        const byte CMD_GET_VERSION = 0x88;
        const byte CMD_GET_BOOT_VERSION = 0x89;
        const byte CMD_GET_CURRENCY_ASSIGNMENT = 0x8a;

        /// <summary>
        /// Set and get commands with the same name map to the same text, e.g. both 0xc0 and 0x80
        /// give EnableDisable. A byte not listed falls back to object's ToString, which is the full
        /// type name.
        /// </summary>
        public override string ToString()
        {
            switch (_cmd)
            {
                case CMD_STATUS_REQ                   : return "Status Request";    
                case CMD_RESET                        : return "Reset";  
                case CMD_STACK1                       : return "Stack1";   
                case CMD_STACK2                       : return "Stack2";      
                case CMD_RETURN                       : return "Return";   
                case CMD_HOLD                         : return "Hold";     
                case CMD_WAIT                         : return "Wait";     
                case CMD_PROGRAM_SIGNATURE            : return "ProgramSignature";     
                case CMD_ACK                          : return "ACK";    
                case CMD_ENABLE_INHIBIT               : return "EnableDisable";    
                case CMD_SECURITY_SETTING             : return "Security";    
                case CMD_COMMUNICATION_SET            : return "CommunicatonMode";    
                case CMD_INHIBIT_SETTING              : return "Inhibit";    
                
                case CMD_GET_ENABLE_INHIBIT           : return "EnableDisable";    
                case CMD_GET_SECURITY_SETTING         : return "Security";    
                case CMD_GET_COMMUNICATION_SET        : return "CommunicationMode";    
                case CMD_GET_INHIBIT_SETTING          : return "Inhibit";    
                case CMD_GET_DIRECTION                : return "Direction";    
                case CMD_GET_OPTIONAL_FUNCTION        : return "OptionalFunction";    
                case CMD_GET_BARCODE                  : return "BarcodeFunctionRequest";    
                case CMD_GET_BAR_INHIBIT      : return "BarInhibitRequest";    
                case CMD_GET_VERSION                  : return "VersionRequest";    
                case CMD_GET_BOOT_VERSION             : return "BootVersionRequest";    
                case CMD_GET_CURRENCY_ASSIGNMENT      : return "CurrencyAssignmentRequest";    
            }
            return base.ToString();
        }
    }
}
