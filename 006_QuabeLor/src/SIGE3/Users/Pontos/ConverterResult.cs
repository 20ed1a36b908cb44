/*
 * Carries the outcome of a points conversion. A null message means success and any other value is
 * the error text. It can only be built through Ok and Error, since the constructor is private.
 */
using System;

namespace QuabeLor.Sige3.Users.Pontos
{
    /// <summary>
    /// Resultado da conversão dos pontos de um utilizador em saldo (PontosUtilizador.Converter).
    /// </summary>
    [Serializable]
    public class ConverterResult
    {
        private readonly string _erro;

        private ConverterResult(string erro)
        {
            _erro = erro;
        }

        public static ConverterResult Ok()
        {
            return new ConverterResult(null);
        }

        public static ConverterResult Error(string erro)
        {
            return new ConverterResult(erro);
        }

        public bool IsOk()
        {
            // Because success is tested by a null message, Error(null) also reports success.
            return _erro == null;
        }

        public string GetErrorMsg()
        {
            return _erro ?? "";
        }
    }
}
