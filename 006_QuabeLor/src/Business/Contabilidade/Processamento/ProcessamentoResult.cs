/*
 * Immutable outcome of an accounting run. Because the constructor is private, only the Ok and Erro
 * factories create one, each fixing the code and the message together.
 */
using System;

namespace QuabeLor.Business.Contabilidade.Processamento
{
    /// <summary>
    /// Resultado de um processamento contabilístico (ContabProc.Processar).
    /// </summary>
    public class ProcessamentoResult
    {
        public enum Results
        {
            OK,
            Erro
        }

        private readonly Results _result;
        private readonly string _message;

        private ProcessamentoResult(Results result, string message)
        {
            _result = result;
            _message = message;
        }

        public Results Result
        {
            get { return _result; }
        }

        public string ErrorMsg()
        {
            // A null message passed to Erro comes back as an empty string, so callers can display
            // it without a null check.
            return _message ?? "";
        }

        public static ProcessamentoResult Ok()
        {
            return new ProcessamentoResult(Results.OK, "");
        }

        public static ProcessamentoResult Erro(string message)
        {
            return new ProcessamentoResult(Results.Erro, message);
        }
    }
}
