/*
 * Wraps a raw reply string from the note acceptor, parsing it with AcceptorResult and keeping the
 * original text so that an unparsable reply can still be logged as hex. Only the FrameError result
 * counts as a communication error, and every other outcome is Ok.
 */
using System;

namespace QuabeLor.Hardware.NoteReaders.JCM.Results
{
    public class ResponseJCM
    {
        public enum Results { Ok, CommError }
        
        
        private string _originalFrame;
        private AcceptorResult _frame;

        public ResponseJCM(string frame)
        {
            _originalFrame = frame;
             _frame = new AcceptorResult(frame);
        }


        public AcceptorResult Frame { get { return _frame; } }
        public Results FrameResult { get { return _frame.Result == AcceptorResult.Results.FrameError ? Results.CommError : Results.Ok; } }

        internal bool IsOk()
        {
            return FrameResult == Results.Ok;
        }

        public override string ToString()
        {
            if (!IsOk())
                return "ERROR: " + Hex(_originalFrame);

            return _frame.ToString();
        }


        /// <summary>
        /// Each char becomes two uppercase hex digits after a space, so chars 0xFC and 0x05 give "
        /// FC 05"; a char above 0xFF keeps only its low byte.
        /// </summary>
        private string Hex(string s)
        {
            string hex = "";
            while (s.Length > 0)
            {
                byte b = (byte)s[0];
                string hexByte = b.ToString("x").ToUpper();
                if (hexByte.Length == 1)
                    hexByte = "0" + hexByte;

                hexByte = " " + hexByte;

                hex += hexByte;

                s = s.Substring(1);
            }
            return hex;
        }

    }
}
