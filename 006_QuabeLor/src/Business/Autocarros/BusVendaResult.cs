/*
 * Outcome of a bus sale check or sale: a Results code, plus the exception for Error, the nested
 * integration result for IntegracaoError, or the created document for a successful sale. Static
 * factories build each code. Most factories are internal, so outside the assembly only Ok, Error,
 * PeriodoNull, PasseNull, BilheteNull and JaComprou can be built through them, besides the public
 * constructor.
 */
using System;

using QuabeLor.Strings;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Integracoes;

namespace QuabeLor.Business.Autocarros
{
    public class BusVendaResult : ResultBase<BusVendaResult.Results>
    {
        public enum Results
        {
            Ok,
            Error,
            UtilizadorNull,
            PeriodoNull,
            UtilizadorNaoAutorizado,
            PeriodoInvalido,
            ForaDoPeriodoDeVenda,
            PeriodoInactivo,
            PeridoPrecedenciaFail,
            PasseNull,
            JaComprou,
            IntegracaoError,
            DocumentoSerieNull,
            PasseInactivo,
            BilheteInativo,
            QuantidadeErrada,
            BilheteNull,
            InsertError
        }

        public BusVendaResult(Results result)
            :
            base(result)
        {

        }



        /// <summary>
        /// Only Ok counts as success. Unlike BusConsumoResult there is no tolerance case, so every
        /// other code, including InsertError and IntegracaoError, is a failure.
        /// </summary>
        public override bool IsOk()
        {
            return _result == Results.Ok;
        }

        /// <summary>
        /// Error and IntegracaoError append details after a line break: the full exception text, or
        /// the nested integration result's own message. They need _ex or _ir set, which only their
        /// factories do. InsertError has no case and gets the unknown-result message.
        /// </summary>
        public override string GetErrorMsg()
        {
            switch (_result)
            {
                case Results.Ok:
                    return "";

                case Results.Error:
                    return MioResources.ErroInterno + "\r\n" + _ex.ToString();

                case Results.UtilizadorNull:
                    return MioResources.Tem_de_indicar_utilizador;
               
                case Results.PeriodoNull:
                    return MioResources.Tem_de_indicar_periodo;
                
                case Results.UtilizadorNaoAutorizado:
                    return MioResources.UtilizadorNaoAutorizado_;
                
                case Results.PeriodoInvalido:
                    return MioResources.periodo_invalido;
                
                case Results.ForaDoPeriodoDeVenda:
                    return MioResources.fora_periodo_venda;
                
                case Results.PeriodoInactivo:
                    return MioResources.Periodo_inativo;

                case Results.PeridoPrecedenciaFail:
                    return MioResources.Nao_adquiriu_periodo_anterior;

                case Results.PasseNull:
                    return MioResources.Tem_de_indicar_passe;

                case Results.JaComprou:
                    return MioResources.Ja_comprado;

                case Results.IntegracaoError:
                    return MioResources.ErroIntegrarDocumento_ + "\r\n" + _ir.GetErrorMsg();

                case Results.DocumentoSerieNull:
                    return MioResources.Tem_de_indicar_serie_documento;

                case Results.PasseInactivo:
                    return MioResources.Passe_inativo;

                case Results.BilheteInativo:
                    return MioResources.Bilhete_inativo;

                case Results.QuantidadeErrada:
                    return MioResources.Quantidade_errada;

                case Results.BilheteNull:
                    return MioResources.Bilhete_invalido;

                default:
                    return MioResources.Resultado_desconhecido;
            }
        }

        /// <summary>
        /// Set only by Ok(ItblDocumento), and null for every other result, including plain Ok().
        /// </summary>
        private ItblDocumento _doc;

        public ItblDocumento Documento
        {
            get { return _doc; }
        }

        /// <summary>
        /// Set only by IntegracaoError, and null for every other result.
        /// </summary>
        private IntegracaoResult _ir;

        public IntegracaoResult IntegracaoResult
        {
            get { return _ir; }
        }
        
        /// <summary>
        /// Plain success with no document attached, as returned by the checking methods. Documento
        /// stays null.
        /// </summary>
        public static BusVendaResult Ok()
        {
            return new BusVendaResult(Results.Ok);
        }

        /// <summary>
        /// Use this when a sale produced a document, so callers can read it from Documento
        /// alongside the success code.
        /// </summary>
        public static BusVendaResult Ok(ItblDocumento doc)
        {
            BusVendaResult rt = new BusVendaResult(Results.Ok);
            rt._doc = doc;
            return rt;
        }

        /// <summary>
        /// GetErrorMsg reads _ex for this code, so create Error results here rather than through
        /// the constructor.
        /// </summary>
        public static BusVendaResult Error(Exception ex)
        {
            BusVendaResult rt = new BusVendaResult(Results.Error);
            rt._ex = ex;
            return rt;
        }

        internal static BusVendaResult UtilizadorNaoAutorizado()
        {
            return new BusVendaResult(Results.UtilizadorNaoAutorizado);
        }

        internal static BusVendaResult UtilizadorNull()
        {
            return new BusVendaResult(Results.UtilizadorNull);
        }

        internal static BusVendaResult PeriodoInvalido()
        {
            return new BusVendaResult(Results.PeriodoInvalido);
        }

        public static BusVendaResult PeriodoNull()
        {
            return new BusVendaResult(Results.PeriodoNull);
        }

        internal static BusVendaResult ForaDoPeriodoDeVenda()
        {
            return new BusVendaResult(Results.ForaDoPeriodoDeVenda);
        }

        internal static BusVendaResult PeriodoInactivo()
        {
            return new BusVendaResult(Results.PeriodoInactivo);
        }

        internal static BusVendaResult PeridoPrecedenciaFail()
        {
            return new BusVendaResult(Results.PeridoPrecedenciaFail);
        }

        public static BusVendaResult PasseNull()
        {
            return new BusVendaResult(Results.PasseNull);
        }
        public static BusVendaResult BilheteNull() {
            return new BusVendaResult(Results.BilheteNull);
        }

        public static BusVendaResult JaComprou()
        {
            return new BusVendaResult(Results.JaComprou);
        }

        /// <summary>
        /// Keeps the integration result so that GetErrorMsg can append its message, and callers can
        /// inspect it through IntegracaoResult.
        /// </summary>
        internal static BusVendaResult IntegracaoError(IntegracaoResult ir)
        {
            BusVendaResult rt = new BusVendaResult(Results.IntegracaoError);
            rt._ir = ir;
            return rt;

        }

        internal static BusVendaResult DocumentoSerieNull()
        {
            return new BusVendaResult(Results.DocumentoSerieNull);
        }

        internal static BusVendaResult PasseInactivo()
        {
            return new BusVendaResult(Results.PasseInactivo);
        }

        internal static BusVendaResult BilheteInactivo()
        {
            return new BusVendaResult(Results.BilheteInativo);
        }

        internal static BusVendaResult QuantidadeErrada()
        {
            return new BusVendaResult(Results.QuantidadeErrada);
        }

        internal static BusVendaResult InsertError() {
            return new BusVendaResult(Results.InsertError);
        }
    }
}
