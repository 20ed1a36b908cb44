/*
 * Holds the configured peripherals and fans each hardware call out to all of them, stopping at the
 * first peripheral that answers for queries such as Existe, GetTemTroco or
 * ProcessarPagamentoCofre. It also keeps four typed sub-collections built with this list, and
 * helpers that find a peripheral by HardwareTipos value. Start fills the list from the application
 * when it is empty and then starts every peripheral. The two reader classes at the end wrap a
 * device source and forward accepted cards to the application-wide CardReaders collection.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Hardware;
using QuabeLor.Hardware.CardReaders;
using QuabeLor.Types;
using System.Web.Security;
using QuabeLor.Security;

namespace QuabeLor.Applications.Hard
{

    public class Perifericos : List<Periferico>
    {
        protected MioApplicationBase _app;
        private CardReaders _cardReaders;
        private CashDrawers _cashDrawers;
        private Displays _displays;
        private MoneyReaders _moneyReaders;

        internal Perifericos( MioApplicationBase app )
        {
            this._app = app;
            this._cardReaders = new CardReaders( this );
            this._cashDrawers = new CashDrawers( this );
            this._displays = new Displays( this );
            this._moneyReaders = new MoneyReaders( this );
        }

        internal virtual void Start()
        {
            // Loading happens only when the list is empty, so calling Start again on a filled list
            // does not load a second time.
            if( this.Count == 0 )
                this._app.HardwareInitList();

            foreach( Periferico p in this )
                p.Start();
        }

        internal virtual void Stop()
        {
            foreach( Periferico p in this )
                p.Stop();
        }

        /// <summary>
        /// Forwards the same hardware object to every peripheral with no early exit; the drawer and
        /// display methods below follow the same pattern.
        /// </summary>
        internal virtual void Connect( Object hard )
        {
            foreach( Periferico p in this )
                p.Connect( hard );
        }

        internal virtual void Disconnect( Object hard )
        {
            foreach( Periferico p in this )
                p.Disconnect( hard );
        }

        public CardReaders CardReaders { get { return _cardReaders; } }
        public CashDrawers CashDrawers { get { return _cashDrawers; } }
        public Displays Displays { get { return _displays; } }
        public MoneyReaders MoneyReaders { get { return _moneyReaders; } }

        internal bool HardwareDaTroco()
        {
            // True as soon as any peripheral reports it; false for an empty list.
            foreach( Periferico p in this )
                if( p.HardwareDaTroco() )
                    return true;
            return false;
        }

        internal void OpenDrawer( Object hard, string nome )
        {
            foreach( Periferico p in this )
                p.OpenDrawer( hard, nome );
        }

        internal void ClearScreen( Object hard )
        {
            foreach( Periferico p in this )
                p.ClearScreen( hard );
        }

        internal void WriteLine1( Object hard, String s )
        {
            foreach( Periferico p in this )
                p.WriteLine1( hard, s );
        }

        internal void WriteLine2( Object hard, string s )
        {
            foreach( Periferico p in this )
                p.WriteLine2( hard, s );
        }

        internal bool IsOpened( Object hard )
        {
            foreach( Periferico p in this )
                if( p.IsOpened( hard ) )
                    return true;
            return false;
        }

        /// <summary>
        /// The hard argument is not passed on; the first peripheral with a nonzero TamanhoDisplay
        /// wins, and 0 means none reported one.
        /// </summary>
        internal int TamanhoDisplay( Object hard )
        {
            int retorno = 0;
            foreach( Periferico p in this )
            {
                retorno = p.TamanhoDisplay;
                if( retorno != 0 )
                    return retorno;
            }

            return retorno;
        }

        internal bool Existe( Object hard )
        {
            foreach( Periferico p in this )
                if( p.Existe( hard ) )
                    return true;
            return false;
        }

        /// <summary>
        /// Nine listed HardwareTipos values count here, and a single matching peripheral is enough.
        /// </summary>
        public bool ExisteMoneyReaders()
        {
            foreach( Periferico p in this )
            {
                switch( p.Tipo )
                {
                    case HardwareTipos.Moedeiro_v1:
                    case HardwareTipos.Moedeiro_v4A:
                    case HardwareTipos.Moedeiro_EMP800:
                    case HardwareTipos.Noteiro_v1:
                    case HardwareTipos.Noteiro_v2:
                    case HardwareTipos.NewHardwareServer:
                    case HardwareTipos.TPA:
                    case HardwareTipos.Money_MDB:
                    case HardwareTipos.TPAIngenico:
                        return true;
                }
            }
            return false;
        }

        public Periferico GetQRCode( string sysid )
        {
            foreach( Periferico p in this )
                if( p.Tipo == HardwareTipos.QR_Code )
                {
                    // Each QR_Code peripheral is checked against 99 candidate codes, one per i
                    // from 1 to 99, each built by hashing the system ID, the numeric type and i
                    // with a constant suffix; the first peripheral whose CodigoAtivacao equals any
                    // candidate is returned.
                    for( int i = 1; i < 100; i++ )
                    {
                        string codigo = HardwareCode.GerarCodigoAtivacao( HardwareCode.GerarMD5( String.Format( "{0}{1}{2}", sysid, (int)p.Tipo, i ) + "ACTIVATION_SALT_PLACEHOLDER" ) );
                        if( p.CodigoAtivacao.Equals( codigo ) )
                            return p;
                    }
                }

            return null;
        }

        public Periferico GetCardReader()
        {
            // Returns the first peripheral of any listed reader type; QR_Code is included, so a QR
            // reader earlier in the list comes back ahead of a card reader.
            foreach( Periferico p in this )
                if( p.Tipo == HardwareTipos.BarCodeReader_DiamondD531 ||
                    p.Tipo == HardwareTipos.BarCodeReader_Magelan ||
                    p.Tipo == HardwareTipos.BarCodeReader_Teclado ||
                    p.Tipo == HardwareTipos.CardReader_CartaoCidadao ||
                    p.Tipo == HardwareTipos.CardReader_DiamontBarcode ||
                    p.Tipo == HardwareTipos.CardReader_HoneyWellBarcode ||
                    p.Tipo == HardwareTipos.CardReader_Kaba ||
                    p.Tipo == HardwareTipos.CardReader_Legic_TWN3 ||
                    p.Tipo == HardwareTipos.CardReader_Magnetico ||
                    p.Tipo == HardwareTipos.CardReader_Mini_125 ||
                    p.Tipo == HardwareTipos.CardReader_Caltevia_fare ||
                    p.Tipo == HardwareTipos.CardReader_PROMAG_MF7 ||
                    p.Tipo == HardwareTipos.CardReader_RF1A ||
                    p.Tipo == HardwareTipos.CardReader_RF1B ||
                    p.Tipo == HardwareTipos.CardReader_RF2 ||
                    p.Tipo == HardwareTipos.CardReader_RF3A ||
                    p.Tipo == HardwareTipos.CardReader_RF3B ||
                    p.Tipo == HardwareTipos.CardReader_RFW26 ||
                    p.Tipo == HardwareTipos.CardReader_Teclado ||
                    p.Tipo == HardwareTipos.QR_Code
                  )
                    return p;

            return null;
        }

        /// <summary>
        /// Only the first CardReader_CartaoCidadao peripheral is asked; null when there is none.
        /// </summary>
        public Hardware.Card GetInfoCartaoCidadao()
        {
            foreach( Periferico p in this )
                switch( p.Tipo )
                {
                    case HardwareTipos.CardReader_CartaoCidadao:
                        return p.GetCCInfo();
                }

            return null;
        }

        public bool ExisteCartaoCidadao()
        {
            foreach( Periferico p in this )
                switch( p.Tipo )
                {
                    case HardwareTipos.CardReader_CartaoCidadao:
                        return true;
                }

            return false;
        }

        internal bool GetTemTroco( decimal value )
        {
            foreach( var p in this )
                if( p.GetTemTroco( value ) )
                    return true;

            return false;
        }

        /// <summary>
        /// The first positive amount from a peripheral is the result; zero or negative answers move
        /// on to the next, and 0 means none provided any.
        /// </summary>
        internal decimal DisponibilizarTroco( decimal value )
        {
            foreach( var p in this )
            {
                decimal r = p.DisponibilizarTroco( value );
                if( r > 0 )
                    return r;
            }

            return 0;
        }

        /// <summary>
        /// A null result means that peripheral did not handle the payment; the first non-null
        /// result is returned whatever it holds, and when none handles it the call returns an Ok
        /// result.
        /// </summary>
        internal Result ProcessarPagamentoCofre( decimal value )
        {
            foreach( var p in this )
            {
                var r = p.ProcessarPagamentoCofre( value );
                if( r != null )
                    return r;
            }

            return Result.NewOk( );
        }

        /// <summary>
        /// Same first-non-null rule as ProcessarPagamentoCofre, with an Ok result when no
        /// peripheral answers.
        /// </summary>
        internal Result ProcessarExtornoCofre( decimal value )
        {
            foreach( var p in this )
            {
                var r = p.ProcessarExtornoCofre( value );
                if( r != null )
                    return r;
            }

            return Result.NewOk( );
        }

        /// <summary>
        /// Same first-non-null rule, so an empty list or no answering peripheral gives an Ok
        /// result.
        /// </summary>
        internal Result CancelaPagamento()
        {
            foreach( var p in this )
            {
                var r = p.CancelaPagamento( );
                if( r != null )
                    return r;
            }

            return Result.NewOk( );
        }

        /// <summary>
        /// Every peripheral is told, with no early exit; ActivarMDB below does the same.
        /// </summary>
        internal void DesactivarMDB()
        {
            foreach( var p in this )
            {
                p.DesactivarMDB( );
            }
        }

        internal void ActivarMDB()
        {
            foreach( var p in this )
            {
                p.ActivarMDB( );
            }
        }

        /// <summary>
        /// Leitores cujas leituras não trazem o serial do chip (o número chega como teclado ou Wiegand).
        /// </summary>
        public static class TipoPeriferico
        {
            /// <summary>
            /// Constants alias HardwareTipos values, so comparing against them is the same as
            /// comparing against the aliased type.
            /// </summary>
            public const HardwareTipos CardReader_RF = HardwareTipos.CardReader_RFW26;
            public const HardwareTipos CardReader_USB = HardwareTipos.CardReader_Teclado;
            public const HardwareTipos CardReader_Serial = HardwareTipos.SerialReader_Teclado;
        }
    }

    /// <summary>
    /// Card reader backed by a Telecomando on the given port; Start and Stop open and close that
    /// device.
    /// </summary>
    public class CardReader_Telecomando : CardReader
    {
        private Telecomando _Telecomando;

        public CardReader_Telecomando( Periferico p, String porta )
            : base( p )
        {
            _Telecomando = new Telecomando( porta );
            _Telecomando.OnCardReaded += new CardReaderBase.EventCardReaded( _rf2_OnCardReaded );
            _Telecomando.OnError += new CardReaderBase.EventError( _rf2_OnError );
            // Assignment replaces any open-error handler already set on the device instead of
            // adding to it.
            _Telecomando.OnOpenCommError = MioApplicationBase.Instance.OnComOpenError;
        }

        private void _rf2_OnError( CardReaderBase.Errors error )
        {
            throw new Exception( "The method or operation is not implemented." );
        }

        private void _rf2_OnCardReaded( Hardware.Card card )
        {
            // A card is forwarded only when CheckDuplaPassagem returns false for its serial;
            // otherwise the read is dropped.
            if( !CheckDuplaPassagem( card.Serial ) )
                MioApplicationBase.Hardware.CardReaders.CardReaded( this._p, card );
        }

        internal override void Start()
        {
            _Telecomando.Open();
        }

        internal override void Stop()
        {
            _Telecomando.Close();
        }
    }

    /// <summary>
    /// Builds cards from text delivered by a CartaoTecladoReader created with "%"; Start and Stop
    /// do nothing, so reads reach the application regardless of them.
    /// </summary>
    public class SerialReader_Teclado : CardReader
    {
        CartaoTecladoReader _ct;

        public SerialReader_Teclado( Periferico p )
            : base( p )
        {
            _ct = new CartaoTecladoReader( "%" );
            _ct.OnCartaoTecladoRead += new CartaoTecladoReader._OnCartaoTecladoRead( _ct_OnCartaoTecladoRead );
        }

        /// <summary>
        /// Unlike CardReader_Telecomando, there is no duplicate check: every buffer becomes a card
        /// passed to the shared CardReaders collection.
        /// </summary>
        void _ct_OnCartaoTecladoRead( string buffer )
        {
            Hardware.Card c = new Hardware.Card( buffer );
            MioApplicationBase.Hardware.CardReaders.CardReaded( this._p, c );
        }

        internal override void Start()
        {
        }

        internal override void Stop()
        {
        }
    }

}
