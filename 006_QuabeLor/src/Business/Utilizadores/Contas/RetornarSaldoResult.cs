/*
 * Outcome of returning an account balance. Instances come only from the static factories, and each
 * factory fixes a Results code and stores the extra data that code needs. Ok carries the created
 * Documento, IntegracaoError carries the IntegracaoResult, and Error carries an exception or a
 * message. GetErrorMsg turns the code into text from resource strings, giving an empty string for
 * Ok.
 */
using System;
using QuabeLor.Business.Documentos.Integracoes;
using System.Xml.Serialization;
using QuabeLor.Business.Documentos;

namespace QuabeLor.Business.Utilizadores.Contas
{
    public class RetornarSaldoResult : ResultBase<RetornarSaldoResult.Results>
    {
        string _mensagem;
        Documento _documento;
        IntegracaoResult _integracaoResult;

        /// <summary>
        /// The constructor is private, so the factories below are the only way to build a result,
        /// which keeps each code paired with its data.
        /// </summary>
        RetornarSaldoResult(Results result) : base(result) { }

        public override string GetErrorMsg()
        {
            switch (_result)
            {
                case Results.Ok:
                    return "";
                case Results.InvalidTipo:
                    return Strings.MioResources.EsteTipoContaNaoPodeSerRetornada;
                case Results.SaldoInsuficiente:
                    return Strings.MioResources.SaldoInsuficiente;
                case Results.SaldoZero:
                    return Strings.MioResources.SaldoZero;
                case Results.SerieNull:
                    return Strings.MioResources.FaltaConfigurarSerieDocumento;
                case Results.ContaNull:
                    return Strings.CalteviaResources.TemIndicarConta;
                case Results.InsertError:
                    return Strings.MioResources.ErroGravarDocumento;
                case Results.IntegracaoError:
                    // IntegracaoError expects a non-null integration result, since that result's
                    // own message is appended after a line break.
                    return Strings.MioResources.ErroIntegrarDocumento_ + "\r\n" + _integracaoResult.GetErrorMsg();
                case Results.Error:
                    // The generic error text is extended, each part on its own line, with the
                    // exception text and then any stored message, when present.
                    string msg = Strings.MioResources.OcorreuUmErroDuranteExecucaoProcesso;
                    if (_ex != null)
                        msg += "\r\n" + _ex.ToString();
                    if (!string.IsNullOrEmpty(_mensagem))
                        msg += "\r\n" + _mensagem;
                    return msg;
                case Results.ErrorMensagem:
                    return _mensagem;
                // Any code without its own case falls back to the unknown-error text.
                default:
                    return Strings.MioResources.ErroDesconhecido;
            }
        }

        public Documento Documento
        {
            get { return _documento; }
        }

        public IntegracaoResult IntegracaoResult
        {
            get { return _integracaoResult; }
        }

        public override bool IsOk()
        {
            return _result == Results.Ok;
        }

        public static RetornarSaldoResult Ok(Documento doc)
        {
            RetornarSaldoResult rr = new RetornarSaldoResult(Results.Ok);
            rr._documento = doc;
            return rr;
        }

        public static RetornarSaldoResult InvalidTipo()
        {
            RetornarSaldoResult rr = new RetornarSaldoResult(Results.InvalidTipo);
            return rr;
        }

        public static RetornarSaldoResult SaldoInsuficiente()
        {
            RetornarSaldoResult rr = new RetornarSaldoResult(Results.SaldoInsuficiente);
            return rr;
        }

        public static RetornarSaldoResult SaldoZero()
        {
            RetornarSaldoResult rr = new RetornarSaldoResult(Results.SaldoZero);
            return rr;
        }

        public static RetornarSaldoResult SerieNull()
        {
            RetornarSaldoResult rr = new RetornarSaldoResult(Results.SerieNull);
            return rr;
        }

        public static RetornarSaldoResult InsertError()
        {
            RetornarSaldoResult rr = new RetornarSaldoResult(Results.InsertError);
            return rr;
        }

        public static RetornarSaldoResult IntegracaoError(IntegracaoResult result)
        {
            RetornarSaldoResult rr = new RetornarSaldoResult(Results.IntegracaoError);
            rr._integracaoResult = result;
            return rr;
        }

        public static RetornarSaldoResult Error(Exception ex)
        {
            RetornarSaldoResult rr = new RetornarSaldoResult(Results.Error);
            rr._ex = ex;
            return rr;
        }

        public static RetornarSaldoResult ContaNull()
        {
            RetornarSaldoResult rr = new RetornarSaldoResult(Results.ContaNull);
            return rr;
        }

        /// <summary>
        /// Builds an Error outcome, not ErrorMensagem, so its text is the generic error line
        /// followed by the given message.
        /// </summary>
        public static RetornarSaldoResult ErrorMEnsagem(string mensagem)
        {
            RetornarSaldoResult rr = new RetornarSaldoResult(Results.Error);
            rr._mensagem = mensagem;
            return rr;
        }

        /// <summary>
        /// Ok is the first member, so it equals default(Results).
        /// </summary>
        public enum Results
        {
            Ok,
            InvalidTipo,
            SaldoInsuficiente,
            SerieNull,
            ContaNull,
            InsertError,
            IntegracaoError,
            Error,
            ErrorMensagem,
            SaldoZero,
        }
    }
}
