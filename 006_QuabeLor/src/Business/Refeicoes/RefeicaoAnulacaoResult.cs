/*
 * Carries the outcome of a meal cancellation: a Results code held by ResultBase, plus optional
 * extras. On success it may hold the created document, on integration failure the integration
 * result, and on an insert error a free-text message. Callers get instances through the static
 * factory methods, each of which sets the code and, where relevant, the matching extra field.
 * GetErrorMsg turns the code into user text, mostly from the resource classes, and IsOk is true
 * only for Results.Ok.
 */
using System;
using QuabeLor.Business.Documentos;

namespace QuabeLor.Business.Refeicoes
{
    [Serializable]
    public class RefeicaoAnulacaoResult : ResultBase<RefeicaoAnulacaoResult.Results>
    {
        public enum Results
        {
            /// <summary>
            /// None is the code given by the parameterless constructor. It has no case in
            /// GetErrorMsg, so it yields Message or the unknown-result text.
            /// </summary>
            None,
            Ok,
            Error,
            UtilizadorRefeicoesNaoImplementadas,
            MarcacoesInsuficientes,
            MarcacaoInsuficiente,
            ForaDePrazo,
            RegraInactiva,
            CancelarInactivo,
            UtilizadorNull,
            ProdutoNull,
            RegraNull,
            IntegracaoResultError,
            InsertError,
            ConsumoInsuficiente,
            ConsumoFaturado,
            RefeicaoSIGA
        }

        /// <summary>
        /// Set only by Ok(ItblDocumento); every other factory leaves it null, and so does the
        /// Documento getter.
        /// </summary>
        ItblDocumento _doc = null;
        /// <summary>
        /// Set only by IntegracaoResultError. For that code, GetErrorMsg forwards to this object's
        /// own GetErrorMsg.
        /// </summary>
        QuabeLor.Business.Documentos.Integracoes.IntegracaoResult _ir = null;
        /// <summary>
        /// Starts empty rather than null, and only InsertError(string) replaces it. It is shown
        /// only from GetErrorMsg's default branch.
        /// </summary>
        String Message = "";

        public RefeicaoAnulacaoResult()
            : base(Results.None)
        {
        }

        public RefeicaoAnulacaoResult(Results result)
            : base(result)
        {
        }

        public override string GetErrorMsg()
        {
            switch (Result)
            {
                case Results.Ok:
                    return Strings.MioResources.Refeicao_anulada_com_sucesso;
                case Results.Error:
                    return Strings.MioResources.ErroInterno;
                case Results.MarcacoesInsuficientes:
                    return Strings.CalteviaResources.Nao_pode_anular_essa_quantidade_de_refeicoes;
                case Results.MarcacaoInsuficiente:
                    return Strings.CalteviaResources.Nao_tem_refeicao_marcada;
                case Results.UtilizadorRefeicoesNaoImplementadas:
                    return Strings.MioResources.Sem_sistema_de_refeicoes;
                case Results.UtilizadorNull:
                    return Strings.MioResources.Tem_de_indicar_um_utilizador;
                case Results.ProdutoNull:
                    return Strings.MioResources.Tem_de_indicar_um_produto;
                case Results.ForaDePrazo:
                    return Strings.MioResources.Fora_de_prazo;
                case Results.RegraInactiva:
                    return Strings.MioResources.Regra_inativa;
                case Results.RegraNull:
                    // Joins two resource strings with a CRLF and a space, so the message spans two
                    // lines.
                    return Strings.MioResources.Sem_regra_definida + "\r\n " + Strings.MioResources.Nao_e_permitido_efetuar_a_anulacao;
                case Results.CancelarInactivo:
                    return Strings.MioResources.Sistema_de_cancelamento_inativo;
                case Results.ConsumoInsuficiente:
                    return Strings.MioResources.Consumos_insuficientes;
                case Results.IntegracaoResultError:
                    // Returns the underlying integration error text instead of a generic message.
                    return _ir.GetErrorMsg();
                case Results.ConsumoFaturado:
                    // These two messages are literal strings, not resource lookups.
                    return "Consumo já processado para faturar.";
                case Results.RefeicaoSIGA:
                    return "Não é possível anular uma marcação com origem no SIGA.";
                default:
                    // Only None and InsertError reach this branch, because every other code has
                    // its own case. With Message empty or null it falls back to the unknown-result
                    // resource.
                    return String.IsNullOrEmpty(Message)?Strings.MioResources.Resultado_desconhecido : Message;
            }
        }

        public override bool IsOk()
        {
            // Compares the stored code directly, so every other code, None included, counts as not
            // ok.
            return _result == Results.Ok;
        }

        public ItblDocumento Documento
        {
            get { return _doc; }
        }

        public static RefeicaoAnulacaoResult Ok()
        {
            RefeicaoAnulacaoResult res = new RefeicaoAnulacaoResult(Results.Ok);
            return res;
        }

        public static RefeicaoAnulacaoResult Ok(ItblDocumento doc)
        {
            RefeicaoAnulacaoResult res = new RefeicaoAnulacaoResult(Results.Ok);
            res._doc = doc;
            return res;
        }

        public static RefeicaoAnulacaoResult Error(Exception ex)
        {
            RefeicaoAnulacaoResult res = new RefeicaoAnulacaoResult(Results.Error);
            // The exception is kept in the inherited _ex, but GetErrorMsg still shows only the
            // generic internal-error text for this code.
            res._ex = ex;
            return res;
        }

        public static RefeicaoAnulacaoResult MarcacoesInsuficientes()
        {
            RefeicaoAnulacaoResult res = new RefeicaoAnulacaoResult(Results.MarcacoesInsuficientes);
            return res;
        }

        public static RefeicaoAnulacaoResult MarcacaoInsuficiente()
        {
            RefeicaoAnulacaoResult res = new RefeicaoAnulacaoResult(Results.MarcacaoInsuficiente);
            return res;
        }

        public static RefeicaoAnulacaoResult RefeicaoSIGA()
        {
            RefeicaoAnulacaoResult res = new RefeicaoAnulacaoResult(Results.RefeicaoSIGA);
            return res;
        }
        public static RefeicaoAnulacaoResult ConsumoInsuficiente()
        {
            RefeicaoAnulacaoResult res = new RefeicaoAnulacaoResult(Results.ConsumoInsuficiente);
            return res;
        }

        public static RefeicaoAnulacaoResult UtilizadorRefeicoesNaoImplementadas()
        {
            RefeicaoAnulacaoResult res = new RefeicaoAnulacaoResult(Results.UtilizadorRefeicoesNaoImplementadas);
            return res;
        }

        public static RefeicaoAnulacaoResult UtilizadorNull()
        {
            RefeicaoAnulacaoResult res = new RefeicaoAnulacaoResult(Results.UtilizadorNull);
            return res;
        }

        public static RefeicaoAnulacaoResult ProdutoNull()
        {
            RefeicaoAnulacaoResult res = new RefeicaoAnulacaoResult(Results.ProdutoNull);
            return res;
        }

        public QuabeLor.Business.Documentos.Integracoes.IntegracaoResult IntegracaoResult
        {
            get { return _ir; }
        }

        public static RefeicaoAnulacaoResult IntegracaoResultError(QuabeLor.Business.Documentos.Integracoes.IntegracaoResult ir)
        {
            RefeicaoAnulacaoResult res = new RefeicaoAnulacaoResult(Results.IntegracaoResultError);
            res._ir = ir;
            return res;
        }

        public static RefeicaoAnulacaoResult ForaDePrazo()
        {
            RefeicaoAnulacaoResult res = new RefeicaoAnulacaoResult(Results.ForaDePrazo);
            return res;
        }

        public static RefeicaoAnulacaoResult RegraInactiva()
        {
            RefeicaoAnulacaoResult res = new RefeicaoAnulacaoResult(Results.RegraInactiva);
            return res;
        }

        public static RefeicaoAnulacaoResult CancelarInactivo()
        {
            RefeicaoAnulacaoResult res = new RefeicaoAnulacaoResult(Results.CancelarInactivo);
            return res;
        }

        public static RefeicaoAnulacaoResult RegraNull()
        {
            RefeicaoAnulacaoResult res = new RefeicaoAnulacaoResult(Results.RegraNull);
            return res;
        }

        public static RefeicaoAnulacaoResult ConsumoFaturado()
        {
            RefeicaoAnulacaoResult res = new RefeicaoAnulacaoResult(Results.ConsumoFaturado);
            return res;
        }

        public static RefeicaoAnulacaoResult InsertError()
        {
            // Leaves Message empty, so GetErrorMsg returns the unknown-result text for this
            // instance.
            return new RefeicaoAnulacaoResult(Results.InsertError); ;
        }

        /// <summary>
        /// p becomes Message, which GetErrorMsg returns because InsertError has no case of its own.
        /// For example, InsertError("x") shows "x", while a null or empty p shows the
        /// unknown-result text.
        /// </summary>
        public static RefeicaoAnulacaoResult InsertError(string p)
        {
            RefeicaoAnulacaoResult res = new RefeicaoAnulacaoResult(Results.InsertError);
            res.Message = p;
            return res;
        }
    }
}
