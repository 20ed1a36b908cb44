/*
 * Identity card reader adapter around LeitorCC. Insertion reads the identity data and forwards a
 * card built from it to the card reader hub, removal forwards a removed-card marker, and errors
 * are ignored. GetCCInfo reads the same data on demand, and PIN checks and ejecting pass through
 * to the reader.
 */
using QuabeLor.Hardware;
using QuabeLorLeitorCC;

namespace QuabeLor.Applications.Hard
{
    public class CardReader_CartaoCidadao : CardReader
    {
        private LeitorCC _leitorcc;
        public CardReader_CartaoCidadao(Periferico p)
            : base(p)
        {
            _leitorcc = new LeitorCC();
            // The callbacks are assigned, not added, so they replace any handlers set on the
            // reader earlier.
            _leitorcc.OnCardInserted = CardInserted;
            _leitorcc.OnCardRemoved = CardRemoved;
            _leitorcc.OnCardError = CardError;
        }

        void CardError(string msg, int errorcode)
        {
        }

        internal override void EjectCartao()
        {
            _leitorcc.EjectCartao();
        }
        void CardInserted()
        {
            UserIdentifyData data = _leitorcc.GetIdentityData();
            MioApplicationBase.Hardware.CardReaders.CardReaded(_p, Card.FromCartaoCidadao(data, _leitorcc));
        }
        void CardRemoved()
        {
            // Removal travels the same CardReaded path with Card.CardRemoved as the card, so hub
            // subscribers see it as a read.
            MioApplicationBase.Hardware.CardReaders.CardReaded(_p, Card.CardRemoved());
        }


        internal override Card GetCCInfo()
        {
            UserIdentifyData data = _leitorcc.GetIdentityData();
            return Card.FromCartaoCidadao(data, _leitorcc);
        }

        internal override bool CheckPinAutenticacao(string pin)
        {
            return _leitorcc.ValidarPinAutenticacao(pin);
        }

        internal override void Start()
        {
            try
            {
                // Exceptions from starting or stopping the reader are swallowed, so failures here
                // never reach the caller.
                _leitorcc.Start();
            }
            catch
            {
            }
        }

        internal override void Stop()
        {

            try
            {
                _leitorcc.Stop();
            }
            catch
            {
            }
        }

    }
}
