/*
 * Reads the program signature reply, taking a frame whose Length is 2 as a 16-bit CRC with the
 * first data byte high and the second low, so 0x12 then 0x34 give 0x1234.
 */
namespace QuabeLor.Hardware.NoteReaders.JCM.Results
{
    public class ProgramSignatureResult
    {
        public enum Results { Ok, Error}

       
        
        private Results _result;
        private ushort _crc;

        internal ProgramSignatureResult(AcceptorFrame frame)
        {
            _result = DecodeFrame(frame);
        }

        
        public Results Result { get { return _result; } }
        public ushort CRC { get { return _crc; } }
        
        private Results DecodeFrame(AcceptorFrame frame)
        {
            if (frame == null)
                return Results.Error;

            if (frame.Length != 2)
                return Results.Error;

            _crc = (ushort)(frame.Data[0] * 256 + frame.Data[1]) ;
            return Results.Ok;
        }
    }
}
