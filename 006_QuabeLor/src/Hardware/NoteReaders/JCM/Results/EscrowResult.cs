/*
 * Reads the note acceptor's escrow reply frame. A frame of length 6 yields its first data byte as
 * the bill code; anything else gives a failure result and leaves the code at 0. BillValue turns
 * the code into a note value, using one table for the KZ money symbol and another for all other
 * symbols.
 */
using System;
using QuabeLor.Regional;

namespace QuabeLor.Hardware.NoteReaders.JCM.Results
{
    public class EscrowResult
    {
        public enum Results {Ok, Error, LengthError}
        
        private Results _Result;
        private byte _BillCode;

        internal EscrowResult(AcceptorFrame frame)
        {
            _Result = DecodeFrame(frame);
        }


        public Results Result { get { return _Result; } }
        public byte BillCode { get { return _BillCode; } }
        public int BillValue {
            get {
                // ToUpper lets "kz" match too; code 100 is worth 100 under KZ and 20 under any
                // other symbol, and a code missing from the active table is worth 0.
                switch (RegionalSettings.Money.MoneySymbol.ToUpper())
                {
                    case "KZ":
                        switch (_BillCode)
                        {
                            case 99: return 50;
                            case 100: return 100;
                            case 101: return 200;
                            case 102: return 500;
                            case 103: return 1000;
                            case 104: return 2000;
                            case 97: return 5000;
                            default: return 0;
                        }
                    default:
                        switch (_BillCode)
                        {
                            case 98: return 5;
                            case 99: return 10;
                            case 100: return 20;
                 
                            default: return 0;
                        }
                }
            }
        }
        
        private Results DecodeFrame(AcceptorFrame frame)
        {
            if (frame == null)
                return Results.Error;

            if (frame.Length != 6)
                return Results.LengthError;

            _BillCode = frame.Data[0];

            return Results.Ok;
        }

        /// <summary>
        /// An Ok result shows the code in decimal, and any other result shows its name, such as
        /// LengthError.
        /// </summary>
        public override string ToString()
        {
            switch (_Result)
            {
                case Results.Ok:
                    return _BillCode.ToString();
            }
            return _Result.ToString();
        }
    }
}
