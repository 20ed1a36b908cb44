/*
 * Exception with a message, plus factories that build new instances with fixed Portuguese texts
 * for missing permission, unknown parameter, invalid value, expired session and invalid session
 * ID; throwing is left to the caller. Inside namespace QuabeLor the simple name WebException means
 * this class, not System.Net.WebException.
 */
using System;

namespace QuabeLor
{
    public class WebException : Exception
    {
        public WebException(string Message) : base(Message)	{ }

        public static WebException SemPermissao()
        {
            return new WebException("Utilizador Sem Permissão");
        }

        public static WebException ParamsErrorName()
        {
            return new WebException("Parametro Não Existe");
        }

        public static WebException ParamsErrorValue()
        {
            return new WebException("Valor Não é Válido");
        }

        public static WebException SessionExpired()
        {
            return new WebException("Sessão Expirou");
        }

        public static WebException SessionTypeError()
        {
            return new WebException("Valor do SessionID Inválido");
        }
    }
}
