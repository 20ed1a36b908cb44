/*
 * Carries the outcome of one attempt to consume a meal: a Results code held in the base class's
 * _result, plus the user, canteen, period, product, date, quantity and restriction flag it applies
 * to. Static factories create each outcome and fill only the fields that outcome needs. Once
 * Ok(list, ut) has stored a non-empty meal list, the Utilizador, Refeitorio, Periodo, Produto,
 * Data and Quantidade properties read from that list instead of the stored fields. ToFrame writes
 * the data as eight pipe-separated fields, and StartFromFrame reads them back in the same order
 * into the fields. GetErrorMsg turns the code into a message.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Applications.Infos;
using QuabeLor.Business.Pos;
using QuabeLor.Strings;
using QuabeLor.Business.Utilizadores.Refeicoes;
using QuabeLor.Business.Produtos.Refeicoes;
using IRefeicaoList = QuabeLor.Business.Produtos.Refeicoes.IRefeicaoList1;
namespace QuabeLor.Business.Refeicoes
{
    public class RefeicaoConsumoResult : ResultBase<RefeicaoConsumoResult.Results>
    {
        /// <summary>
        /// ToFrame sends the numeric value of the code, and FromFrame casts it back, so changing
        /// the order of these members changes what a given frame means.
        /// </summary>
        public enum Results
        {
            Ok = 0,
            Error,
            UtilizadorNull,
            RefeitorioNull,
            PeridoNull,
            ProdutoNull,
            RefeicaoMarcacaoNull,
            RefeicoesNaoImplementadas,
            JaConsumiu,
            NaoTemRefeicaoMarcada,
            MarcacoesInsuficientes,
            Multiplas,
            MultiplasSaldoInsuficiente,
            UserNaoDeuEntrada,
            RefeitorioInvalido,
            TurnoInvalido,
            CartaoSemValidade,
            UtilizadorSuspenso,
            PeriodoInvalido,
            DiaFechado,
            CartaoNull,
            ConsumoError,
            ForaDeTurno,
            none,
            OKSemMarcacao,
            CartaoBloqueado,
            UtilizadorInativo
        }

        private IComputerBase _posto;
        /// <summary>
        /// Text appended to the blocked-card message; set only by the CartaoBloqueado factory.
        /// </summary>
        private string _estado;

        /// <summary>
        /// Fallback user id, used only while no user object can be found.
        /// </summary>
        private long _utID;
        protected ItblUtilizador _ut;
        private long _refeitorioID;
        protected ItblRefeitorio _refeitorio;
        private long _periodoID;
        protected ItblRefeicaoPeriodo _periodo;
        private long _produtoID;
        protected ItblProduto _produto;
        protected DateTime _data;
        protected int _quant;

        /// <summary>
        /// When non-null and non-empty, its first entry supplies user, canteen, period, product and
        /// date, and all entries together supply the quantity.
        /// </summary>
        private List<IRefeicao> _list;

        private bool _restricoes;

        /// <summary>
        /// Set only through SetURB; nothing else in this class reads it.
        /// </summary>
        private IRefeicaoList _urb;

        /// <summary>
        /// Construtor a usar somente pelo dataprovider do consumo de refeições.
        /// Nunca colocar a ser usado por outros.
        /// </summary>
        protected internal RefeicaoConsumoResult()
            : this(Results.Error, null, 0)
        {
        }

        /// <summary>
        /// Filled only by the CartaoBloqueado factory; it stays 0 for every other outcome.
        /// </summary>
        public Int64 BlockedCardNumber
        {
            get;
            private set;
        }

        private bool _pratoprincipal = true;

        /// <summary>
        /// Only the canteen ID is stored here, so Refeitorio stays null until a list or the object
        /// is supplied.
        /// </summary>
        protected internal RefeicaoConsumoResult(Results result, ItblUtilizador ut, long refeitorioID)
            : base(result)
        {
            _quant = 0;
            _ut = ut;
            _refeitorioID = refeitorioID;
        }

        /// <summary>
        /// RefeicoesNaoImplementadas has no case of its own and falls through to the default, as
        /// does any number cast from a frame that matches no member.
        /// </summary>
        public override string GetErrorMsg()
        {
            switch (_result)
            {
                case Results.Ok:
                    return MioResources.Refeicao_consumida_com_sucesso;
                case Results.Error:
                    return MioResources.ErroInterno;
                case Results.UtilizadorNull:
                    return MioResources.Utilizador_nulo;
                case Results.RefeitorioNull:
                    return MioResources.Refeitorio_nulo;
                case Results.PeridoNull:
                    return MioResources.Periodo_nulo;
                case Results.ProdutoNull:
                    return MioResources.Produto_nulo;
                case Results.RefeicaoMarcacaoNull:
                    return MioResources.Refeicao_marcacao_nulo;
                case Results.JaConsumiu:
                    return MioResources.Refeicao_ja_consumida;
                case Results.NaoTemRefeicaoMarcada:
                    return CalteviaResources.Nao_tem_refeicao_marcada;
                case Results.Multiplas:
                    return MioResources.RefeicoesMultiplas;
                case Results.MultiplasSaldoInsuficiente:
                    return MioResources.RefeicoesMultiplas + ": " + MioResources.SaldoInsuficiente;
                case Results.UserNaoDeuEntrada:
                    return MioResources.OUtilizadorNaoDeuEntrada;
                case Results.RefeitorioInvalido:
                    return MioResources.Refeitorio_invalido;
                case Results.MarcacoesInsuficientes:
                    return MioResources.Numero_de_marcacoes_insuficientes;
                case Results.TurnoInvalido:
                    return MioResources.Turno_invalido;
                case Results.CartaoSemValidade:
                    return MioResources.Cartao_sem_validade;
                case Results.UtilizadorSuspenso:
                    return MioResources.UtilizadorSuspenso;
                case Results.PeriodoInvalido:
                    return MioResources.periodo_invalido;
                case Results.DiaFechado:
                    return MioResources.Dia_fechado;
                case Results.CartaoNull:
                    return MioResources.SemCartao;
                case Results.ConsumoError:
                    return MioResources.Erro_no_consumo;
                case Results.ForaDeTurno:
                    return MioResources.ForaDeTurno;
                case Results.OKSemMarcacao:
                    return MioResources.Registo_de_refeicao;
                case Results.CartaoBloqueado:
                    // A null estado adds nothing after the space, because string concatenation
                    // treats null as empty.
                    return MioResources.CartaoBloquear + " " + _estado;
                case Results.UtilizadorInativo:
                    return "Utilizador inativo.";
                default:
                case Results.none:
                    return MioResources.ErroDesconhecido;
            }
        }

        /// <summary>
        /// OKSemMarcacao counts as success too, so callers testing IsOk cannot tell it apart from
        /// Ok without reading the code.
        /// </summary>
        public override bool IsOk()
        {
            return _result == Results.Ok || _result == Results.OKSemMarcacao;
        }

        public IComputerBase Posto
        {
            get { return _posto; }
            set { _posto = value; }
        }

        public bool PratoPrincipal
        {
            get { return _pratoprincipal; }
            set { _pratoprincipal = value; }
        }

        /// <summary>
        /// Produces result|date|utID|refeitorioID|periodoID|produtoID|quantidade|restricoes; for
        /// example an Ok2 result for canteen 2 whose user has ID 5 gives
        /// "0|&lt;date&gt;|5|2|0|0|0|False".
        /// </summary>
        public string ToFrame()
        {
            int result = (int)_result;
            string frame = "";
            frame += result.ToString() + "|";
            // Without a list the raw _data is written, not the Data property, so the 1900 floor
            // that Data applies is skipped here.
            frame += MioConv.DateToStr((_list != null && _list.Count > 0) ? Data : _data, "") + "|";
            frame += utID.ToString() + "|";
            frame += refeitorioID.ToString() + "|";
            frame += periodoID.ToString() + "|";
            frame += produtoID.ToString() + "|";
            frame += Quantidade.ToString() + "|";
            // Boolean ToString gives "True" or "False", which Convert.ToBoolean in FromFrame can
            // parse.
            frame += Restricoes.ToString();
            return frame;
        }

        /// <summary>
        /// An empty frame leaves the object as constructed; a non-empty frame needs at least eight
        /// fields, because indexes 0 to 7 are read without a check.
        /// </summary>
        private void FromFrame(string frame)
        {
            if (string.IsNullOrEmpty(frame)) return;
            string[] vals = frame.Split(new char[] { '|' });
            // Writing _data, _utID and the ID setters leaves _list null, so the property getters
            // then return exactly these parsed values.
            _result = (Results)MioConv.ToInt(vals[0]);
            _data = GetData(vals[1]);
            _utID = MioConv.ToLong(vals[2]);
            refeitorioID = MioConv.ToLong(vals[3]);
            periodoID = MioConv.ToLong(vals[4]);
            produtoID = MioConv.ToLong(vals[5]);
            Quantidade = MioConv.ToInt(vals[6]);
            Restricoes = Convert.ToBoolean(vals[7]);
        }

        private DateTime GetData(string data)
        {
            return MioConv.ToDate(data);
        }

        /// <summary>
        /// The setter clears _ut so the getter falls back to the new ID, but while the list is
        /// non-empty the Utilizador getter loads _ut from the list again and the set value is
        /// ignored.
        /// </summary>
        public long utID
        {
            get
            {
                if (Utilizador != null) return Utilizador.ID; return _utID;
            }
            set
            {
                _ut = null;
                _utID = value;
            }
        }

        /// <summary>
        /// The getter also writes the first list entry's user into _ut, so the value stays there
        /// even if the list is later emptied.
        /// </summary>
        public ItblUtilizador Utilizador
        {
            get
            {
                if (_list != null && _list.Count > 0) _ut = _list[0].Utilizador;
                return _ut;
            }
        }

        /// <summary>
        /// Unlike Utilizador, the Refeitorio getter does not cache the list entry, so clearing
        /// _refeitorio here is enough for the ID to take effect when no list is present.
        /// </summary>
        public long refeitorioID
        {
            get
            {
                if (Refeitorio != null) return Refeitorio.ID; else return _refeitorioID;
            }
            set
            {
                _refeitorio = null;
                _refeitorioID = value;
            }
        }

        public ItblRefeitorio Refeitorio
        {
            get
            {
                if (_list != null && _list.Count > 0) return _list[0].Refeitorio; else return _refeitorio;
            }
        }

        public long periodoID
        {
            get
            {
                if (Periodo != null) return Periodo.ID; return _periodoID;
            }
            set
            {
                _periodo = null;
                _periodoID = value;
            }
        }

        public ItblRefeicaoPeriodo Periodo
        {
            get
            {
                if (_list != null && _list.Count > 0) return _list[0].Periodo; else return _periodo;
            }
        }

        /// <summary>
        /// Setting the ID clears any product object so that the getter returns this ID instead of
        /// the old object's.
        /// </summary>
        public long produtoID
        {
            get
            {
                if (Produto != null) return Produto.ID; return _produtoID;
            }
            set
            {
                _produto = null;
                _produtoID = value;
            }
        }

        /// <summary>
        /// A value set here is visible only while the list is null or empty, because the getter
        /// reads the list first.
        /// </summary>
        public ItblProduto Produto
        {
            get
            {
                if (_list != null && _list.Count > 0)
                    return _list[0].Produto;
                else
                    return _produto;
            }
            set { 
                _produto = value; 
            }
        }

        /// <summary>
        /// Without a list, a date earlier than 1900-01-01 (for example the default
        /// DateTime.MinValue) is raised to 1900-01-01 and stored back in _data.
        /// </summary>
        public DateTime Data
        {
            get
            {
                if (_list != null && _list.Count > 0) return _list[0].DataRefeicao;
                else
                {
                    if (_data < new DateTime(1900, 1, 1))
                        _data = new DateTime(1900, 1, 1);
                    return _data;
                }
            }
            set { _data = value; }
        }

        /// <summary>
        /// With a list, this is the sum of booked minus consumed over all entries; entries 3
        /// booked/1 consumed and 2/2 give 2 + 0 = 2, and the setter has no visible effect until the
        /// list is empty.
        /// </summary>
        public int Quantidade
        {
            get
            {
                if (_list != null && _list.Count > 0)
                {
                    int result = 0;
                    for (int i = 0; i < _list.Count; i++)
                        result += _list[i].RefeicoesMarcadas - _list[i].RefeicoesConsumidas;
                    return result;
                }
                else return _quant;
            }
            set { _quant = value; }
        }

        /// <summary>
        /// Null for every outcome except one built by Ok(list, ut).
        /// </summary>
        public List<IRefeicao> Lista
        {
            get { return _list; }
        }

        public bool Restricoes
        {
            get { return _restricoes; }
            set { _restricoes = value; }
        }

        public IRefeicaoList URB
        {
            get
            {
                return _urb;
            }
        }

        /// <summary>
        /// The list must not be null because it is enumerated; Restricoes becomes true if any entry
        /// has RestricoesAsBool, and the canteen ID is passed as 0 because it is read from the
        /// list.
        /// </summary>
        public static RefeicaoConsumoResult Ok(List<IRefeicao> list, ItblUtilizador ut)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.Ok, ut, 0);
            result._list = list;
            foreach (IRefeicao refeicao in list)
            {
                if (refeicao.RestricoesAsBool)
                    result._restricoes = true;
            }
            return result;
        }

        /// <summary>
        /// refeitorio must not be null since its ID is read; storing the objects lets the accessors
        /// return them without a list.
        /// </summary>
        private static RefeicaoConsumoResult Ok(ItblUtilizador ut, ItblRefeitorio refeitorio, ItblRefeicaoPeriodo periodo, DateTime data)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.Ok, ut, refeitorio.ID);
            result._ut = ut;
            result._refeitorio = refeitorio;
            result._periodo = periodo;
            result._data = data;
            return result;
        }

        /// <summary>
        /// Only the exception is kept, in the base class's _ex; user and canteen are left empty.
        /// </summary>
        public static RefeicaoConsumoResult Error(Exception ex)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.Error, null, 0);
            result._ex = ex;
            return result;
        }

        public static RefeicaoConsumoResult OKSemMarcacao(ItblUtilizador ut, long refeitorioID)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.OKSemMarcacao, ut, refeitorioID);
            result._ut = ut;
            return result;
        }

        public static RefeicaoConsumoResult JaConsumiu(ItblUtilizador ut, long refeitorioID)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.JaConsumiu, ut, refeitorioID);
            result._ut = ut;
            return result;
        }

        public static RefeicaoConsumoResult MarcacoesInsuficientes(ItblUtilizador ut, long refeitorioID)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.MarcacoesInsuficientes, ut, refeitorioID);
            result._ut = ut;
            return result;
        }

        public static RefeicaoConsumoResult NaoTemRefeicaoMarcada(ItblUtilizador ut, long refeitorioID)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.NaoTemRefeicaoMarcada, ut, refeitorioID);
            result._ut = ut;
            return result;
        }

        public static RefeicaoConsumoResult RefeicoesNaoImplementadas(ItblUtilizador ut, long refeitorioID)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.RefeicoesNaoImplementadas, ut, refeitorioID);
            result._ut = ut;
            return result;
        }

        public static RefeicaoConsumoResult RefeitorioInvalido(ItblUtilizador ut, long refeitorioID)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.RefeitorioInvalido, ut, refeitorioID);
            result._ut = ut;
            return result;
        }

        public static RefeicaoConsumoResult UserNaoDeuEntrada(ItblUtilizador ut, long refeitorioID)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.UserNaoDeuEntrada, ut, refeitorioID);
            result._ut = ut;
            return result;
        }

        /// <summary>
        /// No user is supplied, so utID falls back to _utID, which is 0.
        /// </summary>
        public static RefeicaoConsumoResult UtilizadorNull(long refeitorioID)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.UtilizadorNull, null, refeitorioID);
            return result;
        }

        public static RefeicaoConsumoResult CartaoSemValidade(ItblUtilizador ut, long refeitorioID)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.CartaoSemValidade, ut, refeitorioID);
            result._ut = ut;
            return result;
        }

        /// <summary>
        /// The estado text appears in GetErrorMsg, and the card number is exposed through
        /// BlockedCardNumber.
        /// </summary>
        public static RefeicaoConsumoResult CartaoBloqueado(ItblUtilizador ut, long refeitorioID, string estado, Int64 cardNumber)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.CartaoBloqueado, ut, refeitorioID);
            result._ut = ut;
            result._estado = estado;
            result.BlockedCardNumber = cardNumber;
            return result;
        }

        public static RefeicaoConsumoResult UtilizadorSuspenso(ItblUtilizador ut, long refeitorioID)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.UtilizadorSuspenso, ut, refeitorioID);
            result._ut = ut;
            return result;
        }

        public static RefeicaoConsumoResult RefeitorioNull(ItblUtilizador ut, long refeitorioID)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.RefeitorioNull, ut, refeitorioID);
            return result;
        }

        public static RefeicaoConsumoResult PeridoNull(ItblUtilizador ut, long refeitorioID)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.PeridoNull, ut, refeitorioID);
            return result;
        }

        /// <summary>
        /// The factory name is spelled PeridoInvalido, but it sets the PeriodoInvalido code, not
        /// PeridoNull.
        /// </summary>
        public static RefeicaoConsumoResult PeridoInvalido(ItblUtilizador ut, long refeitorioID)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.PeriodoInvalido, ut, refeitorioID);
            return result;
        }

        public static RefeicaoConsumoResult ProdutoNull(ItblUtilizador ut, long refeitorioID)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.ProdutoNull, ut, refeitorioID);
            return result;
        }

        public static RefeicaoConsumoResult DiaFechado(ItblUtilizador ut, long refeitorioID)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.DiaFechado, ut, refeitorioID);
            return result;
        }

        /// <summary>
        /// refeitorio must not be null, since its ID is read before anything is stored.
        /// </summary>
        public static RefeicaoConsumoResult MultiplasSaldoInsuficiente(ItblUtilizador ut, ItblRefeitorio refeitorio, ItblRefeicaoPeriodo periodo, DateTime data)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.MultiplasSaldoInsuficiente, ut, refeitorio.ID);
            result._ut = ut;
            result._refeitorio = refeitorio;
            result._periodo = periodo;
            result._data = data;
            return result;
        }

        public static RefeicaoConsumoResult RefeicaoMarcacaoNull(ItblUtilizador ut, long refeitorioID)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.RefeicaoMarcacaoNull, ut, refeitorioID);
            return result;
        }

        public static RefeicaoConsumoResult TurnoInvalido(ItblUtilizador ut, long refeitorioID)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.TurnoInvalido, ut, refeitorioID);
            return result;
        }


        public static RefeicaoConsumoResult CartaoNull(long refeitorioID)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.CartaoNull, null, refeitorioID);
            return result;
        }

        public static RefeicaoConsumoResult ConsumoError(ItblUtilizador ut, long refeitorioID)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.ConsumoError, ut, refeitorioID);
            return result;
        }

        /// <summary>
        /// Starts from none, so an empty frame gives a result whose IsOk is false and whose message
        /// is the unknown-error text.
        /// </summary>
        public static RefeicaoConsumoResult StartFromFrame(string frame)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.none, null, 0);
            result.FromFrame(frame);
            return result;
        }

        /// <summary>
        /// An Ok result with no list and no objects, so Quantidade is 0 and the period and product
        /// IDs are 0 unless they are set afterwards.
        /// </summary>
        public static RefeicaoConsumoResult Ok2(ItblUtilizador ut, long refeitorioID)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.Ok, ut, refeitorioID);
            return result;
        }

        /// <summary>
        /// Independent of the list; none of the derived properties read it.
        /// </summary>
        public IRefeicao Refeicao
        {
            get;
            set;
        }

        public void SetURB(IRefeicaoList list)
        {
            _urb = list;
        }

        public static RefeicaoConsumoResult ForaDeTurno(ItblUtilizador ut, long refeitorioID)
        {
            RefeicaoConsumoResult result = new RefeicaoConsumoResult(Results.ForaDeTurno, ut, refeitorioID);
            return result;
        }

        public static RefeicaoConsumoResult UtilizadorInativo(ItblUtilizador ut, long refeitorioID)
        {
            var result = new RefeicaoConsumoResult(Results.UtilizadorInativo, ut, refeitorioID);
            return result;
        }

        /// <summary>
        /// Replaces only the code; the user, canteen, list and other fields stay as they were.
        /// </summary>
        public void SetResult(Results result)
        {
            _result = result;
        }
    }
}
