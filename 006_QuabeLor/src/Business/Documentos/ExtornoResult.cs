/*
 * Outcome of reversing a document. The success flag is the result value itself, and the error text
 * is never null because a null one is stored as an empty string.
 */
using System;
using QuabeLor.Business.Documentos.Integracoes;

namespace QuabeLor.Business.Documentos
{
    /// <summary>
    /// Resultado do estorno de um documento (Documento.Extornar).
    /// </summary>
    [Serializable]
    public class ExtornoResult : ResultBase<bool>
    {
        private readonly string _erro;

        public ExtornoResult(bool ok, string erro) : base(ok)
        {
            _erro = erro ?? "";
        }

        public override bool IsOk()
        {
            return _result;
        }

        public override string GetErrorMsg()
        {
            return _erro;
        }
    }
}
