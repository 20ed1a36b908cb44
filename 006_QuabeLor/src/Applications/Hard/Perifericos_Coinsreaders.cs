/*
 * Adapts three coin-acceptor drivers to the application's MoneyReader base class. Each adapter
 * creates its driver in the constructor and assigns the application-wide port-open failure
 * handler. Each reported coin value and its byte go to
 * MioApplicationBase.Hardware.MoneyReaders.MoneyReaded with the base class's peripheral. Start and
 * Stop open and close the driver.
 */
using System;
using QuabeLor.Hardware.Moedeiros;
using QuabeLor.Hardware;

namespace QuabeLor.Applications.Hard
{
    /// <summary>
    /// Besides Start and Stop, this NRI4A adapter overrides DesactivarMDB and ActivarMDB, mapping
    /// them to the driver's Desactivar and Activar.
    /// </summary>
    internal class CoinReader_NRI4A : MoneyReader
    {
        private NRI4A _nri;        

        public CoinReader_NRI4A(Periferico p, string porta)
            : base (p)
        {
            _nri = new NRI4A(porta);
            _nri.OnError += _nri_OnError;
            _nri.OnOpenCommError = MioApplicationBase.Instance.OnComOpenError;
            _nri.OnCoin += new CoinReaderBase.EventCoin(_nri_OnCoin);
        }

        void _nri_OnCoin(decimal value, byte sn)
        {
            MioApplicationBase.Hardware.MoneyReaders.MoneyReaded(_p, value, sn);
        }

        private bool _nri_OnOpenCommError(string ComName, Exception ex)
        {
            return false;
        }

        private void _nri_OnError(CoinReaderBase.Errors error)
        {
            
        }

        internal override void Start()
        {
            _nri.Open();
        }
        internal override void Stop()
        {
            _nri.Close();
        }

        public override void DesactivarMDB()
        {
            _nri.Desactivar();
        }

        public override void ActivarMDB()
        {
            _nri.Activar();
        }
    }

    /// <summary>
    /// Plain NRI adapter without MDB overrides, so those calls use the MoneyReader base behaviour.
    /// </summary>
    internal class CoinReader_NRI : MoneyReader
    {
        private NRI _nri;

        public CoinReader_NRI(Periferico p, string porta)
            : base(p)
        {
            _nri = new NRI(porta);
            _nri.OnError += _nri_OnError;
            _nri.OnOpenCommError = MioApplicationBase.Instance.OnComOpenError;
            _nri.OnCoin += new CoinReaderBase.EventCoin(_nri_OnCoin);
        }

        void _nri_OnCoin(decimal value, byte sn)
        {
            MioApplicationBase.Hardware.MoneyReaders.MoneyReaded(_p, value, sn);
        }

        private void _nri_OnError(CoinReaderBase.Errors error)
        {
        }

        internal override void Start()
        {
            _nri.Open();
        }
        internal override void Stop()
        {
            _nri.Close();
        }
    }

    internal class CoinReader_EMP800 : MoneyReader
    {
        private EMP800 _EMP800;

        /// <summary>
        /// Returns false when no driver object exists; otherwise it reports the driver's own check
        /// of the activation code given to the constructor.
        /// </summary>
        public override bool CodigoAtivacaoValido
        {
            get
            {
                if (_EMP800 != null)
                    return _EMP800.CodigoAtivacaoValido;

                return false;
            }
        }

        /// <summary>
        /// The activation code goes straight to the EMP800 driver together with the port.
        /// </summary>
        public CoinReader_EMP800(Periferico periferico, string porta, string codigoAtivacao)
            : base(periferico)
        {
            _EMP800 = new EMP800(porta, codigoAtivacao);            
            _EMP800.OnOpenCommError = MioApplicationBase.Instance.OnComOpenError;
            _EMP800.OnError += _EMP800_OnError;
            _EMP800.OnCoin += _EMP800_OnCoin;
        }

        private void _EMP800_OnCoin(decimal value, byte sn)
        {
            MioApplicationBase.Hardware.MoneyReaders.MoneyReaded(_p, value, sn);
        }

        private void _EMP800_OnError(CoinReaderBase.Errors error)
        {
            
        }

        internal override void Start()
        {
            _EMP800.Open();
        }

        internal override void Stop()
        {
            _EMP800.Close();
        }


        /// <summary>
        /// Only deactivation is overridden here; ActivarMDB keeps the base-class behaviour for this
        /// reader.
        /// </summary>
        public override void DesactivarMDB()
        {
            _EMP800.Desactivar();
        }
    }
    
}
