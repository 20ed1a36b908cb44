/*
 * Models a point-of-sale session. A session owns a list of lines, and each line records one item
 * being sold with its quantity: a plain product, a meal, a bus ticket or pass, or a pay-on-exit or
 * prepaid parking product. The three generic types refer to each other so that concrete subclasses
 * get back their own session, list and line types. The session creates its list in its constructor
 * and binds it to itself, and the list's factory methods then create lines bound to that session
 * and list. Quantity queries on the session go to the list, which sums the matching lines.
 * AnaliseSaldoResult reports whether an account balance covers a sale.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Business.Interfaces;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Refeicoes;
using QuabeLor.Business.Escaloes;
using QuabeLor.Business.Compostos;
using QuabeLor.Business.Autocarros;
using QuabeLor.Applications;

namespace QuabeLor.Business.Pos
{
    /// <summary>
    /// The constructor is private, so only the factories create instances. Value1 and Value2 carry
    /// amounts for the Insuficiente and SoComTransferencia cases.
    /// </summary>
    [Serializable]
    public class AnaliseSaldoResult : ResultBase<AnaliseSaldoResult.Results>
    {
        public enum Results
        {
            Ok,
            Insuficiente,
            LimiteDiarioExcedido,
            SoComTransferencia,
            TipoContaInvalido,
            Error,
        }

        /// <summary>
        /// Both start at 0. Only Insuficiente(decimal) and SoComTransferencia set them, and
        /// RemoveValues lowers them.
        /// </summary>
        decimal _value1 = 0, _value2 = 0;

        #region Constructor

        private AnaliseSaldoResult(Results result)
            : base(result)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Uses fixed Portuguese texts; the Error text does not include the stored exception.
        /// </summary>
        public override string GetErrorMsg()
        {
            switch (Result)
            {
                case Results.Ok :
                    return "";
                case Results.Insuficiente :
                    return "Saldo insuficiente";
                case Results.LimiteDiarioExcedido:
                    return "Limite diário excedido";
                case Results.SoComTransferencia:
                    return "Só com transferência";
                case Results.TipoContaInvalido :
                    return "Tipo de conta inválido";
                case Results.Error:
                    return "Erro interno";
                default :
                    return "Resultado inesperado";
            }
        }

        /// <summary>
        /// Success also depends on a global setting: SoComTransferencia counts as success only
        /// while MioApplicationBase.PermiteTransferencia is true. The same result can therefore
        /// change meaning if that setting changes.
        /// </summary>
        public override bool IsOk()
        {
            return Result == Results.Ok || (Result == Results.SoComTransferencia && MioApplicationBase.PermiteTransferencia);
        }

        /// <summary>
        /// True exactly for the SoComTransferencia case that IsOk accepts, so callers can tell a
        /// plain Ok apart from one that needs a transfer.
        /// </summary>
        public bool IsOkWithTransferencia()
        {
            return Result == Results.SoComTransferencia && MioApplicationBase.PermiteTransferencia;
        }

        #endregion

        #region Properties
        public decimal Value1
        {
            get
            {
                return _value1;
            }
        }

        public decimal Value2
        {
            get
            {
                return _value2;
            }
        }


        #endregion

        #region Declares
        public static AnaliseSaldoResult Ok()
        {
            return new AnaliseSaldoResult(Results.Ok);
        }

        public static AnaliseSaldoResult Insuficiente()
        {
            return new AnaliseSaldoResult(Results.Insuficiente);
        }

        /// <summary>
        /// Value1 holds the amount missing, and Value2 is forced to 0.
        /// </summary>
        public static AnaliseSaldoResult Insuficiente(decimal emfalta)
        {
            AnaliseSaldoResult p = new AnaliseSaldoResult(Results.Insuficiente);
            p._value1 = emfalta;
            p._value2 = 0;
            return p;
        }


        public static AnaliseSaldoResult LimiteDiarioExcedido()
        {
            return new AnaliseSaldoResult(Results.LimiteDiarioExcedido);
        }

        public static AnaliseSaldoResult SoComTransferencia(decimal value1, decimal value2)
        {
            AnaliseSaldoResult p = new AnaliseSaldoResult(Results.SoComTransferencia);
            p._value1 = value1;
            p._value2 = value2;
            return p;
        }

        public static AnaliseSaldoResult TipoContaInvalido()
        {
            return new AnaliseSaldoResult(Results.TipoContaInvalido);
        }

        public static AnaliseSaldoResult Error(Exception ex)
        {
            AnaliseSaldoResult p = new AnaliseSaldoResult(Results.Error);
            p._ex = ex;
            return p;
        }

        #endregion

        /// <summary>
        /// Subtracts in place with no floor. For example, values 10 and 4 become 7 and 3 after
        /// RemoveValues(3, 1); larger arguments make them negative.
        /// </summary>
        public void RemoveValues(decimal valor1, decimal valor2)
        {
            _value1 -= valor1;
            _value2 -= valor2;
        }
    }

    /// <summary>
    /// Base class for a sale session. TIPosSession must be the concrete session type itself,
    /// because NewPosSessionLines casts this to it when binding the list.
    /// </summary>
    public abstract class IPosSession<TIPosSession, TIPosSessionLines, TIPosSessionLine> : ISellSession 
        where TIPosSession : IPosSession<TIPosSession, TIPosSessionLines, TIPosSessionLine> 
        where TIPosSessionLines : IPosSessionLines<TIPosSession, TIPosSessionLines, TIPosSessionLine>, new()
        where TIPosSessionLine : IPosSessionLine<TIPosSession, TIPosSessionLines, TIPosSessionLine>, new()
    {
        /// <summary>
        /// Plain stored date; this class only reads and writes it through DataLocal.
        /// </summary>
        private DateTime _DataLocal;
        protected TIPosSessionLines list;
        /// <summary>
        /// The account the session sells to. Lines pass it to every account-based price lookup
        /// through Conta.
        /// </summary>
        protected ItblUtilizadorConta _conta;

        #region Constructor
        /// <summary>
        /// Calls the virtual NewPosSessionLines before any derived constructor body runs, so an
        /// override must not depend on fields that the derived constructor sets.
        /// </summary>
        public IPosSession()
            : base()
        {
            NewPosSessionLines();
        }
        #endregion

        #region Properties
        
        public virtual ItblUtilizadorConta Conta
        {
            get
            {
                return _conta;
            }
        }

        public DateTime DataLocal
        {
            get
            {
                return _DataLocal;
            }
            set
            {
                _DataLocal = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Builds the list with its parameterless constructor, then binds it to this session. The
        /// binding must come before the list creates any line, because each new line copies the
        /// list's session.
        /// </summary>
        protected virtual void NewPosSessionLines()
        {
            list = new TIPosSessionLines();
            list.Init((TIPosSession)this);
        }

        /// <summary>
        /// Counts the product both in its own lines and inside composite products sold on other
        /// lines; see the list's GetQuant.
        /// </summary>
        public double GetQuant(ItblProdutoBase produto)
        {
            return list.GetQuant(produto);
        }

        public abstract ItblUtilizadorClasse GetUtilizadorClasse();

        public double GetQuant(IProdutoRefeicao refeicao)
        {
            return list.GetQuant(refeicao);
        }

        public double GetQuantRefeicoes(DateTime dt, ItblRefeicaoPeriodo periodo)
        {
            return list.GetQuantRefeicoes(dt, periodo);
        }

        /// <summary>
        /// Matches meal lines on date, period and product, with an optional canteen filter where 0
        /// means any canteen.
        /// </summary>
        public double GetQuantRefeicoes(DateTime dt, ItblRefeicaoPeriodo periodo, ItblProduto produto, long idRefeitorio)
        {
            return list.GetQuantRefeicoes(dt, periodo, produto, idRefeitorio);
        }

        public double GetQuantBus(IProdutoBus bus)
        {
            return list.GetQuantBus(bus);
        }
        #endregion

    }

    /// <summary>
    /// One line of a session. A line is empty after construction and must be set up by one of the
    /// Init methods, which store its session, list, kind and item. The Init methods are internal,
    /// so the list factories in this assembly are the normal way to do this.
    /// </summary>
    public abstract class IPosSessionLine<TIPosSession, TIPosSessionLines, TIPosSessionLine> : IIPosSessionLine
        where TIPosSession : IPosSession<TIPosSession, TIPosSessionLines, TIPosSessionLine>
        where TIPosSessionLines : IPosSessionLines<TIPosSession, TIPosSessionLines, TIPosSessionLine>, new()
        where TIPosSessionLine : IPosSessionLine<TIPosSession, TIPosSessionLines, TIPosSessionLine>, new()
    {
        /// <summary>
        /// Set by the Init methods; every price and meal-tier lookup that needs an account reads
        /// Conta from it.
        /// </summary>
        public TIPosSession _session;
        protected internal TIPosSessionLines _list;

        /// <summary>
        /// Says which of the item fields below is meaningful and which CanBuy branch runs.
        /// </summary>
        internal IPosSessionLineTipos _tipo;
        /// <summary>
        /// For every kind, the Init method also derives an ItblProduto from the item, so
        /// product-based matching and pricing work across kinds.
        /// </summary>
        protected ItblProduto _produto;
        /// <summary>
        /// Stays at 0 after Init; callers change it through IncQuant, DecQuant or SetQuant.
        /// </summary>
        protected double _quant = 0;

        protected IProdutoRefeicao _refeicao;
        protected IProdutoBus _bus;

        protected IProdutoParquePos _ParquePos;
        protected IProdutoParquePre _ParquePre;

        #region Constructor

        public IPosSessionLine()
        {
        }

        #endregion

        #region Methods

        internal void InitProduto(TIPosSession session, TIPosSessionLines list, ItblProduto produto)
        {
            _session = session;
            _list = list;
            _tipo = IPosSessionLineTipos.Produto;
            _produto = produto;
        }

        internal void InitRefeicao(TIPosSession session, TIPosSessionLines list, IProdutoRefeicao refeicao)
        {
            _session = session;
            _list = list;
            _tipo = IPosSessionLineTipos.Refeicao;
            _refeicao = refeicao;
            // The meal's product becomes the line product, so IsTheSameProduto can match meal
            // lines by product ID.
            _produto = _refeicao.Produto;
        }

        internal void InitBus(TIPosSession session, TIPosSessionLines list, IProdutoBus bus)
        {
            _session = session;
            _list = list;
            _tipo = IPosSessionLineTipos.Bus;
            _bus = bus;
            // A specific pass takes priority; otherwise the product comes from the pass period.
            // With neither, the line product stays null.
            if (bus.Passe == null)
            {
                if (bus.PeriodoPasse != null)
                    _produto = bus.PeriodoPasse.Produto;
            }
            else
                _produto = bus.Passe;

        }

        internal void InitParquePos(TIPosSession session, TIPosSessionLines list, IProdutoParquePos pp)
        {
            _session = session;
            _list = list;
            _tipo = IPosSessionLineTipos.ParquePos;
            _ParquePos = pp;
            // The line product comes from the parking item, but GetPrecoParquePos still prices
            // through the item and its access record.
            _produto = pp.Produto;
        }

        internal void InitParquePre(TIPosSession session, TIPosSessionLines list, IProdutoParquePre pp)
        {
            _session = session;
            _list = list;
            _tipo = IPosSessionLineTipos.ParquePre;
            _ParquePre = pp;
            _produto = pp.Produto;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Subclasses decide the purchase rules; CanBuy calls these according to the line kind.
        /// </summary>
        public abstract ProdutoVendaResult CanBuyProduto(double quant);

        public abstract RefeicaoVendaResult CanBuyRefeicao(ItblRefeitorioList refeitorios, double quant);

        public abstract BusVendaResult CanBuyBus(double quant, DateTime data, bool testaprecedencia, bool testaperiodovenda);

        /// <summary>
        /// The setter changes the kind without touching the item fields, so the new kind may not
        /// match what Init stored.
        /// </summary>
        public IPosSessionLineTipos Tipo
        {
            get
            {
                return _tipo;
            }
            set
            {
                _tipo = value;
            }
        }

        public ItblProduto Produto
        {
            get
            {
                return _produto;
            }
            protected set
            {
                _produto = value;
            }
        }

        public virtual IProdutoRefeicao Refeicao
        {
            get
            {
                return _refeicao;
            }
        }

        public virtual IProdutoBus Bus
        {
            get
            {
                return _bus;
            }
        }

        public virtual IProdutoParquePos ParquePos
        {
            get
            {
                return _ParquePos;
            }
        }

        public virtual IProdutoParquePre ParquePre
        {
            get
            {
                return _ParquePre;
            }
        }


        public double Quant
        {
            get
            {
                return _quant;
            }
        }

        /// <summary>
        /// Each call changes the quantity by exactly 1 with no lower bound, so DecQuant on a
        /// quantity of 0 gives -1.
        /// </summary>
        public void IncQuant()
        {
            _quant++;
        }

        public void DecQuant()
        {
            _quant--;
        }

        public void SetQuant(double quant)
        {
            _quant = quant;            
        }

        /// <summary>
        /// No product gives an all-zero price. Otherwise the product price is looked up for the
        /// session's account with the given class ID.
        /// </summary>
        public virtual PrecoProduto GetPrecoProduto(long classeID)
        {
            if (Produto == null)
                return new PrecoProduto(0, 0, 0, 0);
            else
                return Produto.GetBusiness().GetPrecoProduto(_session.Conta, null, classeID);
        }

        public virtual PrecoRefeicao GetPrecoRefeicao(ItblProdutoPrecoTipos ppc, ItblProdutoPrecoTipos tabelap, long classeID)
        {
            if (Refeicao == null)
                return new PrecoRefeicao(0, false, 0);
            else
                return Refeicao.GetPrecoRefeicao(_session.Conta, ppc, tabelap, classeID, false);
        }

        public ItblEscalaoRefeicao GetEscalaoRefeicao()
        {
            if (Refeicao == null)
                return null;
            else
                return Refeicao.GetEscalaoRefeicao(_session.Conta);
        }

        /// <summary>
        /// The bus price depends on the line quantity as well as the account, so set Quant before
        /// asking for the price.
        /// </summary>
        public PrecoBus GetPrecoBus()
        {
            if (Bus == null)
                return PrecoBus.Zero();
            else
                return Bus.GetBusiness().GetPreco(_session.Conta, Quant);
        }

        /// <summary>
        /// Pay-on-exit parking is priced from the item's own access record, not from the session
        /// account.
        /// </summary>
        public PrecoProduto GetPrecoParquePos()
        {
            if (ParquePos == null)
                return PrecoProduto.Zero();
            else
                return ParquePos.GetBusiness().GetPreco(ParquePos.AcessoParque);
        }

        /// <summary>
        /// Prepaid parking is priced as a product for the session's account with class 0. It is
        /// zero when either the item or its product is missing.
        /// </summary>
        public PrecoProduto GetPrecoParquePre()
        {
            if (ParquePre == null || ParquePre.Produto == null)
                return PrecoProduto.Zero();
            else
                return ParquePre.Produto.GetBusiness().GetPrecoProduto(_session.Conta, null, 0);
        }

        /// <summary>
        /// Matches by ID only, and only for Produto, ParquePre and Refeicao lines; Bus and
        /// ParquePos lines never match a product directly.
        /// </summary>
        public bool IsTheSameProduto(ItblProdutoBase produto)
        {
            if (produto == null)
                return false;

            if (Tipo != IPosSessionLineTipos.Produto && Tipo != IPosSessionLineTipos.ParquePre && Tipo != IPosSessionLineTipos.Refeicao)
                return false;

            return produto.ID == Produto.ID;
        }

        /// <summary>
        /// Returns how much of produto this line holds inside produtocomposto. It walks the
        /// components, recursing into nested composites and adding their results. A direct match on
        /// a plain component returns at once with Quant times the component quantity, rounded to 6
        /// decimals. Example: a line with Quant 3 whose composite lists produto with quantity 0.5
        /// returns 1.5.
        /// </summary>
        public double GetQuantComponente(ItblProdutoBase produtocomposto, ItblProdutoBase produto)
        {
            ItblProdutoComposto pc;
            double quantidade = 0;
            if (produto == null)
                return 0;

            // Only Produto and ParquePre lines are unpacked; every other kind contributes 0.
            if (Tipo != IPosSessionLineTipos.Produto && Tipo != IPosSessionLineTipos.ParquePre)
                return 0;

            ItblProdutoCompostoList pcl = produtocomposto.GetComponentesList();
            for (int x = 0; x < pcl.Count; x++)
            {
                pc = (ItblProdutoComposto)pcl[x];
                if (pc.ProdutoComponente.IsComposto)
                    quantidade += GetQuantComponente(pc.ProdutoComponente, produto);
                else
                {
                    if (pc.ProdutoComponente.ID == produto.ID)
                        return Math.Round(Quant * pc.Quant, 6);
                }
            }

            return quantidade;
        }

        /// <summary>
        /// Only Refeicao lines can match; the comparison itself is the meal's own IsTheSame.
        /// </summary>
        public bool IsTheSameRefeicao(IProdutoRefeicao refeicao)
        {
            if (refeicao == null)
                return false;
            if (Tipo != IPosSessionLineTipos.Refeicao)
                return false;

            return refeicao.IsTheSame(Refeicao);
        }

        /// <summary>
        /// Matches meal lines by date and period only, whatever their product.
        /// </summary>
        public bool IsTheSameRefeicao(DateTime dt, ItblRefeicaoPeriodo periodo)
        {
            if (Tipo != IPosSessionLineTipos.Refeicao)
                return false;

            return Refeicao.IsTheSame(dt, periodo);
        }

        public bool IsTheSameRefeicao(DateTime dt, ItblRefeicaoPeriodo periodo, ItblProduto produto)
        {
            if (Tipo != IPosSessionLineTipos.Refeicao)
                return false;

            return Refeicao.IsTheSame(dt, periodo, produto);
        }

        /// <summary>
        /// The comparison runs on the given bus item's business object against this line's item.
        /// </summary>
        public bool IsTheSameBus(IProdutoBus bus)
        {
            if (bus == null)
                return false;

            if (Tipo != IPosSessionLineTipos.Bus)
                return false;

            return bus.GetBusiness().IsTheSame(Bus);
        }

        #endregion

        #region Interfaces

        /// <summary>
        /// Only Produto and Refeicao lines are checked here, and any other kind returns false; Bus
        /// lines use the other overload.
        /// </summary>
        public virtual bool CanBuy(ItblRefeitorioList refeitorios, double quant)
        {
            switch (_tipo)
            {
                case IPosSessionLineTipos.Produto :
                    return CanBuyProduto(quant).IsOk();
                case IPosSessionLineTipos.Refeicao :
                    return CanBuyRefeicao(refeitorios, quant).IsOk();
            }
            return false;
        }

        /// <summary>
        /// Only Bus lines can pass; every other kind returns false.
        /// </summary>
        public virtual bool CanBuy(double quant, DateTime data, bool testaprecedencia, bool testaperiodovenda)
        {
            switch (_tipo)
            {
                case IPosSessionLineTipos.Bus :
                    return CanBuyBus(quant, data, testaprecedencia, testaperiodovenda).IsOk();
            }
            return false;
        }
        #endregion
    }

    /// <summary>
    /// The line collection of a session, held as a List of the concrete line type. Init must be
    /// called with the owning session before any New method, because each new line copies _session.
    /// </summary>
    public class IPosSessionLines<TIPosSession, TIPosSessionLines, TIPosSessionLine> : List<TIPosSessionLine>
        where TIPosSession : IPosSession<TIPosSession, TIPosSessionLines, TIPosSessionLine>
        where TIPosSessionLines : IPosSessionLines<TIPosSession, TIPosSessionLines, TIPosSessionLine>, new()
        where TIPosSessionLine : IPosSessionLine<TIPosSession, TIPosSessionLines, TIPosSessionLine>, new()
    {
        protected internal TIPosSession _session;

        #region Constructor

        public IPosSessionLines()
            : base()
        {
        }

        #endregion

        #region Methods

        internal void Init(TIPosSession session)
        {
            _session = session;
        }

        /// <summary>
        /// These factories build and initialise a line of one kind but do not add it to this list;
        /// the caller does that. They are virtual so that subclasses can build lines differently.
        /// </summary>
        protected internal virtual TIPosSessionLine NewProduct(ItblProduto produto) {
            TIPosSessionLine line = new TIPosSessionLine();
            line.InitProduto(_session, (TIPosSessionLines)this, produto);
            return line;
        }

        protected internal virtual TIPosSessionLine NewRefeicao(IProdutoRefeicao refeicao)
        {
            TIPosSessionLine line = new TIPosSessionLine();
            line.InitRefeicao(_session, (TIPosSessionLines)this, refeicao);
            return line;
        }

        protected internal virtual TIPosSessionLine NewBus(IProdutoBus bus)
        {
            TIPosSessionLine line = new TIPosSessionLine();
            line.InitBus(_session, (TIPosSessionLines)this, bus);
            return line;
        }

        protected internal virtual TIPosSessionLine NewParquePos(IProdutoParquePos pp)
        {
            TIPosSessionLine line = new TIPosSessionLine();
            line.InitParquePos(_session, (TIPosSessionLines)this, pp);
            return line;
        }

        protected internal virtual TIPosSessionLine NewParquePre(IProdutoParquePre pp)
        {
            TIPosSessionLine line = new TIPosSessionLine();
            line.InitParquePre(_session, (TIPosSessionLines)this, pp);
            return line;
        }

        /// <summary>
        /// Sums over all lines. A line for the same product adds its Quant, and any other line adds
        /// the quantity of produto found inside its product's components. Example: a line of A with
        /// Quant 2 and a line of composite B with Quant 3 holding 0.5 of A give 2 + 1.5 = 3.5 for
        /// A.
        /// </summary>
        public virtual double GetQuant(ItblProdutoBase produto)
        {
            double quantidade = 0;
            foreach (TIPosSessionLine sessionline in this)
            {
                if (sessionline.IsTheSameProduto(produto))
                    quantidade += sessionline.Quant;
                else
                    quantidade += sessionline.GetQuantComponente(sessionline.Produto, produto);
            }

            return quantidade;
        }

        public double GetQuant(IProdutoRefeicao refeicao)
        {
            double quantidade = 0;
            foreach (TIPosSessionLine sessionline in this)
                if (sessionline.IsTheSameRefeicao(refeicao))
                    quantidade += sessionline.Quant;
            return quantidade;
        }

        public double GetQuantRefeicoes(DateTime dt, ItblRefeicaoPeriodo periodo)
        {
            double quantidade = 0;
            foreach (TIPosSessionLine sessionline in this)
                if (sessionline.IsTheSameRefeicao(dt, periodo))
                    quantidade += sessionline.Quant;
            return quantidade;
        }

        /// <summary>
        /// With IDRefeitorio 0 every matching line counts. Otherwise a line counts only if its meal
        /// lists that canteen ID.
        /// </summary>
        public double GetQuantRefeicoes(DateTime dt, ItblRefeicaoPeriodo periodo, ItblProduto produto, long IDRefeitorio)
        {
            double quantidade = 0;
            foreach (TIPosSessionLine sessionline in this)
                if (sessionline.IsTheSameRefeicao(dt, periodo, produto))
                {
                    if (IDRefeitorio == 0 || sessionline.Refeicao.Refeitorios.IndexOfID(IDRefeitorio) >=  0)
                        quantidade += sessionline.Quant;
                }
            return quantidade;
        }

        /// <summary>
        /// Totals the Quant of the lines whose bus item compares equal to prod.
        /// </summary>
        public double GetQuantBus(IProdutoBus prod)
        {
            double quantidade = 0;
            foreach (TIPosSessionLine sessionline in this)
                if (sessionline.IsTheSameBus(prod))
                    quantidade += sessionline.Quant;
            return quantidade;
        }
        #endregion
    }
}
