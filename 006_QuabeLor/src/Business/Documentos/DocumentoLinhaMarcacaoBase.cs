/*
 * Wraps a document line and exposes its booking data as properties that read and write the line's
 * own fields, so the wrapper keeps no copy of them. That data covers user, meal period, canteen,
 * bus pass, zone and period, start and end dates, and weekdays. Bus pass, zone and period records
 * are created through abstract factory methods, loaded by their reference and cached in private
 * fields. CanIntegar checks, by product type, that the references a booking needs are set before
 * the line is integrated. It returns an IntegracaoResult whose first failing check decides the
 * error.
 */
using System;
using QuabeLor.Business.Autocarros.Data;

using QuabeLor.Business.Documentos.Integracoes;
using QuabeLor.Business.Autocarros;
using System.Data;
using QuabeLor.Types;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Documentos.Tipos;
using QuabeLor.Data;
using QuabeLor.Strings;

namespace QuabeLor.Business.Documentos
{
    public abstract class DocumentoLinhaMarcacaoBase
    {

        /// <summary>
        /// The wrapped line, which every property below reads and writes through; the constructor
        /// writes to it at once, so a null parent fails at construction.
        /// </summary>
        protected ItblDocumentoLinha _parent;

        /// <summary>
        /// Subclasses supply empty record objects; the Get methods below call Select on them to
        /// load a record by its reference.
        /// </summary>
        public abstract Autocarros.Data.ItblBusPasse NewBusPasse();

        public abstract Autocarros.Data.ItblBusZona NewBusZona();

        public abstract Autocarros.Data.ItblBusPeriodo NewBusPeriodo();

        /// <summary>
        /// Building the wrapper overwrites the line's booking fields with defaults: references
        /// zero, booking inactive, start and end set to the current time, and all seven weekdays
        /// on. Any values the line held before are replaced.
        /// </summary>
        public DocumentoLinhaMarcacaoBase(ItblDocumentoLinha parent)
        {
            _parent = parent;

            refUtilizador = 0;
            refPeriodo = 0;
            refRefeitorio = 0;
            
            // This writes the same field as Active, so the booking starts switched off.
            MarcacaoAutomatica = false;
            // Inicio and Fim each read DateTime.Now separately, so they can differ by a few ticks.
            Inicio = DateTime.Now;
            Fim = DateTime.Now;

            Dom = true;
            Seg = true;
            Ter = true;
            Qua = true;
            Qui = true;
            Sex = true;
            Sab = true;
        }

        public long refUtilizador
        {
            get { return _parent.refUtilizador; }
            set { _parent.refUtilizador = value; }
        }

        public long refPeriodo
        {
            get
            {
                return _parent.refPeriodo;
            }
            set
            {
                _parent.refPeriodo = value;
            }
        }

        public long refRefeitorio
        {
            get
            {
                return _parent.refRefeitorio;
            }
            set
            {
                _parent.refRefeitorio = value;
            }
        }

        public long refBusZona
        {
            get
            {
                return _parent.refBusZona;
            }
            set
            {
                _parent.refBusZona = value;
            }
        }

        /// <summary>
        /// Cache for GetBusZona; it stays null until a Select succeeds.
        /// </summary>
        ItblBusZona _buszona;
        internal ItblBusZona GetBusZona()
        {
            if (_buszona == null)
            {
                _buszona = NewBusZona();
                // If Select finds nothing, the field goes back to null and the method returns
                // null, so the next call tries again; a successful load is kept for the life of
                // this wrapper.
                if (!_buszona.Select(refBusZona))
                    _buszona = null;
            }
            return _buszona;
        }

        public bool Active
        {
            get { return _parent.MarcacaoActiva; }
            set { _parent.MarcacaoActiva = value; }
        }

        /// <summary>
        /// Alias of Active: both read and write the line's MarcacaoActiva field, so setting one
        /// changes the other.
        /// </summary>
        public bool MarcacaoAutomatica
        {
            get { return Active; }
            set { Active = value; }
        }

        public  DateTime Inicio
        {
            get
            {
                return _parent.MarcacaoInicio;
            }
            set
            {
                _parent.MarcacaoInicio = value;
            }
        }

        public  DateTime Fim
        {
            get
            {
                return _parent.MarcacaoFim;
            }
            set
            {
                _parent.MarcacaoFim = value;
            }
        }

        public WeekBool Week {
            // Builds a new WeekBool on each read from the current day flags, passed in
            // Sunday-first order.
            get { return new WeekBool(Dom, Seg, Ter, Qua, Qui, Sex, Sab); }
        }

        public bool Seg
        {
            get
            {
                return _parent.MarcacaoSeg;
            }
            set
            {
                _parent.MarcacaoSeg = value;
            }
        }
        public bool Ter
        {
            get { return _parent.MarcacaoTer; }
            set { _parent.MarcacaoTer = value; }
        }
        public bool Qua
        {
            get { return _parent.MarcacaoQua; }
            set { _parent.MarcacaoQua = value; }
        }
        public bool Qui
        {
            get { return _parent.MarcacaoQui; }
            set { _parent.MarcacaoQui = value; }
        }
        public bool Sex
        {
            get { return _parent.MarcacaoSex; }
            set { _parent.MarcacaoSex = value; }
        }
        public bool Sab
        {
            get { return _parent.MarcacaoSab; }
            set { _parent.MarcacaoSab = value; }
        }
        public bool Dom
        {
            get { return _parent.MarcacaoDom; }
            set { _parent.MarcacaoDom = value; }
        }

        public long refBusPasse
        {
            get
            {
                return _parent.refBusPasse;
            }
            set
            {
                _parent.refBusPasse = value;
            }
        }

        private ItblBusPasse _busPasse;
        /// <summary>
        /// Loads and caches the pass in the same way as GetBusZona, returning null when refBusPasse
        /// selects nothing.
        /// </summary>
        public ItblBusPasse GetBusPasse()
        {
            if (_busPasse == null)
            {
                _busPasse = NewBusPasse();
                if (!_busPasse.Select(refBusPasse))
                    _busPasse = null;
            }
            return _busPasse;
        }

        private ItblBusPeriodo _busPeriodo;
        public long refBusPeriodo
        {
            get
            {
                return _parent.refBusPeriodo;
            }
            set
            {
                _parent.refBusPeriodo = value;
            }
        }
        /// <summary>
        /// Loads and caches the bus period in the same way as GetBusZona, returning null when
        /// refBusPeriodo selects nothing.
        /// </summary>
        public ItblBusPeriodo GetBusPeriodo()
        {
            if (_busPeriodo == null)
            {
                _busPeriodo = NewBusPeriodo();
                if (!_busPeriodo.Select(refBusPeriodo))
                    _busPeriodo = null;
            }
            return _busPeriodo;
        }

        /// <summary>
        /// Goes through the line's business object, and the result may be null; CanIntegar treats a
        /// null product as an error.
        /// </summary>
        public ItblProduto GetProduto()
        {
            return _parent.GetBusiness().GetProduto();
        }

        /// <summary>
        /// Bookings that are not automatic pass at once, whatever the product. Otherwise the
        /// product's type picks a check: plain products always pass, while meals, extensions and
        /// bus tickets test their required references. Any other type fails with
        /// Linha_ProdutoTipoDesconhecido.
        /// </summary>
        public virtual IntegracaoResult CanIntegar()
        {
            if (!MarcacaoAutomatica)
                return IntegracaoResult.Ok();

            ItblProduto prod = _parent.GetBusiness().GetProduto();
            if (prod == null)
                return IntegracaoResult.Linha_ProdutoNull();

            switch (prod.GetBusiness().Tipo)
            {
                case ProdutoTipos.Produto:
                    return IntegracaoResult.Ok();
                case ProdutoTipos.Refeicao:
                    return CanIntegarRefeicao();
                case ProdutoTipos.Prolongamento:
                    return CanIntegarProlongamento();
                case ProdutoTipos.Bus_Ticket:
                    return CanIntegarBus();
                default:
                    return IntegracaoResult.Linha_ProdutoTipoDesconhecido();
            }
        }
        
        protected virtual IntegracaoResult CanIntegarProduto()
        {
            return IntegracaoResult.Ok();
        }

        /// <summary>
        /// Checks run in the order period, user, canteen, and the first zero reference decides the
        /// result. For example, refPeriodo 0 with refUtilizador 0 gives Linha_MarcacaoPeriodoNull.
        /// </summary>
        protected virtual IntegracaoResult CanIntegarRefeicao()
        {
            if (refPeriodo == 0)
                return IntegracaoResult.Linha_MarcacaoPeriodoNull();

            if (refUtilizador == 0)
                return IntegracaoResult.Linha_MarcacaoUtilizadorNull();

            if (refRefeitorio == 0)
                return IntegracaoResult.Linha_MarcacaoRefeitorioNull();

            return IntegracaoResult.Ok();
        }

        /// <summary>
        /// Extensions need only a user.
        /// </summary>
        protected virtual IntegracaoResult CanIntegarProlongamento()
        {
            if (refUtilizador == 0)
                return IntegracaoResult.Linha_MarcacaoUtilizadorNull();

            return IntegracaoResult.Ok();
        }

        /// <summary>
        /// Bus bookings need pass, bus period and user, in that order. A missing bus period reports
        /// the same Linha_MarcacaoPeriodoNull as a meal with no period.
        /// </summary>
        protected virtual IntegracaoResult CanIntegarBus()
        {
            if (refBusPasse == 0)
                return IntegracaoResult.Linha_MarcacaoBusPasseNull();

            if (refBusPeriodo == 0)
                return IntegracaoResult.Linha_MarcacaoPeriodoNull();

            if (refUtilizador == 0)
                return IntegracaoResult.Linha_MarcacaoUtilizadorNull();

            return IntegracaoResult.Ok();
        }

        internal IntegracaoResult IntegrarBus(ItblDocumento doc, ItblDocumentoLinha line)
        {
            return null;
        }

        /// <summary>
        /// Returns null when the bus period cannot be loaded or has no business object. Because
        /// GetBusPeriodo caches, the three calls here load the record at most once after it is
        /// found.
        /// </summary>
        public DatePeriodActive GetDatePeriodActive()
        {

            if (GetBusPeriodo() == null)
                return null;
            if (GetBusPeriodo().GetBusiness() == null)
                return null;

            return GetBusPeriodo().GetBusiness().GetDatePeriodActive();

        }
    }
}
