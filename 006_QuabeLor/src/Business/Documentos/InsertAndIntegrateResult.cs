/*
 * Holds the results of saving a document and then integrating it, plus the saved document. The
 * results are set once in the constructor and only read afterwards.
 */
using System;
using QuabeLor.Business.Documentos.Integracoes;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Resultado de gravar um documento e de o integrar: a gravação falhada vem antes da integração.
    /// </summary>
    [Serializable]
    public class InsertAndIntegrateResult
    {
        private bool _InsertResult;
        private IntegracaoResult _IntegracaoResult;
        private ItblDocumento _Documento;

        public InsertAndIntegrateResult(bool insertResult, IntegracaoResult integracaoResult, ItblDocumento documento)
        {
            _InsertResult = insertResult;
            _IntegracaoResult = integracaoResult;
            _Documento = documento;
        }

        public bool InsertResult { get { return _InsertResult; } }
        public IntegracaoResult IntegracaoResult { get { return _IntegracaoResult; } }
        public ItblDocumento Documento { get { return _Documento; } }

        public bool IsOk()
        {
            // Success needs both steps to succeed. A missing integration result counts as failure
            // even when saving worked.
            return _InsertResult && _IntegracaoResult != null && _IntegracaoResult.IsOk();
        }

        public string GetErrorMessage()
        {
            // A save failure is reported first and hides any integration message. A missing
            // integration result gives an empty message even though IsOk is false.
            if (!_InsertResult) return QuabeLor.Strings.MioResources.ErroGravarDocumento;
            return _IntegracaoResult == null ? "" : _IntegracaoResult.ErrorMsg;
        }
    }
}
