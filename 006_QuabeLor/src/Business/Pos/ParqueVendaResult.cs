/*
 * Builds the outcome of a parking sale as a Results code plus an optional payload, normally
 * created through the static factories below. A successful result may carry the issued document.
 * An integration failure carries the IntegracaoResult, whose own message is appended to this one.
 * An ErrorMessage result carries free text. IsOk accepts only Ok, and GetErrorMsg turns each code
 * into the Portuguese text shown to the user.
 */
using System;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Documentos.Integracoes;

namespace QuabeLor.Business.Pos
{
    /// <summary>
    /// The constructor is public, so any code can also be created directly. Only the factories set
    /// _doc, _ir, _msg or the base exception that GetErrorMsg reads.
    /// </summary>
    public class ParqueVendaResult : ResultBase<ParqueVendaResult.Results>
    {
        public enum Results
        {
            Ok,
            Error,
            UtilizadorNull,
            IntegracaoError,
            DocumentoSerieNull,
            InsertError,
            ProdutoNull,
            MovimentosNull,
            ErrorMessage,
            ProdutoTipoErrado,
            NaoPodeComprar,
            Carrinho,
        }

        /// <summary>
        /// Set only by Ok(doc); it stays null for every other result.
        /// </summary>
        private ItblDocumento _doc;
        /// <summary>
        /// Set only by IntegracaoError and read by GetErrorMsg for that code.
        /// </summary>
        private IntegracaoResult _ir;
        /// <summary>
        /// Starts as an empty string; only the ErrorMessage factory replaces it.
        /// </summary>
        private string _msg = "";

        #region Constructor

        public ParqueVendaResult(Results result)
            : base(result)
        {
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Only the plain Ok code counts as success; every other code, including ErrorMessage, is a
        /// failure.
        /// </summary>
        public override bool IsOk()
        {
            return _result == Results.Ok;
        }

        public override string GetErrorMsg()
        {
            // Error and IntegracaoError add details after the fixed text on a new line: the full
            // exception text, or the nested integration result's own message.
            switch (_result)
            {
                case Results.Ok:
                    return "";
                case Results.Error:
                    return "Erro interno \r\n" + _ex.ToString();
                case Results.ErrorMessage:
                    return _msg;
                case Results.UtilizadorNull:
                    return "Tem de indicar o utilizador.";
                case Results.IntegracaoError:
                    return "Erro a integrar o documento.\r\n" + _ir.GetErrorMsg();
                case Results.DocumentoSerieNull :
                    return "Tem de indicar uma série de documento.";
                case Results.ProdutoNull :
                    return "Produto não existe";
                case Results.MovimentosNull :
                    return "Não existem movimentos";
                case Results.ProdutoTipoErrado :
                    return "Tipo de produto errado";
                case Results.NaoPodeComprar :
                    return "Não pode comprar";
                case Results.Carrinho:
                    return "Já se encontra no carrinho";
                // Any code without a case of its own falls here, so a new enum value needs its own
                // case to get a specific message.
                default :
                    return "Resultado desconhecido";
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Null unless the result came from Ok(doc).
        /// </summary>
        public ItblDocumento Documento
        {
            get
            {
                return _doc;
            }
        }

        public IntegracaoResult IntegracaoResult
        {
            get
            {
                return _ir;
            }
        }

        #endregion

        #region Declares

        public static ParqueVendaResult Ok()
        {
            return new ParqueVendaResult(Results.Ok);
        }

        /// <summary>
        /// Used when the sale produced a document, which callers read back through Documento.
        /// </summary>
        public static ParqueVendaResult Ok(ItblDocumento doc)
        {
            ParqueVendaResult r = new ParqueVendaResult(Results.Ok);
            r._doc = doc;
            return r;
        }

        public static ParqueVendaResult Error(Exception ex)
        {
            ParqueVendaResult r = new ParqueVendaResult(Results.Error);
            r._ex = ex;
            return r;
        }

        public static ParqueVendaResult ErrorMessage(string mensagem)
        {
            ParqueVendaResult r = new ParqueVendaResult(Results.ErrorMessage);
            r._msg = mensagem;
            return r;
        }

        public static ParqueVendaResult UtilizadorNull()
        {
            return new ParqueVendaResult(Results.UtilizadorNull);
        }

        public static ParqueVendaResult ProdutoNull()
        {
            return new ParqueVendaResult(Results.ProdutoNull);
        }

        public static ParqueVendaResult MovimentosNull()
        {
            return new ParqueVendaResult(Results.MovimentosNull);
        }

        public static ParqueVendaResult NaoPodeComprar()
        {
            return new ParqueVendaResult(Results.NaoPodeComprar);
        }

        public static ParqueVendaResult ProdutoTipoErrado()
        {
            return new ParqueVendaResult(Results.ProdutoTipoErrado);
        }

        public static ParqueVendaResult Carrinho()
        {
            return new ParqueVendaResult(Results.Carrinho);
        }

        /// <summary>
        /// Internal, like DocumentoSerieNull and InsertError, so only code in this assembly can
        /// create these codes through a factory.
        /// </summary>
        internal static ParqueVendaResult IntegracaoError(IntegracaoResult ir)
        {
            ParqueVendaResult r = new ParqueVendaResult(Results.IntegracaoError);
            r._ir = ir;
            return r;
        }

        internal static ParqueVendaResult DocumentoSerieNull()
        {
            return new ParqueVendaResult(Results.DocumentoSerieNull);
        }

        internal static ParqueVendaResult InsertError()
        {
            return new ParqueVendaResult(Results.InsertError);
        }

        #endregion
    }
}
