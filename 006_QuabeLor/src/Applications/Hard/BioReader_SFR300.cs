/*
 * Fingerprint reader adapter: Start and Stop open and close the wrapped device, each read goes to
 * the card reader hub with the owning peripheral as sender, and pairwise template comparison is
 * delegated to the device. List comparison is not overridden, so it keeps the base result of -1.
 */
using System;
using QuabeLor.Hardware;
using QuabeLor.Hardware.CardReaders;

namespace QuabeLor.Applications.Hard
{
    public class BioReader_SFR300 : CardReader
    {
        private SFR300 _sfr;
        public BioReader_SFR300(Periferico p)
            : base(p)
        {
            _sfr = new SFR300();
            _sfr.OnCardReaded += new Hardware.CardReaders.CardReaderBase.EventCardReaded(_sfr_OnCardReaded);
            _sfr.OnError += new Hardware.CardReaders.CardReaderBase.EventError(_sfr_OnError);

        }

        void _sfr_OnError(Hardware.CardReaders.CardReaderBase.Errors error)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void _sfr_OnCardReaded(Hardware.Card card)
        {
            MioApplicationBase.Hardware.CardReaders.CardReaded(_p,card);
        }

        internal override void Start()
        {
            _sfr.Open();
        }

        internal override void Stop()
        {
            _sfr.Close();
        }

        internal override bool CompareFingerPrint(byte[] p1, byte[] p2)
        {
            return _sfr.CompareBioID(p1, p2);
        }
    }
}
