/*
 * Carries the outcome of a meal sale as a Results code plus optional details: a document, a
 * product sale result, an integration result, a balance analysis, an exception, a message, a
 * canteen and a count. Each static factory creates an instance for one code and fills only the
 * detail that code needs. GetErrorMsg turns the code into user text and reads that detail for the
 * codes that embed it. The document, sub-result and canteen properties are marked XmlIgnore, so
 * XML output carries the code-derived message instead of those objects.
 */
using System;
using QuabeLor.Strings;

namespace QuabeLor.Business.Refeicoes
{
    [Serializable]
    public class RefeicaoVendaResult : ResultBase<RefeicaoVendaResult.Results>
    {
        /// <summary>
        /// none is the starting code from the parameterless constructor. Like every code except Ok,
        /// it makes IsOk false, and it has no case in GetErrorMsg, so it falls through to the
        /// unknown-result text.
        /// </summary>
        public enum Results
        {
            none,
            Ok,
            Esgotado,
            Bloqueada,
            Consumida,
            Marcada,
            MarcadoOutroPrato,
            RegraBloqueada,
            UtilizadorNull,
            RefeitorioListNull,
            AgendaInvalida,
            RefeitorioInvalido,
            ProdutoVendaResultError,
            ProdutoNull,
            RegraNull,
            UtilizadorRefeicoesNull,
            IntegracaoResultError,
            DocumentoInsertError,
            DataInvalida,
            AnaliseSaldoError,
            EscalaoNull,
            RefeitorioNull,
            PeriodoNull,
            Error,
            EmFerias,
            MarcadaOutroRefeitorio,
            ParametrosInvalidos,
            PreVendaNaoPermitida,
            AgendaIndisponivel
        }

        /// <summary>
        /// Each detail field below is set only by its matching factory and otherwise stays null,
        /// empty or zero.
        /// </summary>
        private QuabeLor.Business.Documentos.ItblDocumento          _doc                 = null;
        private Produtos.ProdutoVendaResult                        _pvr                 = null;
        private QuabeLor.Business.Documentos.Integracoes.IntegracaoResult _ir            = null;
        private Pos.AnaliseSaldoResult                             _asr                 = null;
        /// <summary>
        /// Appended to the text for DocumentoInsertError only.
        /// </summary>
        private string     mensagem   = "";
        /// <summary>
        /// Set only by Ok(doc, marcadas); it is zero for every other result.
        /// </summary>
        private int _marcadas = 0;

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor; this one starts at Results.none,
        /// which is not a success.
        /// </summary>
        public RefeicaoVendaResult() : base (Results.none) {}
        public RefeicaoVendaResult(Results result) : base (result) {}

        /// <summary>
        /// Among the factories, only Ok(long) fills this; Ok(ItblRefeitorio) leaves it at zero.
        /// </summary>
        public long IdRefeitorio { get; set; }

        public override bool IsOk()
        {
            return _result == Results.Ok;
        }

        /// <summary>
        /// Returns text for every code, Ok included, so it also serves as a success message.
        /// ProdutoVendaResultError, IntegracaoResultError, AnaliseSaldoError and Error dereference
        /// their detail here, so those results must come from factories given a non-null detail.
        /// </summary>
        public override string GetErrorMsg()
        {
            switch (Result)
            {
                case Results.Ok:                            return Strings.MioResources.Refeicao_marcada_com_sucesso;
                case Results.Esgotado:                      return Strings.MioResources.Refeicao_esgotada;
                case Results.Bloqueada:                     return Strings.MioResources.Refeicao_bloqueada;
                // Shares the Refeicao_bloqueada text with Bloqueada, so the two cannot be told
                // apart from the message alone.
                case Results.MarcadaOutroRefeitorio:        return Strings.MioResources.Refeicao_bloqueada;
                case Results.Consumida:                     return Strings.MioResources.Refeicao_consumida;
                case Results.Marcada:                       return Strings.MioResources.Refeicao_ja_marcada;
                case Results.MarcadoOutroPrato:             return Strings.MioResources.Marcou_outro_prato;
                case Results.UtilizadorNull:                return Strings.MioResources.Utilizador_nao_encontrado;
                case Results.RefeitorioListNull:            return Strings.MioResources.Lista_de_refeitorios_vazia;
                case Results.AgendaInvalida:                return Strings.CalteviaResources.Agenda_invalida;
                case Results.RefeitorioInvalido:            return Strings.MioResources.Refeitorio_invalido;
                case Results.ProdutoVendaResultError:       return _pvr.ToString();
                case Results.ProdutoNull:                   return Strings.MioResources.Produto_nao_tem_agendamento;
                case Results.RegraNull:                     return Strings.MioResources.Regra_nao_encontrada;
                case Results.RegraBloqueada:                return Strings.MioResources.Fora_de_prazo;
                case Results.UtilizadorRefeicoesNull:       return Strings.MioResources.UtilizadorRefecoes_nao_implementado;
                case Results.IntegracaoResultError:         return Strings.MioResources.ErroIntegracao_ + ": " + IntegracaoResult.GetErrorMsg();
                case Results.DocumentoInsertError:          return Strings.MioResources.ErroGravarDocumento + " " + mensagem;
                case Results.DataInvalida:                  return Strings.MioResources.DataInvalida;
                case Results.AnaliseSaldoError:             return _asr.GetErrorMsg();
                case Results.EscalaoNull:                   return Strings.MioResources.Escalao_nao_encontrado;
                case Results.RefeitorioNull:                return Strings.MioResources.Tem_de_indicar_um_refeitorio;
                case Results.PeriodoNull:                   return Strings.MioResources.Tem_de_indicar_periodo;
                case Results.EmFerias:                      return Strings.MioResources.InterrupcaoEscolar;
                // Adds the full exception text, stack trace included, after a line break.
                case Results.Error:                         return Strings.MioResources.ErroInterno + "\r\n" + _ex.ToString();
                case Results.ParametrosInvalidos:           return Strings.MioResources.Verifique_os_parametros;
                case Results.PreVendaNaoPermitida:          return Strings.MioResources.UtilizadorSemPreVenda;
                // This is the only literal text in the method; every other case reads a resource
                // string or a detail.
                case Results.AgendaIndisponivel:            return "Agenda Indisponível";
                default:                                    return Strings.MioResources.Resultado_desconhecido;
            }
        }

        /// <summary>
        /// XmlSerializer writes only read-write public properties, and the empty setter lets it
        /// include the message. A deserialized value is discarded, and the text is always rebuilt
        /// from the code.
        /// </summary>
        public string ResultAsMensagem
        {
            get { return GetErrorMsg(); }
            set {  }
        }

        /// <summary>
        /// Read-only, so XmlSerializer leaves it out of XML output.
        /// </summary>
        public int Marcadas { get { return _marcadas; } }

        /// <summary>
        /// XmlIgnore keeps these object details out of XML output, so a deserialized result has
        /// them all null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public QuabeLor.Business.Documentos.ItblDocumento Documento    { get { return _doc;  } }
        [System.Xml.Serialization.XmlIgnore]
        public Produtos.ProdutoVendaResult               ProdutoVendaResult   { get { return _pvr;  } }
        [System.Xml.Serialization.XmlIgnore]
        public QuabeLor.Business.Documentos.Integracoes.IntegracaoResult IntegracaoResult   { get { return _ir;   } }
        [System.Xml.Serialization.XmlIgnore]
        public Pos.AnaliseSaldoResult                                    AnaliseSaldoResult { get { return _asr;  } }

        /// <summary>
        /// Each factory below returns a new result for one code; the plain ones set nothing else.
        /// </summary>
        public static RefeicaoVendaResult ParametrosInvalidos()
        {
            return new RefeicaoVendaResult(Results.ParametrosInvalidos);
        }

        public static RefeicaoVendaResult UtilizadorNull()
        {
            return new RefeicaoVendaResult(Results.UtilizadorNull);
        }

        public static RefeicaoVendaResult RefeitorioListNull()
        {
            return new RefeicaoVendaResult(Results.RefeitorioListNull);
        }

        public static RefeicaoVendaResult AgendaInvalida()
        {
            return new RefeicaoVendaResult(Results.AgendaInvalida);
        }

        public static RefeicaoVendaResult AgendaIndisponivel()
        {
            return new RefeicaoVendaResult(Results.AgendaIndisponivel);
        }

        public static RefeicaoVendaResult DataInvalida()
        {
            return new RefeicaoVendaResult(Results.DataInvalida);
        }

        /// <summary>
        /// pvr must not be null, because GetErrorMsg returns pvr.ToString() for this code.
        /// </summary>
        public static RefeicaoVendaResult ProdutoVendaResultError(Produtos.ProdutoVendaResult pvr)
        {
            RefeicaoVendaResult result = new RefeicaoVendaResult(Results.ProdutoVendaResultError);
            result._pvr = pvr;
            return result;
        }

        public static RefeicaoVendaResult Ok()
        {
            return new RefeicaoVendaResult(Results.Ok);
        }

        /// <summary>
        /// Records the canteen by ID only; Documento and Refeitorio stay null.
        /// </summary>
        public static RefeicaoVendaResult Ok(long IdRefeitorio)
        {
            RefeicaoVendaResult result = new RefeicaoVendaResult(Results.Ok);
            result.IdRefeitorio = IdRefeitorio;
            return result;
        }

        /// <summary>
        /// Stores the canteen object, which is XmlIgnored, and leaves IdRefeitorio at zero, so the
        /// canteen is lost when the result goes through XML.
        /// </summary>
        public static RefeicaoVendaResult Ok(ItblRefeitorio refeitorio)
        {
            RefeicaoVendaResult result = new RefeicaoVendaResult(Results.Ok);
            result.Refeitorio = refeitorio;
            return result;
        }

        public static RefeicaoVendaResult Ok(Documentos.ItblDocumento doc)
        {
            RefeicaoVendaResult result = new RefeicaoVendaResult(Results.Ok);
            result._doc = doc;
            return result;
        }
        /// <summary>
        /// The only factory that sets Marcadas.
        /// </summary>
        public static RefeicaoVendaResult Ok(Documentos.ItblDocumento doc, int marcadas)
        {
            RefeicaoVendaResult result = new RefeicaoVendaResult(Results.Ok);
            result._doc = doc;
            result._marcadas = marcadas;
            return result;
        }

        public static RefeicaoVendaResult RefeitorioInvalido()
        {
            return new RefeicaoVendaResult(Results.RefeitorioInvalido);
        }

        public static RefeicaoVendaResult PreVendaNaoPermitida()
        {
            return new RefeicaoVendaResult(Results.PreVendaNaoPermitida);
        }

        public static RefeicaoVendaResult ProdutoNull()
        {
            return new RefeicaoVendaResult(Results.ProdutoNull);
        }

        /// <summary>
        /// The exception goes into the base class field that GetErrorMsg reads and calls ToString
        /// on, so ex must not be null.
        /// </summary>
        public static RefeicaoVendaResult Error(Exception ex)
        {
            RefeicaoVendaResult result = new RefeicaoVendaResult(Results.Error);
            result._ex = ex;
            return result;
        }

        public static RefeicaoVendaResult RegraNull()
        {
            return new RefeicaoVendaResult(Results.RegraNull);
        }

        public static RefeicaoVendaResult RegraBloqueada()
        {
            return new RefeicaoVendaResult(Results.RegraBloqueada);
        }
        public static RefeicaoVendaResult UtilizadorRefeicoesNull()
        {
            return new RefeicaoVendaResult(Results.UtilizadorRefeicoesNull);
        }

        public static RefeicaoVendaResult Marcada()
        {
            return new RefeicaoVendaResult(Results.Marcada);
        }
        public static RefeicaoVendaResult Bloqueada()
        {
            return new RefeicaoVendaResult(Results.Bloqueada);
        }
        public static RefeicaoVendaResult Consumida()
        {
            return new RefeicaoVendaResult(Results.Consumida);
        }
        public static RefeicaoVendaResult MarcadaOutroRefeitorio()
        {
            return new RefeicaoVendaResult(Results.MarcadaOutroRefeitorio);
        }

        public static RefeicaoVendaResult Esgotado()
        {
            return new RefeicaoVendaResult(Results.Esgotado);
        }

        /// <summary>
        /// GetErrorMsg prefixes the integration error text with a resource string and a colon and
        /// calls ir's own GetErrorMsg, so ir must not be null.
        /// </summary>
        public static RefeicaoVendaResult IntegracaoResultError(Documentos.Integracoes.IntegracaoResult ir)
        {
            RefeicaoVendaResult result = new RefeicaoVendaResult(Results.IntegracaoResultError);
            result._ir = ir;
            return result;
        }

        /// <summary>
        /// A null message is concatenated as empty, so the text becomes just the resource string
        /// followed by a space.
        /// </summary>
        public static RefeicaoVendaResult DocumentoInsertError(String mensagem)
        {
            RefeicaoVendaResult result = new RefeicaoVendaResult(Results.DocumentoInsertError);
            result.mensagem = mensagem;
            return result;
        }

        /// <summary>
        /// GetErrorMsg returns asr.GetErrorMsg() unchanged for this code, so asr must not be null.
        /// </summary>
        public static RefeicaoVendaResult AnaliseSaldoError(Pos.AnaliseSaldoResult asr)
        {
            RefeicaoVendaResult result = new RefeicaoVendaResult(Results.AnaliseSaldoError);
            result._asr = asr;
            return result;
        }

        public static RefeicaoVendaResult EscalaoNull()
        {
            RefeicaoVendaResult result = new RefeicaoVendaResult(Results.EscalaoNull);
            return result;
        }

        public static RefeicaoVendaResult RefeitorioNull()
        {
            RefeicaoVendaResult result = new RefeicaoVendaResult(Results.RefeitorioNull);
            return result;
        }

        public static RefeicaoVendaResult PeriodoNull()
        {
            RefeicaoVendaResult result = new RefeicaoVendaResult(Results.PeriodoNull);
            return result;
        }

        public static RefeicaoVendaResult EmFerias()
        {
            RefeicaoVendaResult result = new RefeicaoVendaResult(Results.EmFerias);
            return result;
        }

        /// <summary>
        /// Set by Ok(ItblRefeitorio) or by any caller through the public setter; it is excluded
        /// from XML output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ItblRefeitorio Refeitorio { get; set; }
    }
}
