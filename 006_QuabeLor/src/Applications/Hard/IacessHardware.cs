/*
 * Adapts coin and note readers, displays, drawers, card and barcode readers, and a safe to one
 * peripheral model driven by the Perifericos collection. Each Periferico builds at most one device
 * in Fill, chosen by its hardware type. Connect and Disconnect then start or stop that device
 * according to the exact type of the collection object passed in. The money reader adapters
 * forward device events to the application's shared MoneyReaders instance. That instance hands
 * each event to the most recently registered handler only. MoneyReaders also forwards change, safe
 * and MDB calls to its parent collection, and PerBase<T> runs a delegate over the peripherals of
 * one type.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Hardware;
using QuabeLor.Types.Enums2;
using QuabeLor.Hardware.Gavetas;
using QuabeLor.Hardware.Displays;
using QuabeLor.Hardware.MDBGenerico;
using System.Threading;
using QuabeLor.Hardware.NoteReaders;
using QuabeLor.Hardware.Moedeiros;

namespace QuabeLor.Applications.Hard
{
    /// <summary>
    /// Common base for payment readers: subclasses must implement Start and Stop. The base reports
    /// no change hardware, refuses any change request, dispenses zero and treats its activation
    /// code as valid. The MDB switches do nothing unless a subclass overrides them.
    /// </summary>
    public abstract class MoneyReader
    {
        protected Periferico _p;
        /// <summary>
        /// Only initialized here, so the base HardwareDaTroco returns false unless a subclass
        /// overrides the property.
        /// </summary>
        private bool _HardwareDaTroco = false;
        public MoneyReader(Periferico p)
        {
            _p = p;
        }
        internal abstract void Start();
        internal abstract void Stop();
        public virtual bool HardwareDaTroco
        {
            get
            {
                return _HardwareDaTroco;
            }
        }
        public virtual bool GetTemTroco(decimal value)
        {
            return false;
        }
        public virtual decimal DisponibilizarTroco(decimal value)
        {
            return decimal.Zero;
        }
        public virtual void DesactivarMDB()
        {
        }
        public virtual void ActivarMDB()
        {
        }
        /// <summary>
        /// Returning true lets readers without an activation code pass
        /// Periferico.CodigoAtivacaoValido.
        /// </summary>
        public virtual bool CodigoAtivacaoValido
        {
            get
            {
                return true;
            }
        }
    }
    /// <summary>
    /// Facade over the peripheral collection for money handling. It keeps separate handler lists
    /// for money read, money returned and status events.
    /// </summary>
    public class MoneyReaders
    {
        public delegate void EventConnect(object sender, object valor, byte sn);
        public delegate void EventReturned(object sender, object valor);
        public delegate void EventStatus(object sender, object status);
        private Perifericos _parent;
        /// <summary>
        /// Each list can hold several handlers, but dispatch uses only the last one added.
        /// Registering a handler therefore shadows earlier ones until it is removed.
        /// </summary>
        private List<EventConnect> _events;
        private List<EventReturned> _eventsr;
        private List<EventStatus> _eventsstatus;
        internal MoneyReaders(Perifericos parent)
        {
            _parent = parent;
            _events = new List<EventConnect>();
            _eventsr = new List<EventReturned>();
            _eventsstatus = new List<EventStatus>();
        }
        public void StatusCheckActivate(EventStatus StatusReaders_OnMoney)
        {
            _eventsstatus.Add(StatusReaders_OnMoney);
        }
        public void StatusCheckDeactivate(EventStatus StatusReaders_OnMoney)
        {
            _eventsstatus.Remove(StatusReaders_OnMoney);
        }
        /// <summary>
        /// Asks the parent collection to connect this facade before registering the handler.
        /// Periferico.Connect reacts to a MoneyReaders argument by starting its reader.
        /// </summary>
        public void Connect(EventConnect MoneyReaders_OnMoney)
        {
            _parent.Connect(this);
            _events.Add(MoneyReaders_OnMoney);
        }
        public void ConnectReturned(EventReturned Money_OnMoney)
        {
            _eventsr.Add(Money_OnMoney);
        }
        /// <summary>
        /// List.Remove drops the first matching delegate, and nothing happens if the handler was
        /// never added. The parent is asked to disconnect either way.
        /// </summary>
        public void Disconnect(EventConnect MoneyReaders_OnMoney)
        {
            _parent.Disconnect(this);
            _events.Remove(MoneyReaders_OnMoney);
        }
        public void DisconnectReturned(EventReturned Money_OnMoney)
        {
            _eventsr.Remove(Money_OnMoney);
        }
        /// <summary>
        /// Example: with handlers A then B registered, only B runs. After B is removed, A runs
        /// again, and with no handlers the event is dropped silently.
        /// </summary>
        internal void MoneyReaded(object sender, object valor, byte sn)
        {
            int ct= _events.Count -1;
            if (_events.Count > 0)
                _events[_events.Count - 1].Invoke(sender, valor, sn);
        }
        /// <summary>
        /// Same last-handler-wins rule as MoneyReaded, applied to returned-money events.
        /// </summary>
        internal void MoneyReturned(object sender, object valor)
        {
            int ct = _eventsr.Count - 1;
            if (_eventsr.Count > 0)
                _eventsr[_eventsr.Count - 1].Invoke(sender, valor);
        }
        /// <summary>
        /// Status events from note readers follow the same rule: only the newest status handler
        /// sees them.
        /// </summary>
        internal void StatusReaded(object sender, object status)
        {
            if (_eventsstatus.Count > 0)
                _eventsstatus[_eventsstatus.Count - 1].Invoke(sender, status);
        }
        /// <summary>
        /// These change, safe and MDB calls all delegate to the parent collection, which decides
        /// which peripherals take part.
        /// </summary>
        public bool HardwareDaTroco()
        {
            return _parent.HardwareDaTroco();
        }
        public bool GetTemTroco(decimal value)
        {
            return _parent.GetTemTroco(value);
        }

        public decimal DisponibilizarTroco(decimal value)
        {
            return _parent.DisponibilizarTroco(value);
        }

        public Result ProcessarPagamentoCofre(decimal value)
        {
            // This call is logged before it is forwarded.
            CalteviaApplicationBase.Log("ProcessarPagamentoCofre");
            return _parent.ProcessarPagamentoCofre(value);
        }
        public Result ProcessarExtornoCofre(decimal value)
        {
            return _parent.ProcessarExtornoCofre(value);
        }

        public Result CancelaPagamento()
        {
            return _parent.CancelaPagamento();
        }

        public void DesactivarMDB()
        {
            _parent.DesactivarMDB();
        }

        public void ActivarMDB()
        {
            _parent.ActivarMDB();
        }

        /// <summary>
        /// Checks every peripheral in collection order and stops at the first one whose check is
        /// not ok, returning that peripheral's error result. With none failing, the result is ok.
        /// </summary>
        public Result CodigoAtivacaoValido()
        {
            foreach (Periferico p in _parent)
            {
                if (p.CodigoAtivacaoValido().NotOk)
                    return p.CodigoAtivacaoValido();
            }
            return Result.NewOk();
        }
    }
    /// <summary>
    /// Bridges a MoneyMDB device to the shared MoneyReaders, reporting coins, cancellations and
    /// returned change. valorretorno comes from MaxValorDevolucao when Periferico.Fill creates it.
    /// </summary>
    internal class Money_MDB : MoneyReader
    {
        private MoneyMDB _nri;
        public Money_MDB(Periferico p, string porta, decimal valorretorno) : base(p)
        {
            _nri = new MoneyMDB(porta, valorretorno);
            _nri.OnError += new QuabeLor.Hardware.Moedeiros.CoinReaderBase.EventError(_nri_OnError);
            // Assigned rather than added, so this becomes the device's only open-port error
            // handler.
            _nri.OnOpenCommError = CalteviaApplicationBase.Instance.OnComOpenError;
            _nri.OnCoin += new QuabeLor.Hardware.Moedeiros.CoinReaderBase.EventCoin(_nri_OnCoin);
            _nri.OnCancel += new CoinReaderBase.EventCancel(_nri_OnCancel);
            _nri.OnReturned += new MoneyMDB.EventCoin(_nri_OnReturned);
        }

        private void _nri_OnReturned(decimal value)
        {
            CalteviaApplicationBase.Hardware.MoneyReaders.MoneyReturned(_p, value);
        }

        /// <summary>
        /// A cancellation goes through the same MoneyReaded channel as a coin, marked by the value
        /// -1 and serial byte 0. Consumers have to tell it apart by the negative value.
        /// </summary>
        private void _nri_OnCancel()
        {
            decimal valor = -1;
            CalteviaApplicationBase.Hardware.MoneyReaders.MoneyReaded(_p, valor, 0);
        }

        private void _nri_OnCoin(decimal value, byte sn)
        {
            CalteviaApplicationBase.Hardware.MoneyReaders.MoneyReaded(_p, value, sn);
        }

        private bool _nri_OnOpenCommError(string ComName, string ex)
        {
            CalteviaApplicationBase.Log("MDB " + ex);
            return false;
        }

        private void _nri_OnError(QuabeLor.Hardware.Moedeiros.CoinReaderBase.Errors error)
        {
            CalteviaApplicationBase.Log("MDB " + error.ToString());
        }
        /// <summary>
        /// Unlike the base, the change-related members ask the MDB device itself.
        /// </summary>
        public override bool HardwareDaTroco
        {
            get
            {
                return _nri.HardwareDaTroco;
            }
        }
        public override bool GetTemTroco(decimal value)
        {
            return _nri.GetTemTroco(value);
        }
        public override decimal DisponibilizarTroco(decimal value)
        {
            return _nri.DisponibilizarTroco(value);
        }
        /// <summary>
        /// Start activates the device, but Stop only logs. The device stays active until
        /// DesactivarMDB calls Desactivar.
        /// </summary>
        internal override void Start()
        {
            CalteviaApplicationBase.Log("Activar moedeiro MDB");
            _nri.Activar();
        }

        internal override void Stop()
        {
            CalteviaApplicationBase.Log("Parar moedeiro MDB"); 
        }

        public override void ActivarMDB()
        {
            CalteviaApplicationBase.Log("Activar moedeiro MDB 2"); 
            _nri.Activar();
        }

        public override void DesactivarMDB()
        {
            CalteviaApplicationBase.Log("Parar moedeiro MDB 2"); 
            _nri.Desactivar();
        }
    }
    /// <summary>
    /// Adapter for a VtiMatrix note reader: Start opens its port and Stop closes it. Read notes and
    /// state changes are forwarded to the shared MoneyReaders. Activation is not overridden, so
    /// ActivarMDB keeps the base no-op.
    /// </summary>
    internal class NoteReader_vtiMatrix : MoneyReader
    {
        private VtiMatrix _nri;
        public NoteReader_vtiMatrix(Periferico p, string porta)
            : base(p)
        {
            _nri = new VtiMatrix(porta);
            _nri.OnError += new NoteReaderBase.EventError(_nri_OnError);
            _nri.OnOpenCommError = CalteviaApplicationBase.Instance.OnComOpenError;
            _nri.OnNoteReaded += new NoteReaderBase.EventNoteReaded(_nri_OnNoteReaded);
            _nri.OnStateChanged += new NoteReaderBase.EventStateChanged(_nri_OnStateChanged);
        }

        void _nri_OnStateChanged(object state)
        {
            CalteviaApplicationBase.Hardware.MoneyReaders.StatusReaded(_p, state);
        }

        /// <summary>
        /// Device errors are not logged here; an exception is raised inside the reader's error
        /// callback instead.
        /// </summary>
        private void _nri_OnError(NoteReaderBase.Errors error)
        {
            throw new Exception("Erro no Noteiro");
        }

        /// <summary>
        /// Notes carry no serial byte, so 0 is passed.
        /// </summary>
        private void _nri_OnNoteReaded(decimal value)
        {
            CalteviaApplicationBase.Hardware.MoneyReaders.MoneyReaded(_p, value, 0);
        }

        private bool _nri_OnOpenCommError(string ComName, Exception ex)
        {
            throw new Exception("Erro ao abrir Porta do Noteiro");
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
        
    }
    /// <summary>
    /// Adapter for the JCM Wba note reader. The wiring matches NoteReader_vtiMatrix, and this
    /// adapter also overrides both activation switches.
    /// </summary>
    internal class NoteReader_wba : MoneyReader
    {
        private QuabeLor.Hardware.NoteReaders.JCM.Wba _WBA;
        public NoteReader_wba(Periferico p, string porta)
            : base(p)
        {
            _WBA = new QuabeLor.Hardware.NoteReaders.JCM.Wba(porta);
            _WBA.OnError += new NoteReaderBase.EventError(_WBA_OnError);
            _WBA.OnOpenCommError = CalteviaApplicationBase.Instance.OnComOpenError;
            _WBA.OnNoteReaded += new NoteReaderBase.EventNoteReaded(_WBA_OnNoteReaded);
            _WBA.OnStateChanged += new NoteReaderBase.EventStateChanged(_WBA_OnStateChanged);
            // Opening and immediately closing during construction leaves the reader closed until
            // Start opens it again.
            _WBA.Open();
            _WBA.Close();
        }

        void _WBA_OnStateChanged(object state)
        {
            CalteviaApplicationBase.Hardware.MoneyReaders.StatusReaded(_p, state);
        }

        private void _WBA_OnError(NoteReaderBase.Errors error)
        {
            throw new Exception("Erro no Noteiro");
        }

        private void _WBA_OnNoteReaded(decimal value)
        {
            CalteviaApplicationBase.Hardware.MoneyReaders.MoneyReaded(_p, value, 0);
        }

        private bool _WBA_OnOpenCommError(string ComName, Exception ex)
        {
            throw new Exception("Erro ao abrir Porta do Noteiro");
        }
        internal override void Start()
        {
            _WBA.Open();
        }

        internal override void Stop()
        {
            _WBA.Close();
        }

        public override void DesactivarMDB()
        {
            _WBA.Desactivar();
        }

        public override void ActivarMDB()
        {
            _WBA.Activar();
        }

    }
    /// <summary>
    /// Runs a delegate on each element of the parent collection whose runtime type is T or derives
    /// from it, in enumeration order. Other elements are skipped.
    /// </summary>
    public class PerBase<T>
    {
        protected delegate void EventExec(T p);
        protected delegate void EventExec1(T p, object[] param);
        protected Perifericos parent;
        internal PerBase(Perifericos parent)
        {
            this.parent = parent;
        }
        protected void Exec(EventExec method)
        {
            foreach (object per in parent)
            {
                if (per is T)
                {
                    method((T)per);
                }
            }
        }
        /// <summary>
        /// This overload passes the same param array to every matching peripheral.
        /// </summary>
        protected void Exec(EventExec1 method, object[] param)
        {
            foreach (object per in parent)
            {
                if (per is T)
                {
                    method((T)per, param);
                }
            }
        }

    }
    /// <summary>
    /// One configured device at a terminal point. Fill creates at most one of the device fields
    /// below, chosen by Tipo, and the rest stay null. Every method that uses a device first checks
    /// for null and returns a default (false, 0, null or zero) when it is missing.
    /// </summary>
    public class Periferico
    {
        private bool _local;
        private string _codigoAtivacao;
        private long _ID;
        private QuabeLor.Types.Enums2.AccessTypes _io;
        private long _refAcessoPonto;
        private HardwareTipos _Tipo;
        private string _porta = "";

        private CofreHW _cofre;
        private CardReader _cr;
        private MoneyReader _mr;
        private BarCodeReader _bcr;
        private Generic _drawer;
        private MyPos _display;
        private UBIPos _ubidisplay;
        private int _TamanhoDisplay;
        /// <summary>
        /// ID starts at 0 and Porta stays empty until Fill is called.
        /// </summary>
        public Periferico(bool local, HardwareTipos tipo, long refAcessoPonto, QuabeLor.Types.Enums2.AccessTypes io, string codigoAtivacao = "")
        {
            _local = local;
            _ID = 0;
            _Tipo = tipo;
            _refAcessoPonto = refAcessoPonto;
            _io = io;
            _codigoAtivacao = codigoAtivacao;
        }
        public string CodigoAtivacao
        {
            get { return _codigoAtivacao; }
        }
        public long ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        public QuabeLor.Types.Enums2.AccessTypes io
        {
            get { return _io; }
        }

        public long refAcessoPonto
        {
            get { return _refAcessoPonto; }
        }
        public HardwareTipos Tipo
        {
            get { return _Tipo; }
        }

        public string Porta
        {
            get { return _porta; }
            internal set { _porta = value; }
        }
        internal CardReader CardReader
        {
            get { return _cr; }
        }
        internal BarCodeReader BarCodeReader
        {
            get { return _bcr; }
        }
        public Generic Drawer
        {
            get { return _drawer; }
        }
        public MyPos MyPos
        {
            get { return _display; }
        }
        public UBIPos UBIPos
        {
            get { return _ubidisplay; }
        }

        public int TamanhoDisplay
        {
            get { return _TamanhoDisplay; }
        }

        /// <summary>
        /// Only card and barcode readers are started here. Money readers, drawers and displays
        /// start when their collection calls Connect.
        /// </summary>
        internal virtual void Start()
        {
            if (_cr != null)
            {

                _cr.Start();
            }
            if (_bcr != null)
            {
                _bcr.Start();
            }
        }
        internal virtual void Stop()
        {
            if (_cr != null)
                _cr.Stop();
            if (_bcr != null)
                _bcr.Stop();
        }
        /// <summary>
        /// The type test uses exact equality, so a subclass of a collection type would match no
        /// branch. The checks are independent: a Displays argument opens both display kinds when
        /// both exist.
        /// </summary>
        internal virtual void Connect(object hard)
        {
            if (hard.GetType().Equals(typeof(MoneyReaders)) && _mr != null)
            {
                _mr.Start();
            }
            if (hard.GetType().Equals(typeof(CashDrawers)) && _drawer != null)
            {
                _drawer.Open();
            }
            if (hard.GetType().Equals(typeof(Displays)) && _display != null)
            {
                _display.Open();
            }
            if (hard.GetType().Equals(typeof(Displays)) && _ubidisplay != null)
            {
                _ubidisplay.Open();
            }
        }
        /// <summary>
        /// Mirrors Connect: each collection type closes only the device kinds that Connect opened
        /// for it.
        /// </summary>
        internal virtual void Disconnect(object hard)
        {
            if (hard.GetType().Equals(typeof(MoneyReaders)))
            {
                if (_mr != null)
                    _mr.Stop();
            }
            if (hard.GetType().Equals(typeof(CashDrawers)) && _drawer != null)
            {
                _drawer.Close();
            }
            if (hard.GetType().Equals(typeof(Displays)) && _display != null)
            {
                _display.Close();
            }
            if (hard.GetType().Equals(typeof(Displays)) && _ubidisplay != null)
            {
                _ubidisplay.Close();
            }

        }
        /// <summary>
        /// Biomet_F1 counts as a card reader here, although Fill leaves _cr null for it. The pin,
        /// card and fingerprint methods then return their defaults.
        /// </summary>
        internal bool IsCardReader()
        {
            switch (_Tipo)
            {
                case HardwareTipos.CardReader_RFW26:
                case HardwareTipos.CardReader_Magnetico:
                case HardwareTipos.CardReader_RF1A:
                case HardwareTipos.CardReader_RF1B:
                case HardwareTipos.CardReader_RF2:
                case HardwareTipos.CardReader_RF3A:
                case HardwareTipos.CardReader_RF3B:
                case HardwareTipos.CardReader_Caltevia_fare:
                case HardwareTipos.CardReader_Kaba:
                case HardwareTipos.CardReader_CartaoCidadao:
                case HardwareTipos.CardReader_Teclado:
                case HardwareTipos.CardReader_mPL:
                case HardwareTipos.SerialReader_Teclado:
                case HardwareTipos.CardReader_Legic_TWN3:
                case HardwareTipos.CardReader_PROMAG_MF7:
                case HardwareTipos.CardReader_Mini_125:
                case HardwareTipos.CardReader_DiamontBarcode:
                case HardwareTipos.CardReader_HoneyWellBarcode:
                case HardwareTipos.Biomet_F1:
                case HardwareTipos.Biomet_F2:
                case HardwareTipos.Biomet_F3:
                case HardwareTipos.Telecomando:
                    return true;
            }
            return false;
        }
        public bool CheckPinAutenticacao(string pin)
        {
            if (_cr == null)
                return false;
            return _cr.CheckPinAutenticacao(pin);
        }
        public void EjectCartao()
        {
            if (_cr == null)
                return;
            _cr.EjectCartao();
        }
        public QuabeLor.Hardware.Card GetCCInfo()
        {
            if (_cr == null)
                return null;
            return _cr.GetCCInfo();
        }
        public bool CheckPinMorada(string pin)
        {
            if (_cr == null)
                return false;
            return _cr.CheckPinMorada(pin);
        }

        public bool CompareFingerPrint(byte[] p1, byte[] p2)
        {
            if (_cr == null)
                return false;
            return _cr.CompareFingerPrint(p1, p2);
        }

        /// <summary>
        /// Returns 0 when there is no reader. Otherwise the reader matches the probe template of
        /// the given size against the stored FPIList records.
        /// </summary>
        public long CompareFingerPrintList(byte[] ID1, int size, FPIList lista)
        {
            if (_cr == null)
                return 0;
            return _cr.CompareListBio(ID1, size, lista);
        }
        /// <summary>
        /// Each call replaces the device field for this Tipo. Several reader types ignore the port
        /// and are created from the peripheral alone. A Tipo with no case here leaves every device
        /// field null.
        /// </summary>
        public void Fill(string porta)
        {
            _porta = porta;
            switch (_Tipo)
            {
                case HardwareTipos.CardReader_RFW26:
                    _cr = new CardReader_Weigand26(this, porta);
                    break;
                case HardwareTipos.CardReader_Magnetico:
                    _cr = new CardReader_KDE(this, porta);
                    break;
                case HardwareTipos.CardReader_RF1A:
                    _cr = new CardReader_RF1A(this, porta);
                    break;
                case HardwareTipos.CardReader_RF1B:
                    _cr = new CardReader_RF1B(this, porta);
                    break;
                case HardwareTipos.CardReader_RF2:
                    _cr = new CardReader_RF2(this, porta);
                    break;
                case HardwareTipos.CardReader_DiamontBarcode:
                    _cr = new CardReader_DiamontBarCode(this, porta);
                    break;
                case HardwareTipos.CardReader_RF3A:
                    _cr = new CardReader_RF3A(this, porta);
                    break;
                case HardwareTipos.CardReader_RF3B:
                    _cr = new CardReader_RF3B(this, porta);
                    break;
                case HardwareTipos.CardReader_PROMAG_MF7:
                    _cr = new CardReader_PROMAG_MF7(this, porta);
                    break;
                case HardwareTipos.CardReader_Caltevia_fare:
                    _cr = new CardReader_RF3M(this);
                    break;
                case HardwareTipos.CardReader_Mini_125:
                    _cr = new CardReader_RF125(this);
                    break;
                case HardwareTipos.CardReader_HoneyWellBarcode:
                    _cr = new CardReader_HoneyWellBarcode(this);
                    break;
                case HardwareTipos.CardReader_CartaoCidadao:
                    _cr = new CardReader_CartaoCidadao(this);
                    break;
                case HardwareTipos.CardReader_Teclado:
                    _cr = new CardReader_Teclado(this);
                    break;
                case HardwareTipos.CardReader_mPL:
                    _cr = new CardReader_mPL(this);
                    break;
                case HardwareTipos.SerialReader_Teclado:
                    _cr = new SerialReader_Teclado(this);
                    break;
                case HardwareTipos.Biomet_F1:
                    break;
                case HardwareTipos.Biomet_F2:
                    _cr = new BioReader_SFR300(this);
                    break;
                case HardwareTipos.Biomet_F3:
                    _cr = new BioReader_BioMini(this);
                    break;
                case HardwareTipos.CardReader_Kaba:
                    _cr = new CardReader_Kaba(this, porta);
                    break;
                case HardwareTipos.CardReader_Legic_TWN3:
                    _cr = new CardReader_TWM3Legic(this, porta);
                    break;

                // The width passed to the display is also kept in TamanhoDisplay: 20 for
                // Display_v1 and Display_v3, 19 for Display_v2.
                case HardwareTipos.Display_v1:
                    _TamanhoDisplay = 20;
                    _display = new MyPos(porta, _TamanhoDisplay);
                    break;
                case HardwareTipos.Display_v2:
                    _TamanhoDisplay = 19;
                    _display = new MyPos(porta, _TamanhoDisplay);
                    break;
                case HardwareTipos.Display_v3:
                    _TamanhoDisplay = 20;
                    _ubidisplay = new UBIPos(porta, _TamanhoDisplay);
                    break;

                case HardwareTipos.Moedeiro_v1:
                    _mr = new CoinReader_NRI(this, porta);
                    break;
                case HardwareTipos.Moedeiro_v4A:
                    _mr = new CoinReader_NRI4A(this, porta);
                    break;
                case HardwareTipos.Moedeiro_EMP800:
                    _mr = new CoinReader_EMP800(this, porta, _codigoAtivacao);
                    break;
                case HardwareTipos.Noteiro_v1:
                    _mr = new NoteReader_vtiMatrix(this, porta);
                    break;
                case HardwareTipos.Money_MDB:
                    // The MDB reader receives the application's maximum refund value at creation
                    // time.
                    _mr = new Money_MDB(this, porta, CalteviaApplicationBase.Instance.MaxValorDevolucao());
                    break;
                case HardwareTipos.Noteiro_v2:
                    _mr = new NoteReader_wba(this, porta);
                    break;

                case HardwareTipos.Gaveta_v1:
                    _drawer = new Generic();
                    break;

                case HardwareTipos.BarCodeReader_DiamondD531:
                    _bcr = new BarCodeReader_DiamondD531(this, porta);
                    break;
                case HardwareTipos.BarCodeReader_Magelan:
                    _bcr = new BarCodeReader_Magelan(this, porta);
                    break;
                case HardwareTipos.BarCodeReader_Teclado:
                    _bcr = new BarCodeReader_Teclado(this, porta);
                    break;

                case HardwareTipos.Telecomando:
                    _cr = new CardReader_Telecomando(this, porta);
                    break;

                case HardwareTipos.Cofre:
                    _cofre = new CofreHW(this, porta);
                    break;

            }
        }
        /// <summary>
        /// Acts only when called by the CashDrawers collection. nome is passed to AbrirGaveta.
        /// </summary>
        internal void OpenDrawer(object hard, string nome) // Só gaveta
        {
            if (hard.GetType().Equals(typeof(CashDrawers)))
            {
                if (_drawer != null)
                    _drawer.AbrirGaveta(nome);
            }
        }
        internal void ClearScreen(object hard) // Só display
        {
            if (hard.GetType().Equals(typeof(Displays)))
            {
                if (_display != null)
                    _display.ClearScreen();
                if (_ubidisplay != null)
                    _ubidisplay.ClearScreen();
            }
        }
        internal void WriteLine1(object hard, string s) // Só display
        {
            if (hard.GetType().Equals(typeof(Displays)))
            {
                if (_display != null)
                    _display.WriteLine1(s);
                if (_ubidisplay != null)
                    _ubidisplay.WriteLine1(s);
            }
        }
        internal void WriteLine2(object hard, string s) // Só display
        {
            if (hard.GetType().Equals(typeof(Displays)))
            {
                if (_display != null)
                    _display.WriteLine2(s);
                if (_ubidisplay != null)
                    _ubidisplay.WriteLine2(s);
            }
        }
        /// <summary>
        /// The drawer's Active state is reported only to the CashDrawers collection. Every other
        /// caller gets false.
        /// </summary>
        internal bool IsOpened(object hard) // Só para Gaveta
        {
            if (hard.GetType().Equals(typeof(CashDrawers)))
            {
                if (_drawer != null)
                    return _drawer.Active;
            }
            return false;
        }
        /// <summary>
        /// Only the Displays collection gets an answer: true when either display kind exists.
        /// </summary>
        internal bool Existe(object hard)
        {
            if (hard.GetType().Equals(typeof(Displays)))
            {
                return _display != null || _ubidisplay != null;
            }
            return false;
        }

        internal bool HardwareDaTroco()
        {
            if (_mr != null)
                if (_mr.HardwareDaTroco)
                    return true;

            return false;
        }

        /// <summary>
        /// Checks run in order: change capability, reader present, then non-zero value. For
        /// example, a value of 0 returns false without asking the device.
        /// </summary>
        internal bool GetTemTroco(decimal value)
        {
            if (!HardwareDaTroco())
                return false;

            if (_mr == null)
                return false;

            if (value == decimal.Zero)
                return false;

            return _mr.GetTemTroco(value);
        }

        /// <summary>
        /// Dispenses only after GetTemTroco passes. A reader without change hardware, or a zero
        /// value, yields decimal.Zero.
        /// </summary>
        internal decimal DisponibilizarTroco(decimal value)
        {
            if (!GetTemTroco(value))
                return decimal.Zero;

            if (_mr == null)
                return decimal.Zero;

            return _mr.DisponibilizarTroco(value);
        }

        /// <summary>
        /// With no safe configured this returns null rather than an error Result, so callers must
        /// handle null. The refund and cancel methods below do the same.
        /// </summary>
        internal Result ProcessarPagamentoCofre(decimal value)
        {
            if (_cofre == null)
                return null as Result;

            return _cofre.ProcessaPagamento(value);
        }
        internal Result ProcessarExtornoCofre(decimal value)
        {
            if (_cofre == null)
                return null as Result;


            return _cofre.ExtornoPagamento(value);
        }

        internal Result CancelaPagamento()
        {
            if (_cofre == null)
                return null as Result;

            return _cofre.CancelaPagamento();
        }

        /// <summary>
        /// The return value says only whether a reader exists. The call still returns true when the
        /// reader's override is the base no-op.
        /// </summary>
        internal bool DesactivarMDB()
        {
            if (_mr == null)
                return false;

            _mr.DesactivarMDB();
            return true;
        }

        internal bool ActivarMDB()
        {
            if (_mr == null)
                return false;

            _mr.ActivarMDB();
            return true;
        }

        /// <summary>
        /// Waits roughly conta × 100 ms, pumping Windows Forms messages every 100 ms. For example,
        /// conta = 5 waits about half a second, and conta ≤ 0 returns at once.
        /// </summary>
        private void SleepWithEvents(int conta)
        {
            int cont = 0;
            while (cont < conta)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(100);
                cont++;
            }
        }



        /// <summary>
        /// Only money readers are checked, and the error message names the hardware type.
        /// Peripherals without a reader always pass.
        /// </summary>
        public Result CodigoAtivacaoValido()
        {
            if (_mr != null && !_mr.CodigoAtivacaoValido)
                return Result.Error("Código de ativação inválido para o hardware " + _Tipo.ToString());

            return Result.NewOk();
        }
    }
}
