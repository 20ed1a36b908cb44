/*
 * Carries the outcome of validating or integrating a document as one enum value, with optional
 * detail text or exception, and turns it into a localized message. Both constructors are private,
 * so instances come only from the static factory methods; CanIntegar on document lines is one
 * caller. GetErrorMsg switches on the stored value, picks a resource string and passes it through
 * MakeErrorMessage, which appends any sub-message on an indented new line. IsOk treats only Ok as
 * success, so every other value is a failure, including ones GetErrorMsg has no case for.
 */
using System;
using QuabeLor.Types.Enums2;
using QuabeLor.Strings;

namespace QuabeLor.Business.Documentos.Integracoes
{
    [Serializable]
    public class IntegracaoResult : ResultBase<IntegracaoResult.Results>
    {

        /// <summary>
        /// Detail shown on an indented line under the main message; some factories set it at
        /// creation, and code in the same assembly can set it later through the property.
        /// </summary>
        private string _SubErrorMessage;
        /// <summary>
        /// GetErrorMsg reads this only in the StockExcedido and ErrorMessage branches.
        /// </summary>
        private string _message;

        /// <summary>
        /// The stored value lives in the base class field _result, which GetErrorMsg and IsOk read.
        /// </summary>
        private IntegracaoResult(Results result)
            : base(result) { }

        private IntegracaoResult(Results result, string subErrorMessage)
            : base(result)
        {
            _SubErrorMessage = subErrorMessage;
        }

        public string SubErrorMessage
        {
            get { return _SubErrorMessage; }
            // The internal setter lets code in the same assembly attach detail after the result is
            // created.
            internal set { _SubErrorMessage = value; }
        }

        /// <summary>
        /// Example: main text "A" with sub-message "B" gives "A", a carriage return and line feed,
        /// a tab, then "B". A null or empty sub-message leaves the text unchanged.
        /// </summary>
        private string MakeErrorMessage(string message)
        {
            if (string.IsNullOrEmpty(_SubErrorMessage))
                return message;
            else
                return message + "\r\n\t" + _SubErrorMessage;
        }

        /// <summary>
        /// Maps the stored value to a localized resource text and appends any sub-message. Values
        /// with no case fall to the default and show the enum member name. For example,
        /// TipoDeDocumentoInvalido gives "TipoDocumentoInvalido", then an indented line holding a
        /// space and the document type name.
        /// </summary>
        public override string GetErrorMsg()
        {
            switch (_result)
            {
                case Results.CaixaFechado:
                    return MakeErrorMessage(MioResources.CaixaFechado);
                case Results.ContaAdiantamentosUtilizadoresNull:
                    return MakeErrorMessage(MioResources.Falta_definir_conta_adiantamentos_a_usar);
                case Results.ContaDoAlunoNaoExiste:
                    return MakeErrorMessage(MioResources.Falta_conta_aluno);
                case Results.Documento_Integrado:
                    return MakeErrorMessage(MioResources.Documento_ja_integrado);
                case Results.Documento_NaoGravado:
                    return MakeErrorMessage(MioResources.Documento_nao_gravado);
                case Results.Documento_NotIntegrado:
                    return MakeErrorMessage(MioResources.Documento_nao_integrado);
                case Results.DocumentoNull:
                    return MakeErrorMessage(MioResources.Documento_vazio);
                case Results.ExisteProcessamentoMultibanco:
                    return MakeErrorMessage(MioResources.Documento_com_MB_associado);
                case Results.Linha_MarcacaoConsumida:
                    return MakeErrorMessage(MioResources.Marcacao_gerada_pelo_documento_ja_consumida);
                case Results.Linha_MarcacaoPeriodoNull:
                    return MakeErrorMessage(MioResources.Falta_indicar_o_periodo);
                case Results.Linha_MarcacaoQuantidadeErrada:
                    return MakeErrorMessage(MioResources.Quantidade_a_marcar_errada);
                case Results.Linha_MarcacaoQuantidadeErradaAnulacao:
                    return MakeErrorMessage(MioResources.Nao_e_permitido_anular_para_periodo_ferias_ou_feriados);
                case Results.Linha_PlanoNull:
                    return MakeErrorMessage(MioResources.Falta_indicar_a_conta);
                case Results.Linha_ProdutoContaVendasNull:
                    return MakeErrorMessage(MioResources.Falta_indicar_a_conta_vendas_produto);
                case Results.Linha_ProdutoContaVendasIvaNull:
                    return MakeErrorMessage(MioResources.Falta_indicar_a_conta_de_iva_liquidado_no_produto);
                case Results.Linha_ProdutoContaVendasDevolucaoNull:
                    return MakeErrorMessage(MioResources.Falta_indicar_a_conta_de_devolucao_de_vendas_no_produto);
                case Results.Linha_ProlongamentoComraNull:
                    return MakeErrorMessage(MioResources.Erro_ao_gravar_compra_de_prolongamento);
                // This case and several others take their text from CalteviaResources rather than
                // MioResources.
                case Results.Linha_ProdutoTipoDesconhecido:
                    return MakeErrorMessage(CalteviaResources.Tipo_do_produto_desconhecido);
                case Results.Linha_MarcacaoRefeitorioNull:
                    return MakeErrorMessage(MioResources.Tem_de_indicar_um_refeitorio);
                case Results.Linha_MarcacaoBusPasseTipoQuantidadeDesconhecido:
                    return MakeErrorMessage(CalteviaResources.Tipo_de_quantidade_desconhecido);
                case Results.Linha_MarcacaoBusPasseNull:
                    return MakeErrorMessage(CalteviaResources.Tipo_de_produto_errado);
                case Results.ExtornoNull:
                    return MakeErrorMessage(MioResources.Nao_e_possivel_efetuar_estorno);
                case Results.Linha_MarcacaoProlongamentosNull:
                    return MakeErrorMessage(MioResources.Nao_existem_prolongamentos);
                case Results.NaoPodeAnularRefeicao:
                    return MakeErrorMessage(CalteviaResources.Nao_pode_anular_refeicao);
                case Results.Linha_QuantidadeErrada:
                    return MakeErrorMessage(MioResources.Quantidade_errada);
                // Post-paid and pre-paid parking failures share one text; only the pre-paid
                // factory passes a sub-message, which tells them apart.
                case Results.Linha_ParquePosPago:
                    return MakeErrorMessage(CalteviaResources.Nao_foi_possivel_pagar_parque);
                case Results.Linha_ParquePrePago:
                    return MakeErrorMessage(CalteviaResources.Nao_foi_possivel_pagar_parque);
                case Results.ParqueJaUtilizado:
                    return MakeErrorMessage(MioResources.Parque_ja_utilizador);
                case Results.ParamCaixaNull:
                    return MakeErrorMessage(MioResources.Conta_de_caixa_nao_definida);
                case Results.ContaDescontosNull:
                    return MakeErrorMessage(MioResources.Conta_de_desconto_nao_definida);
                case Results.PlanoLinhasValorNull:
                    return MakeErrorMessage(MioResources.Conta_de_linhas_de_valor_nao_definida);
                case Results.Linha_ProdutoNull:
                    return MakeErrorMessage(MioResources.Produto_nao_existe_ou_nao_esta_definido);
                case Results.Nao_PodeAnularSenha:
                    return MakeErrorMessage(CalteviaResources.Nao_pode_anular_senha);
                case Results.DocumentoJaEstornado:
                    return MakeErrorMessage(MioResources.DocumentoJaEstornado);
                case Results.Documento_OrigemErro:
                    // Two resource texts are joined by a space, and any sub-message follows.
                    return MakeErrorMessage(MioResources.O_documento_e_invalido + " " + MioResources.E_necessario_respeitar_o_documento_de_origem);
                case Results.FeriasOuFeriado:
                    return MakeErrorMessage(MioResources.Nao_e_permitido_marcar_para_periodo_ferias_ou_feriados);
                case Results.StockExcedido:
                    // The product name stored by StockExcedido follows a colon, before any
                    // sub-message.
                    return MakeErrorMessage(MioResources.O_stock_do_produto_esta_esgotado + ": " + _message);
                case Results.PerfilFeriasNulo:
                    return MakeErrorMessage(MioResources.Utilizador_sem_perfil_ferias_atribuido);
                case Results.DocumentoMarcacaoNull:
                    return MakeErrorMessage(MioResources.DocumentoMarcacaoNull);
                case Results.Linha_DocumentoMarcacao:
                    return MakeErrorMessage(MioResources.Linha_DocumentoMarcacao);
                case Results.ProdutoComIvaMalConfigurado:
                    return MakeErrorMessage(MioResources.ProdutoComIvaMalConfigurado);
                case Results.ErrorMessage:
                    // Returns the caller's text as is; this branch does not append the
                    // sub-message.
                    return _message;
                case Results.SoLinhasTexto:
                    return MakeErrorMessage(MioResources.ODocumentoSoTemLinhasTexto);
                case Results.Error:
                    // With an exception, the full Exception.ToString text is shown, which includes
                    // type, message and stack trace. Without one, the generic resource text is
                    // used.
                    if (_ex != null)
                        return MakeErrorMessage(_ex.ToString());
                    return MakeErrorMessage(MioResources.Erro);
                default:
                    // Covers Ok and every value without its own case. The output is the member
                    // name, such as "TerceiroNull", plus any sub-message.
                    return MakeErrorMessage(_result.ToString());
            }
        }

        /// <summary>
        /// Only Ok counts as success; every other value is a failure, even one that GetErrorMsg has
        /// no specific text for.
        /// </summary>
        public override bool IsOk()
        {
            return _result == Results.Ok;
        }

        public static IntegracaoResult DocumentoNull()
        {
            return new IntegracaoResult(Results.DocumentoNull);
        }

        /// <summary>
        /// Each factory call returns a new instance, so results are never shared between callers.
        /// </summary>
        public static IntegracaoResult Ok()
        {
            return new IntegracaoResult(Results.Ok);
        }

        /// <summary>
        /// GetErrorMsg has no case for this value, so the text shown is the enum name. The same
        /// holds for TipoDesconhecido, TipoNaoImplementado, the ParamClientePublico, Terceiro and
        /// Utilizador results, LinhaTipoInconsistente, LinhaTipoDesconhecido,
        /// Linha_MarcacaoRefeicoesNull, Linha_RecDocumentoNull, Marcacao_consumida and
        /// ParamBancoNull.
        /// </summary>
        public static IntegracaoResult TipoDocumentoNull()
        {
            return new IntegracaoResult(Results.TipoDocumentoNull);
        }

        public static IntegracaoResult DocumentoMarcacaoNull()
        {
            return new IntegracaoResult(Results.DocumentoMarcacaoNull);
        }

        public static IntegracaoResult TipoDesconhecido()
        {
            return new IntegracaoResult(Results.TipoDesconhecido);
        }

        public static IntegracaoResult TipoNaoImplementado()
        {
            return new IntegracaoResult(Results.TipoNaoImplementado);
        }

        public static IntegracaoResult Documento_NaoGravado()
        {
            return new IntegracaoResult(Results.Documento_NaoGravado);
        }
        public static IntegracaoResult ParqueJaUtilizado()
        {
            return new IntegracaoResult(Results.ParqueJaUtilizado);
        }
        /// <summary>
        /// Same result as the parameterless overload, plus detail text shown under the main
        /// message.
        /// </summary>
        public static IntegracaoResult Documento_NaoGravado(string subErrorMessage)
        {
            return new IntegracaoResult(Results.Documento_NaoGravado, subErrorMessage);
        }

        public static IntegracaoResult Documento_OrigemErro()
        {
            return new IntegracaoResult(Results.Documento_OrigemErro);
        }

        public static IntegracaoResult Documento_Integrado()
        {
            return new IntegracaoResult(Results.Documento_Integrado);
        }

        public static IntegracaoResult SoLinhasTexto()
        {
            return new IntegracaoResult(Results.SoLinhasTexto);
        }

        public static IntegracaoResult Documento_NotIntegrado()
        {
            return new IntegracaoResult(Results.Documento_NotIntegrado);
        }

        public static IntegracaoResult ParamCaixaNull()
        {
            return new IntegracaoResult(Results.ParamCaixaNull);
        }

        public static IntegracaoResult ParamClientePublicoNull()
        {
            return new IntegracaoResult(Results.ParamClientePublicoNull);
        }

        public static IntegracaoResult ParamClientePublicoContaNull()
        {
            return new IntegracaoResult(Results.ParamClientePublicoContaNull);
        }

        public static IntegracaoResult ContaDoAlunoNaoExiste()
        {
            return new IntegracaoResult(Results.ContaDoAlunoNaoExiste);
        }

        public static IntegracaoResult TerceiroNull()
        {
            return new IntegracaoResult(Results.TerceiroNull);
        }

        public static IntegracaoResult TerceiroContaNull()
        {
            return new IntegracaoResult(Results.TerceiroContaNull);
        }

        public static IntegracaoResult UtilizadorNull()
        {
            return new IntegracaoResult(Results.UtilizadorNull);
        }

        public static IntegracaoResult UtilizadorContaNull()
        {
            return new IntegracaoResult(Results.UtilizadorContaNull);
        }

        public static IntegracaoResult LinhaTipoInconsistente()
        {
            return new IntegracaoResult(Results.LinhaTipoInconsistente);
        }

        public static IntegracaoResult LinhaTipoDesconhecido()
        {
            return new IntegracaoResult(Results.LinhaTipoDesconhecido);
        }

        /// <summary>
        /// CanIntegar returns this when an automatic booking line has no product.
        /// </summary>
        public static IntegracaoResult Linha_ProdutoNull()
        {
            return new IntegracaoResult(Results.Linha_ProdutoNull);
        }

        public static IntegracaoResult Linha_ProdutoContaVendasNull()
        {
            return new IntegracaoResult(Results.Linha_ProdutoContaVendasNull);
        }

        public static IntegracaoResult Linha_ProdutoContaVendasIvaNull()
        {
            return new IntegracaoResult(Results.Linha_ProdutoContaVendasIvaNull);
        }

        public static IntegracaoResult Linha_ProdutoContaVendasDevolucaoNull()
        {
            return new IntegracaoResult(Results.Linha_ProdutoContaVendasDevolucaoNull);
        }

        public static IntegracaoResult Linha_MarcacaoQuantidadeErrada()
        {
            return new IntegracaoResult(Results.Linha_MarcacaoQuantidadeErrada);
        }

        public static IntegracaoResult Linha_MarcacaoQuantidadeErradaAnulacao()
        {
            return new IntegracaoResult(Results.Linha_MarcacaoQuantidadeErradaAnulacao);
        }

        /// <summary>
        /// Used for both meal and bus bookings that have no period set.
        /// </summary>
        public static IntegracaoResult Linha_MarcacaoPeriodoNull()
        {
            return new IntegracaoResult(Results.Linha_MarcacaoPeriodoNull);
        }

        public static IntegracaoResult Linha_MarcacaoUtilizadorNull()
        {
            return new IntegracaoResult(Results.Linha_MarcacaoUtilizadorNull);
        }

        public static IntegracaoResult Linha_MarcacaoRefeicoesNull()
        {
            return new IntegracaoResult(Results.Linha_MarcacaoRefeicoesNull);
        }

        public static IntegracaoResult Linha_MarcacaoProlongamentosNull()
        {
            return new IntegracaoResult(Results.Linha_MarcacaoProlongamentosNull);
        }

        public static IntegracaoResult Linha_MarcacaoConsumida()
        {
            return new IntegracaoResult(Results.Linha_MarcacaoConsumida);
        }

        public static IntegracaoResult Linha_QuantidadeErrada()
        {
            return new IntegracaoResult(Results.Linha_QuantidadeErrada);
        }

        public static IntegracaoResult NaoPodeAnularRefeicao()
        {
            return new IntegracaoResult(Results.NaoPodeAnularRefeicao);
        }

        public static IntegracaoResult Linha_PlanoNull()
        {
            return new IntegracaoResult(Results.Linha_PlanoNull);
        }

        public static IntegracaoResult Linha_RecDocumentoNull()
        {
            return new IntegracaoResult(Results.Linha_RecDocumentoNull);
        }

        public static IntegracaoResult CaixaFechado()
        {
            return new IntegracaoResult(Results.CaixaFechado);
        }

        public static IntegracaoResult Marcacao_consumida()
        {
            return new IntegracaoResult(Results.Marcacao_consumida);
        }

        public static IntegracaoResult ParamBancoNull()
        {
            return new IntegracaoResult(Results.ParamBancoNull);
        }

        public static IntegracaoResult ExisteProcessamentoMultibanco()
        {
            return new IntegracaoResult(Results.ExisteProcessamentoMultibanco);
        }

        public static IntegracaoResult ContaAdiantamentosUtilizadoresNull()
        {
            return new IntegracaoResult(Results.ContaAdiantamentosUtilizadoresNull);
        }

        public static IntegracaoResult Linha_ParquePosPago()
        {
            return new IntegracaoResult(Results.Linha_ParquePosPago);
        }

        /// <summary>
        /// Unlike most factories, this one always takes a sub-message, which separates its output
        /// from the post-paid case that shares the same main text.
        /// </summary>
        public static IntegracaoResult Linha_ParquePrePago(string subErrorMessage)
        {
            return new IntegracaoResult(Results.Linha_ParquePrePago, subErrorMessage);
        }

        /// <summary>
        /// The factory name differs from the enum member: this creates ContaDescontosNull.
        /// </summary>
        public static IntegracaoResult ContaDescontoNull()
        {
            return new IntegracaoResult(Results.ContaDescontosNull);
        }

        public static IntegracaoResult PlanoLinhasValorNull()
        {
            return new IntegracaoResult(Results.PlanoLinhasValorNull);
        }

        public static IntegracaoResult StockExcedido(string nome)
        {
            // The name goes into _message and is printed after the stock text and a colon, as in
            // "<stock text>: <name>".
            IntegracaoResult res = new IntegracaoResult(Results.StockExcedido);
            res._message = nome;
            return res;
        }

        /// <summary>
        /// Values are implicit and follow declaration order, starting with Ok at 0. Inserting or
        /// removing a member renumbers every member after it. Anything that holds the numbers, such
        /// as serialized results, would then map to different values, while adding members at the
        /// end keeps existing numbers.
        /// </summary>
        public enum Results
        {
            Ok,
            DocumentoNull,
            TipoDocumentoNull,
            TipoDesconhecido,
            TipoNaoImplementado,
            Documento_NaoGravado,
            Documento_Integrado,
            Documento_NotIntegrado,
            
            ParamCaixaNull,
            ParamClientePublicoNull,
            ParamClientePublicoContaNull,
            ContaDoAlunoNaoExiste,
            TerceiroNull,
            TerceiroContaNull,
            UtilizadorNull,
            UtilizadorContaNull,
            
            LinhaTipoInconsistente,
            LinhaTipoDesconhecido,
            Linha_ProdutoNull,
            Linha_ProdutoContaVendasNull,
            Linha_ProdutoContaVendasIvaNull,
            Linha_ProdutoContaVendasDevolucaoNull,
            Linha_MarcacaoQuantidadeErrada,
            Linha_MarcacaoQuantidadeErradaAnulacao,
            Linha_MarcacaoPeriodoNull,
            Linha_MarcacaoUtilizadorNull,
            Linha_MarcacaoRefeicoesNull,
            Linha_MarcacaoProlongamentosNull,
            Linha_MarcacaoConsumida,
            Linha_PlanoNull,
            Linha_RecDocumentoNull,
            
            Nao_PodeAnularSenha,
            DocumentoJaEstornado,
            CaixaFechado,
            Marcacao_consumida,
            ParamBancoNull,
            ExisteProcessamentoMultibanco,
            ContaAdiantamentosUtilizadoresNull,

            Error,
            Linha_ProdutoTipoDesconhecido,
            Linha_MarcacaoRefeitorioNull,
            Linha_MarcacaoBusPasseTipoQuantidadeDesconhecido,
            Linha_MarcacaoBusPasseNull,
            ExtornoNull,
            
            Linha_ProlongamentoComraNull,
            NaoPodeAnularRefeicao,
            Linha_QuantidadeErrada,
            
            Linha_ParquePosPago,
            Linha_ParquePrePago,
            ParqueJaUtilizado,
            ContaDescontosNull,
            Documento_OrigemErro,
            PlanoLinhasValorNull,
            FeriasOuFeriado,
            StockExcedido,
            PerfilFeriasNulo,
            TipoDocumentoInvalido,
            DocumentoMarcacaoNull,
            ErrorMessage,
            Linha_DocumentoMarcacao,
            SoLinhasTexto,
            ProdutoComIvaMalConfigurado,
            
            UtilizadorSemContaSIGA
        }

        /// <summary>
        /// Internal, so only code in the same assembly, such as CanIntegar, can create this result.
        /// </summary>
        internal static IntegracaoResult Linha_ProdutoTipoDesconhecido()
        {
            return new IntegracaoResult(Results.Linha_ProdutoTipoDesconhecido);
        }

        internal static IntegracaoResult Linha_MarcacaoRefeitorioNull()
        {
            return new IntegracaoResult(Results.Linha_MarcacaoRefeitorioNull);
        }

        internal static IntegracaoResult Linha_MarcacaoBusPasseTipoQuantidadeDesconhecido()
        {
            return new IntegracaoResult(Results.Linha_MarcacaoBusPasseTipoQuantidadeDesconhecido);
        }

        internal static IntegracaoResult Linha_MarcacaoBusPasseNull()
        {
            return new IntegracaoResult(Results.Linha_MarcacaoBusPasseNull);
        }

        public static IntegracaoResult ExtornoNull()
        {
            return new IntegracaoResult(Results.ExtornoNull);
        }

        public static IntegracaoResult Linha_ProlongamentoComraNull()
        {
            return new IntegracaoResult(Results.Linha_ProlongamentoComraNull);
        }

        /// <summary>
        /// Creates Nao_PodeAnularSenha, whose text comes from CalteviaResources.
        /// </summary>
        public static IntegracaoResult NaoPodeAnularSenha()
        {
            return new IntegracaoResult(Results.Nao_PodeAnularSenha);
        }

        public static IntegracaoResult DocumentoJaEstornado()
        {
            return new IntegracaoResult(Results.DocumentoJaEstornado);
        }

        /// <summary>
        /// The factory name differs from the enum member: this creates FeriasOuFeriado.
        /// </summary>
        public static IntegracaoResult ImpossivelMarcarEmFeriasOuFeriado()
        {
            return new IntegracaoResult(Results.FeriasOuFeriado);
        }

        public static IntegracaoResult PerfilFeriasNulo()
        {
            return new IntegracaoResult(Results.PerfilFeriasNulo);
        }

        public static IntegracaoResult TipoDeDocumentoInvalido(TiposDocumento tipo)
        {
            // The type name, with a leading space, becomes the sub-message. GetErrorMsg has no
            // case for this value, so the text shown is the enum name followed by that indented
            // line.
            IntegracaoResult res = new IntegracaoResult(Results.TipoDocumentoInvalido, " " + tipo.ToString());
            return res;
        }
        public static IntegracaoResult ErrorMessage(string msg)
        {
            // The given text becomes the whole message, and GetErrorMsg returns it unchanged.
            IntegracaoResult r = new IntegracaoResult(Results.ErrorMessage);
            r._message = msg;
            return r;
        }
        public static IntegracaoResult Linha_DocumentoMarcacao()
        {
            IntegracaoResult res = new IntegracaoResult(Results.Linha_DocumentoMarcacao);
            return res;
        }

        public static IntegracaoResult ProdutoComIvaMalConfigurado()
        {
            IntegracaoResult res = new IntegracaoResult(Results.ProdutoComIvaMalConfigurado);
            return res;
        }
        
        /// <summary>
        /// GetErrorMsg has no case for this value, so it falls to the default branch and returns
        /// the enum name.
        /// </summary>
        public static IntegracaoResult UtilizadorSemContaSIGA() {
            IntegracaoResult r = new IntegracaoResult(Results.UtilizadorSemContaSIGA);
            r._message = "Utilizador sem conta siga";
            return r;
        }

        /// <summary>
        /// Stores the exception in the base class field _ex, which GetErrorMsg prints in full. A
        /// null exception gives the generic error text instead.
        /// </summary>
        public static IntegracaoResult Error(Exception ex)
        {
            IntegracaoResult res= new IntegracaoResult(Results.Error);
            res._ex = ex;
            return res;
        }

    }
}
