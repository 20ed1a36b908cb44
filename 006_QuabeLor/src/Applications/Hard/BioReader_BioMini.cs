/*
 * Fingerprint reader adapter: it opens and closes the device held in _sfr and forwards every read
 * card to the card reader hub with the owning peripheral as sender. Pairwise and list template
 * comparisons go straight to the device.
 */
using System;
using QuabeLor.Hardware;
using QuabeLorLeitorCC;
using QuabeLor.Hardware.CardReaders;

namespace QuabeLor.Applications.Hard
{
    public class BioReader_BioMini : CardReader
    {
        private BioMini _sfr;
        public BioReader_BioMini(Periferico p)
            : base(p)
        {
            _sfr = new BioMini();
            _sfr.OnCardReaded += new Hardware.CardReaders.CardReaderBase.EventCardReaded(_sfr_OnCardReaded);
            _sfr.OnError += new Hardware.CardReaders.CardReaderBase.EventError(_sfr_OnError);

        }

        void _sfr_OnError(Hardware.CardReaders.CardReaderBase.Errors error)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        void _sfr_OnCardReaded(Hardware.Card card)
        {
            // The handler unsubscribes itself while the hub handles the read and resubscribes
            // afterwards. Device reads raised during that call therefore do not reach this
            // handler.
            _sfr.OnCardReaded -= new Hardware.CardReaders.CardReaderBase.EventCardReaded(_sfr_OnCardReaded);
            MioApplicationBase.Hardware.CardReaders.CardReaded(_p, card);
            _sfr.OnCardReaded += new Hardware.CardReaders.CardReaderBase.EventCardReaded(_sfr_OnCardReaded);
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

        /// <summary>
        /// Returns the device's result for one template against a list; readers without this
        /// override return the base value of -1.
        /// </summary>
        internal override long CompareListBio(byte[] ID1, int size, FPIList lista)
        {
            return _sfr.CompareListBio(ID1, size, lista);
        }

    }
}
