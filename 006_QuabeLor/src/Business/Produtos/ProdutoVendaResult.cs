/*
 * Reports whether a product can be sold, as a Results code with an optional message. Three codes
 * count as success: Ok, OK_Minimo and OkMensagem, and the last of these carries a note for the
 * user. The other codes map to localized texts from Strings.MioResources, except ErrorMessage,
 * which returns the text given to its factory. Instances come only from the static factories,
 * which is where the message or exception is attached.
 */
using System;

namespace QuabeLor.Business.Produtos
{    
    /// <summary>
    /// The constructor is private, so only the factories below create instances.
    /// </summary>
    [Serializable()]
    public class ProdutoVendaResult : ResultBase<ProdutoVendaResult.Results>
    {
        public enum Results
        {
            Ok,
            JaComprou,
            Esgotado,
            Indisponivel,
            Bloqueado,
            UtilizadorNull,
            ProdutoNull,
            Error,
            ErrorMessage,
            OK_Minimo,
            OkMensagem,
            ForaDePrazo,
        }

        /// <summary>
        /// Shared by ErrorMessage and OkMensagem. For the first it is the reason for refusal; for
        /// the second it is a note on a sale that still succeeds.
        /// </summary>
        private string _erromessage;

        #region Constructor

        private ProdutoVendaResult(Results r)
            :base(r)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// OK_Minimo has no text, while OkMensagem returns its stored note even though it is a
        /// success. Callers should therefore check IsOk rather than whether the message is empty.
        /// </summary>
        public override string GetErrorMsg()
        {
            switch (Result)
            {
                case Results.Ok:
                    return "";
                case Results.OK_Minimo:
                    return "";
                case Results.JaComprou:
                    return Strings.MioResources.JaComprou;
                case Results.Esgotado:
                    return Strings.MioResources.Esgotado;
                case Results.Indisponivel:
                    return Strings.MioResources.Indisponivel;
                case Results.Bloqueado:
                    return Strings.MioResources.Bloqueado;
                case Results.UtilizadorNull:
                    return Strings.MioResources.Utilizador_Null;
                case Results.ProdutoNull:
                    return Strings.MioResources.Produto_Null;
                // Shows the generic resource text; the exception stored by Error(ex) is not
                // included.
                case Results.Error:
                    return Strings.MioResources.ErroInterno;
                case Results.ErrorMessage:
                    return _erromessage;
                case Results.OkMensagem:
                    return _erromessage;
                case Results.ForaDePrazo:
                    return Strings.MioResources.Fora_de_prazo;
                default:
                    return Strings.MioResources.ResultadoInesperado;
            }
        }

        /// <summary>
        /// Any of the three success codes lets the sale go ahead.
        /// </summary>
        public override bool IsOk()
        {
            return _result == Results.Ok || _result == Results.OK_Minimo || _result == Results.OkMensagem;
        }

        #endregion

        #region Declare results

        public static ProdutoVendaResult Ok()
        {
            return new ProdutoVendaResult(Results.Ok);
        }

        public static ProdutoVendaResult OkMinimo()
        {
            return new ProdutoVendaResult(Results.OK_Minimo);
        }

        public static ProdutoVendaResult JaComprou()
        {
            return new ProdutoVendaResult(Results.JaComprou);
        }

        public static ProdutoVendaResult Esgotado()
        {
            return new ProdutoVendaResult(Results.Esgotado);
        }

        public static ProdutoVendaResult Indisponivel()
        {
            return new ProdutoVendaResult(Results.Indisponivel);
        }

        public static ProdutoVendaResult Bloqueado()
        {
            return new ProdutoVendaResult(Results.Bloqueado);
        }

        public static ProdutoVendaResult UtilizadorNull()
        {
            return new ProdutoVendaResult(Results.UtilizadorNull);
        }

        public static ProdutoVendaResult ProdutoNull()
        {
            return new ProdutoVendaResult(Results.ProdutoNull);
        }

        public static ProdutoVendaResult ForaDePrazo()
        {
            return new ProdutoVendaResult(Results.ForaDePrazo);
        }

        public static ProdutoVendaResult Error(Exception ex)
        {
            ProdutoVendaResult p = new ProdutoVendaResult(Results.Error);
            p._ex = ex;
            return p;
        }

        public static ProdutoVendaResult ErrorMessage(string erro)
        {
            ProdutoVendaResult p = new ProdutoVendaResult(Results.ErrorMessage);
            p._erromessage = erro;
            return p;
        }

        /// <summary>
        /// A success that still carries text for the user, which GetErrorMsg returns.
        /// </summary>
        public static ProdutoVendaResult OkMensagem(string erro)
        {
            ProdutoVendaResult p = new ProdutoVendaResult(Results.OkMensagem);
            p._erromessage = erro;
            return p;
        }

        #endregion
    }
}
