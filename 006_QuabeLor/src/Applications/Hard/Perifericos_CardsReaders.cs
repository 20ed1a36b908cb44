/*
 * Adapts each supported card and barcode reader driver to the application's CardReader base class.
 * Each adapter builds its driver in the constructor, subscribes to its card-read event and assigns
 * the application-wide port-open failure handler; Start and Stop call the driver's Open and Close.
 * Each read card goes to MioApplicationBase.Hardware.CardReaders.CardReaded with the base class's
 * _p peripheral. The RF2, Honeywell, Diamont and PROMAG_MF7 adapters first drop reads that
 * CheckDuplaPassagem flags by serial. CardThread only bundles a reader collection, a sending
 * peripheral and a card.
 */
using System.Windows.Forms;
using QuabeLor.Hardware.CardReaders;
using QuabeLor.Hardware;

namespace QuabeLor.Applications.Hard
{
    /// <summary>
    /// Drives an RF1356 reader on the given port and forwards every reported card without the
    /// serial filter.
    /// </summary>
    public class CardReader_RF1A : CardReader
    {
        private RF1356 _RF1356;

        public CardReader_RF1A(Periferico p, string porta)
            : base(p)
        {
            _RF1356 = new RF1356(porta);
            // Handlers are attached in the constructor, before Start opens the device, so reads
            // that arrive once the port is open already have a subscriber.
            _RF1356.OnCardReaded += _RF1356_OnCardReaded;
            _RF1356.OnError += _RF1356_OnError;
            // Assigned with = rather than +=, so this application-wide handler replaces any
            // port-open failure handler the driver already held.
            _RF1356.OnOpenCommError = MioApplicationBase.Instance.OnComOpenError;
        }

        private void _RF1356_OnError(CardReaderBase.Errors error)
        {
            
        }

        private void _RF1356_OnCardReaded(Card card)
        {
            // Passing _p with the card means the central CardReaders collection receives the
            // peripheral that produced each read.
            MioApplicationBase.Hardware.CardReaders.CardReaded(_p, card);
        }
        /// <summary>
        /// Start and Stop are internal, so opening and closing the device is left to code inside
        /// this assembly.
        /// </summary>
        internal override void Start()
        {
            _RF1356.Open();
        }
        /// <summary>
        /// Stop only closes the driver; the subscriptions made in the constructor are not removed,
        /// so the same handlers serve a later Start.
        /// </summary>
        internal override void Stop()
        {
            _RF1356.Close();
        }
    }

    /// <summary>
    /// Follows the same pattern as CardReader_RF1A but is built on the RF1356STID driver.
    /// </summary>
    public class CardReader_RF1B : CardReader
    {
        private RF1356STID _RF1356STID;

        public CardReader_RF1B(Periferico p, string porta)
            : base(p)
        {
            _RF1356STID = new RF1356STID(porta);
            _RF1356STID.OnCardReaded += _RF1356STID_OnCardReaded;
            _RF1356STID.OnError += _RF1356STID_OnError;
            _RF1356STID.OnOpenCommError = MioApplicationBase.Instance.OnComOpenError;
        }

        private void _RF1356STID_OnError(CardReaderBase.Errors error)
        {
        }

        private void _RF1356STID_OnCardReaded(Card card)
        {
            MioApplicationBase.Hardware.CardReaders.CardReaded(_p, card);
        }
        internal override void Start()
        {
            _RF1356STID.Open();
        }
        internal override void Stop()
        {
            _RF1356STID.Close();
        }
    }

    /// <summary>
    /// The driver gets the port plus the clear-buffer setting that
    /// MioApplicationBase.GetClearBuffer returns for this peripheral.
    /// </summary>
    public class CardReader_RF2 : CardReader
    {
        private RF2 _rf2;

        public CardReader_RF2(Periferico p, string porta)
            : base(p)
        {
            _rf2 = new RF2(porta, MioApplicationBase.GetClearBuffer(p));
            _rf2.OnCardReaded += _rf2_OnCardReaded;
            _rf2.OnError += _rf2_OnError;
            _rf2.OnOpenCommError = MioApplicationBase.Instance.OnComOpenError;
        }

        private void _rf2_OnError(CardReaderBase.Errors error)
        {
        }

        private void _rf2_OnCardReaded(Card card)
        {
            // When the base-class CheckDuplaPassagem returns true for the card serial, the read is
            // discarded; only a false result lets the card reach CardReaded.
            if (!CheckDuplaPassagem(card.Serial))
                MioApplicationBase.Hardware.CardReaders.CardReaded(_p, card);
        }
        internal override void Start()
        {
            _rf2.Open();
        }
        internal override void Stop()
        {
            _rf2.Close();
        }
    }

    /// <summary>
    /// Barcode adapter whose driver takes no port or clear-buffer arguments; its reads pass the
    /// same CheckDuplaPassagem filter as CardReader_RF2.
    /// </summary>
    public class CardReader_HoneyWellBarcode : CardReader
    {
        private HoneyweelBarCode _rf2;

        public CardReader_HoneyWellBarcode(Periferico p)
            : base(p)
        {
            _rf2 = new HoneyweelBarCode();
            _rf2.OnCardReaded += _rf2_OnCardReaded;
            _rf2.OnError += _rf2_OnError;
            _rf2.OnOpenCommError = MioApplicationBase.Instance.OnComOpenError;
        }

        private void _rf2_OnError(CardReaderBase.Errors error)
        {
        }

        private void _rf2_OnCardReaded(Card card)
        {
            if (!CheckDuplaPassagem(card.Serial))
                MioApplicationBase.Hardware.CardReaders.CardReaded(_p, card);
        }

        internal override void Start()
        {
            _rf2.Open();
        }

        internal override void Stop()
        {
            _rf2.Close();
        }
    }

    /// <summary>
    /// Built like CardReader_RF2, with the port and clear-buffer setting, and applies the same
    /// serial filter before forwarding.
    /// </summary>
    public class CardReader_DiamontBarCode : CardReader
    {
        private DiamontBarCode _rf2;

        public CardReader_DiamontBarCode(Periferico p, string porta)
            : base(p)
        {
            _rf2 = new DiamontBarCode(porta, MioApplicationBase.GetClearBuffer(p));
            _rf2.OnCardReaded += _rf2_OnCardReaded;
            _rf2.OnError += _rf2_OnError;
            _rf2.OnOpenCommError = MioApplicationBase.Instance.OnComOpenError;
        }

        private void _rf2_OnError(CardReaderBase.Errors error)
        {
        }

        private void _rf2_OnCardReaded(Card card)
        {
            if (!CheckDuplaPassagem(card.Serial))
                MioApplicationBase.Hardware.CardReaders.CardReaded(_p, card);
        }

        internal override void Start()
        {
            _rf2.Open();
        }

        internal override void Stop()
        {
            _rf2.Close();
        }
    }

    /// <summary>
    /// Takes the port and clear-buffer setting but, unlike CardReader_RF2, forwards every read
    /// without CheckDuplaPassagem.
    /// </summary>
    public class CardReader_Weigand26 : CardReader
    {
        private Weigand26 _Weigand26;

        public CardReader_Weigand26(Periferico p, string porta)
            : base(p)
        {
            _Weigand26 = new Weigand26(porta, MioApplicationBase.GetClearBuffer(p));
            _Weigand26.OnCardReaded += _Weigand26_OnCardReaded;
            _Weigand26.OnError += _Weigand26_OnError;
            _Weigand26.OnOpenCommError = MioApplicationBase.Instance.OnComOpenError;
        }

        private void _Weigand26_OnError(CardReaderBase.Errors error)
        {
        }

        private void _Weigand26_OnCardReaded(Card card)
        {
            MioApplicationBase.Hardware.CardReaders.CardReaded(_p, card);
        }

        internal override void Start()
        {
            _Weigand26.Open();
        }

        internal override void Stop()
        {
            _Weigand26.Close();
        }
    }

    /// <summary>
    /// Drives a HidMifare reader built from the port alone; every read is forwarded.
    /// </summary>
    public class CardReader_RF3A : CardReader
    {
        private HidMifare _HidMifare;

        public CardReader_RF3A(Periferico p, string porta)
            : base(p)
        {
            _HidMifare = new HidMifare(porta);
            _HidMifare.OnCardReaded += _HidMifare_OnCardReaded;
            _HidMifare.OnError += _HidMifare_OnError;
            _HidMifare.OnOpenCommError = MioApplicationBase.Instance.OnComOpenError;
        }

        private void _HidMifare_OnError(CardReaderBase.Errors error)
        {
        }

        private void _HidMifare_OnCardReaded(Card card)
        {
            MioApplicationBase.Hardware.CardReaders.CardReaded(_p, card);
        }

        internal override void Start()
        {
            _HidMifare.Open();
        }

        internal override void Stop()
        {
            _HidMifare.Close();
        }
    }

    /// <summary>
    /// RF3B driver built with the port and clear-buffer setting; its reads are forwarded
    /// unfiltered.
    /// </summary>
    public class CardReader_RF3B : CardReader
    {
        private RF3B _RF3B;

        public CardReader_RF3B(Periferico p, string porta)
            : base(p)
        {
            _RF3B = new RF3B(porta, MioApplicationBase.GetClearBuffer(p));
            _RF3B.OnCardReaded += _RF3B_OnCardReaded;
            _RF3B.OnError += _RF3B_OnError;
            _RF3B.OnOpenCommError = MioApplicationBase.Instance.OnComOpenError;
        }

        private void _RF3B_OnError(CardReaderBase.Errors error)
        {
        }

        private void _RF3B_OnCardReaded(Card card)
        {
            MioApplicationBase.Hardware.CardReaders.CardReaded(_p, card);
        }

        internal override void Start()
        {
            _RF3B.Open();
        }
        internal override void Stop()
        {
            _RF3B.Close();
        }
    }

    /// <summary>
    /// Builds a MioFare driver in its Mio_125 mode with no port argument.
    /// </summary>
    public class CardReader_RF125 : CardReader
    {
        private MioFare _RF125;

        public CardReader_RF125(Periferico p)
            : base(p)
        {
            _RF125 = new MioFare(MioFare.TipoMioFare.Mio_125);
            _RF125.OnCardReaded += _RF125_OnCardReaded;
            _RF125.OnError += _RF125_OnError;
            _RF125.OnOpenCommError = MioApplicationBase.Instance.OnComOpenError;
        }

        private void _RF125_OnError(CardReaderBase.Errors error)
        {
            
        }

        private void _RF125_OnCardReaded(Card card)
        {
            MioApplicationBase.Hardware.CardReaders.CardReaded(_p, card);
        }

        internal override void Start()
        {
            _RF125.Open();
        }

        internal override void Stop()
        {
            _RF125.Close();
        }
    }

    public class CardReader_RF3M : CardReader
    {
        private MioFare _RF3M;

        public CardReader_RF3M(Periferico p)
            : base(p)
        {
            // Uses the same MioFare driver type as CardReader_RF125, here in Mifare mode and also
            // without a port argument.
            _RF3M = new MioFare(MioFare.TipoMioFare.Mifare);
            _RF3M.OnCardReaded += _RF3M_OnCardReaded;
            _RF3M.OnError += _RF3M_OnError;
            _RF3M.OnOpenCommError = MioApplicationBase.Instance.OnComOpenError;
        }

        private void _RF3M_OnError(CardReaderBase.Errors error)
        {

        }

        private void _RF3M_OnCardReaded(Card card)
        {
            MioApplicationBase.Hardware.CardReaders.CardReaded(_p, card);
        }

        internal override void Start()
        {
            _RF3M.Open();
        }

        internal override void Stop()
        {
            _RF3M.Close();
        }
    }

    /// <summary>
    /// Only the card-read event and the port-open handler are wired up; this adapter does not
    /// subscribe to driver errors.
    /// </summary>
    public class CardReader_Kaba : CardReader
    {
        private Kaba _KABA;

        public CardReader_Kaba(Periferico p, string porta)
            : base(p)
        {
            _KABA = new Kaba(porta);
            _KABA.OnCardReaded += _KABA_OnCardReaded;
            _KABA.OnOpenCommError = MioApplicationBase.Instance.OnComOpenError;
        }

        private void _KABA_OnCardReaded(Card card)
        {
            MioApplicationBase.Hardware.CardReaders.CardReaded(_p, card);
        }

        internal override void Start()
        {
            _KABA.Open();
        }
        internal override void Stop()
        {
            _KABA.Close();
        }
    }

    /// <summary>
    /// Uses the port and clear-buffer setting as in CardReader_RF2, with the same
    /// CheckDuplaPassagem filter on each serial.
    /// </summary>
    public class CardReader_PROMAG_MF7 : CardReader
    {
        private PROMAG_MF7 _PROMAG_MF7;

        public CardReader_PROMAG_MF7(Periferico p, string porta)
            : base(p)
        {
            _PROMAG_MF7 = new PROMAG_MF7(porta, MioApplicationBase.GetClearBuffer(p));
            _PROMAG_MF7.OnCardReaded += _PROMAG_MF7_OnCardReaded;
            _PROMAG_MF7.OnError += _PROMAG_MF7_OnError;
            _PROMAG_MF7.OnOpenCommError = MioApplicationBase.Instance.OnComOpenError;
        }

        private void _PROMAG_MF7_OnError(CardReaderBase.Errors error)
        {
        }

        private void _PROMAG_MF7_OnCardReaded(Card card)
        {
            if (!CheckDuplaPassagem(card.Serial))
                MioApplicationBase.Hardware.CardReaders.CardReaded(_p, card);
        }

        internal override void Start()
        {
            _PROMAG_MF7.Open();
        }

        internal override void Stop()
        {
            _PROMAG_MF7.Close();
        }
    }

    public class CardReader_TWM3Legic : CardReader
    {
        private TWM3Legic _TWM3Legic;

        public CardReader_TWM3Legic(Periferico p, string porta)
            : base(p)
        {
            // The second argument is a fixed true flag whose meaning belongs to the TWM3Legic
            // driver.
            _TWM3Legic = new TWM3Legic(porta, true);
            // The handler named _KABA_OnCardReaded is this class's own method and forwards the
            // card the same way as the other adapters.
            _TWM3Legic.OnCardReaded += _KABA_OnCardReaded;
            _TWM3Legic.OnOpenCommError = MioApplicationBase.Instance.OnComOpenError;
        }

        private void _KABA_OnCardReaded(Card card)
        {
            MioApplicationBase.Hardware.CardReaders.CardReaded(_p, card);
        }

        internal override void Start()
        {
            _TWM3Legic.Open();
        }
        internal override void Stop()
        {
            _TWM3Legic.Close();
        }
    }

    /// <summary>
    /// KDE driver built with the port and clear-buffer setting; its reads are forwarded without the
    /// serial filter.
    /// </summary>
    public class CardReader_KDE : CardReader
    {
        private KDE _kde;

        public CardReader_KDE(Periferico p, string porta)
            : base(p)
        {
            _kde = new KDE(porta, MioApplicationBase.GetClearBuffer(p));
            _kde.OnCardReaded += _kde_OnCardReaded;
            _kde.OnError += _kde_OnError;
            _kde.OnOpenCommError = MioApplicationBase.Instance.OnComOpenError;
        }

        private void _kde_OnError(CardReaderBase.Errors error)
        {
        }

        private void _kde_OnCardReaded(Card card)
        {
            MioApplicationBase.Hardware.CardReaders.CardReaded(_p, card);
        }

        internal override void Start()
        {
            _kde.Open();
        }

        internal override void Stop()
        {
            _kde.Close();
        }
    }

    public class CardReader_mPL : CardReader
    {
        private mPL _mPL;

        public CardReader_mPL(Periferico p)
            : base(p)
        {
            // There is no port parameter here: the port is read from the peripheral's Porta
            // property, and the clear-buffer setting comes from the same peripheral.
            _mPL = new mPL(p.Porta, MioApplicationBase.GetClearBuffer(p));
            _mPL.OnCardReaded += _mPL_OnCardReaded;
            _mPL.OnError += _mPL_OnError;
            _mPL.OnOpenCommError = MioApplicationBase.Instance.OnComOpenError;
        }

        private void _mPL_OnError(CardReaderBase.Errors error)
        {
        }

        private void _mPL_OnCardReaded(Card card)
        {
            MioApplicationBase.Hardware.CardReaders.CardReaded(_p, card);
        }

        internal override void Start()
        {
            _mPL.Open();
        }

        internal override void Stop()
        {
            _mPL.Close();
        }
    }

    /// <summary>
    /// Read-only bundle of a reader collection, a sending peripheral and a card, all fixed at
    /// construction and exposed through get-only properties.
    /// </summary>
    internal class CardThread
    {
        /// <summary>
        /// Set once in the constructor and never reassigned; only the properties below read them.
        /// </summary>
        private CardReaders cardReaders;
        private Periferico sender;
        private Card card;

        public CardThread(CardReaders cardReaders, Periferico sender, Card card)
        {
            this.cardReaders = cardReaders;
            this.sender = sender;
            this.card = card;
        }

        public Card Card
        {
            get { return card; }
        }

        public Periferico Sender
        {
            get { return sender; }
        }

        public CardReaders CardReaders
        {
            get { return cardReaders; }
        }
    }

}
