/*
 * Reports the result of a product restriction check as a Results code, with a fixed Portuguese
 * message for each code. Only Ok counts as success. Instances come only from the static factories,
 * since the constructor is private, and Error also keeps the exception in the base class.
 */
using System;

namespace QuabeLor.Business.Produtos.Resticoes
{
    public class ProdutoRestricoesVendaResult : ResultBase<ProdutoRestricoesVendaResult.Results>
    {
        public enum Results
        {
            Ok,
            AcessoNegado,
            UtilizadorNull,
            Error,
        }

        #region Constructor

        private ProdutoRestricoesVendaResult(Results r)
            : base(r)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Messages are fixed texts; the Error message does not include the stored exception.
        /// </summary>
        public override string GetErrorMsg()
        {
            switch (Result)
            {
                case Results.Ok :
                    return "";
                case Results.AcessoNegado :
                    return "Acesso Negado";
                case Results.UtilizadorNull :
                    return "Tem de indicar o utilizador";
                case Results.Error :
                    return "Erro interno";
                default :
                    return "Resultado desconhecido";
            }
        }

        public override bool IsOk()
        {
            return _result == Results.Ok;
        }

        #endregion

        #region Declare results

        public static ProdutoRestricoesVendaResult Ok()
        {
            return new ProdutoRestricoesVendaResult(Results.Ok);
        }

        /// <summary>
        /// Returned by CanSell in IProduto_RestricoesBase when the default rule and the exception
        /// list leave the user denied.
        /// </summary>
        public static ProdutoRestricoesVendaResult AcessoNegado()
        {
            return new ProdutoRestricoesVendaResult(Results.AcessoNegado);
        }

        public static ProdutoRestricoesVendaResult UtilizadorNull()
        {
            return new ProdutoRestricoesVendaResult(Results.UtilizadorNull);
        }

        public static ProdutoRestricoesVendaResult Error(Exception ex)
        {
            ProdutoRestricoesVendaResult r = new ProdutoRestricoesVendaResult(Results.Error);
            r._ex = ex;
            return r;
        }

        #endregion
    }
}
