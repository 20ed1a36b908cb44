/*
 * Exposes a block of localized text entries as static string properties on the partial
 * MioResources class. Each property reads its value from the class's shared ResourceManager,
 * passing the shared resourceCulture. Nothing is cached: every property read performs a fresh
 * GetString lookup, so a change to resourceCulture between reads changes the text returned. The
 * properties depend on each other only through those two shared members, and they can be read in
 * any order. Each key literal matches its property name character for character, and the lookup is
 * driven by the literal, not by the property name.
 */
using System.Resources;

namespace QuabeLor.Strings
{
    public partial class MioResources
    {
        /// <summary>
        /// Expression-bodied, so the getter runs on every access: reading OpcoesRetorno twice
        /// performs two lookups, and if resourceCulture changes between them the two results can
        /// differ. Only the key literal selects the entry. Renaming the property alone leaves the
        /// lookup working, while editing the literal points it at a different entry or at none.
        /// </summary>
        public static string OpcoesRetorno => ResourceManager.GetString("OpcoesRetorno", resourceCulture);

        /// <summary>
        /// The trailing underscore is part of the key, so Operacao_concluida_ and a key spelled
        /// without it would be two separate entries. The literal must match the stored resource
        /// name exactly for the lookup to find anything.
        /// </summary>
        public static string Operacao_concluida_ => ResourceManager.GetString("Operacao_concluida_", resourceCulture);

        /// <summary>
        /// When the resource sets load but none reachable from resourceCulture holds the key,
        /// GetString returns null rather than throwing. Callers of this and every other property
        /// here can therefore receive null and should not assume a non-empty string.
        /// </summary>
        public static string OperacaoEfectuadaComSucesso => ResourceManager.GetString("OperacaoEfectuadaComSucesso", resourceCulture);

        /// <summary>
        /// For a specific culture the lookup walks from that culture to its parent cultures and
        /// finally to the neutral resources. A key present only in the neutral set still yields
        /// text for every culture, so a missing translation shows up as the neutral text rather
        /// than as an error.
        /// </summary>
        public static string OperacaoFinanceiraNaoEncontrada => ResourceManager.GetString("OperacaoFinanceiraNaoEncontrada", resourceCulture);

        public static string OperacaoFinanceiraRecusada => ResourceManager.GetString("OperacaoFinanceiraRecusada", resourceCulture);

        public static string OperacaoFinanceiraRecusadaNaAplicacao => ResourceManager.GetString("OperacaoFinanceiraRecusadaNaAplicacao", resourceCulture);

        /// <summary>
        /// Shorter key than the two OperacaoFinanceiraRecusada entries above, and it is looked up
        /// on its own. Editing the stored text of one of these three entries has no effect on the
        /// other two.
        /// </summary>
        public static string OperacaoRecusada => ResourceManager.GetString("OperacaoRecusada", resourceCulture);

        public static string OperacaoRecusadaProblemaComOServicoDoUtilizador => ResourceManager.GetString("OperacaoRecusadaProblemaComOServicoDoUtilizador", resourceCulture);

        public static string Operacoes => ResourceManager.GetString("Operacoes", resourceCulture);

        public static string OperacoesCaixa => ResourceManager.GetString("OperacoesCaixa", resourceCulture);

        public static string OperacoesDiversas => ResourceManager.GetString("OperacoesDiversas", resourceCulture);

        /// <summary>
        /// Operador, Operador_a and Operador_NaoDefinido share a prefix but are three unrelated
        /// keys. GetString matches the whole name, so a prefix never resolves to a longer key.
        /// </summary>
        public static string Operador => ResourceManager.GetString("Operador", resourceCulture);

        public static string Operador_a => ResourceManager.GetString("Operador_a", resourceCulture);

        public static string Operador_NaoDefinido => ResourceManager.GetString("Operador_NaoDefinido", resourceCulture);

        public static string Operadores => ResourceManager.GetString("Operadores", resourceCulture);

        public static string OperadorGestorOcorrencias => ResourceManager.GetString("OperadorGestorOcorrencias", resourceCulture);

        public static string OperadorInvalido => ResourceManager.GetString("OperadorInvalido", resourceCulture);

        public static string OperadorNaoIdentificado => ResourceManager.GetString("OperadorNaoIdentificado", resourceCulture);

        public static string OperadorNaoTemPermissao => ResourceManager.GetString("OperadorNaoTemPermissao", resourceCulture);

        /// <summary>
        /// Operadorporposto and OperadorPosto differ in the casing and letters inside the key.
        /// Lookup is case-sensitive unless IgnoreCase is set on the manager, so each resolves to
        /// its own entry and neither can stand in for the other.
        /// </summary>
        public static string Operadorporposto => ResourceManager.GetString("Operadorporposto", resourceCulture);

        public static string OperadorPosto => ResourceManager.GetString("OperadorPosto", resourceCulture);

        public static string OperadorPostos => ResourceManager.GetString("OperadorPostos", resourceCulture);

        public static string OperadorQueEnviouMensagem => ResourceManager.GetString("OperadorQueEnviouMensagem", resourceCulture);

        public static string OperadorSemAcesso => ResourceManager.GetString("OperadorSemAcesso", resourceCulture);

        public static string OperadorUtilizadorJaAtribuido => ResourceManager.GetString("OperadorUtilizadorJaAtribuido", resourceCulture);

        /// <summary>
        /// The literal keeps the capital P right after the leading O exactly as stored. Under the
        /// default case-sensitive lookup, lowering that letter would miss the entry and the
        /// property would yield null.
        /// </summary>
        public static string OPerfilSelecionadoParaTerminalJaExiste_ => ResourceManager.GetString("OPerfilSelecionadoParaTerminalJaExiste_", resourceCulture);

        public static string OPlanoContaPontos => ResourceManager.GetString("OPlanoContaPontos", resourceCulture);

        public static string OPrecoDoProduto => ResourceManager.GetString("OPrecoDoProduto", resourceCulture);

        /// <summary>
        /// Each accessor reads a single key and performs no check of its own. Whatever condition a
        /// message such as this describes is decided by the caller; the property only supplies the
        /// text.
        /// </summary>
        public static string OProcessamentoJaExecutado => ResourceManager.GetString("OProcessamentoJaExecutado", resourceCulture);

        public static string OProdutoNaoSeEncontraAssociadoAEsteFornecedor_ => ResourceManager.GetString("OProdutoNaoSeEncontraAssociadoAEsteFornecedor_", resourceCulture);

        public static string OpTerminada => ResourceManager.GetString("OpTerminada", resourceCulture);

        public static string Ordem => ResourceManager.GetString("Ordem", resourceCulture);

        public static string Ordenacao => ResourceManager.GetString("Ordenacao", resourceCulture);

        public static string Ordenacoes => ResourceManager.GetString("Ordenacoes", resourceCulture);

        public static string Origem => ResourceManager.GetString("Origem", resourceCulture);

        public static string Original => ResourceManager.GetString("Original", resourceCulture);

        public static string Os_campos_morada_codigo_postal_e_localidade_nao_podem_ser_vazios => ResourceManager.GetString("Os_campos_morada_codigo_postal_e_localidade_nao_podem_ser_vazios", resourceCulture);

        public static string Os_dias_nao_podem_ser_negativos => ResourceManager.GetString("Os_dias_nao_podem_ser_negativos", resourceCulture);

        public static string Os_produtos_estao_fora_da_validade => ResourceManager.GetString("Os_produtos_estao_fora_da_validade", resourceCulture);

        public static string Os_produtos_estao_fora_da_validade_deseja_continuar_ => ResourceManager.GetString("Os_produtos_estao_fora_da_validade_deseja_continuar_", resourceCulture);

        /// <summary>
        /// The key literal is split across two lines with +, but both halves are constants. The
        /// compiler joins them into one literal at compile time, so "..._docume" + "nto" yields the
        /// same string as the property name and nothing is concatenated at run time. Any edit must
        /// keep the two halves adding up to the stored key, including the accented character.
        /// </summary>
        public static string Os_produtos_facturados_foram_postos_a_disposição_do_adquirente_na_data_do_documento => ResourceManager.GetString("Os_produtos_facturados_foram_postos_a_disposição_do_adquirente_na_data_do_docume" +
                    "nto", resourceCulture);

        public static string OSaldoSuaContaE_ => ResourceManager.GetString("OSaldoSuaContaE_", resourceCulture);

        public static string OsCartoesAssociadosEstePedidoVaoSerEliminados => ResourceManager.GetString("OsCartoesAssociadosEstePedidoVaoSerEliminados", resourceCulture);

        public static string OsCartoesComValidadeExpiradaVaoSerEliminados => ResourceManager.GetString("OsCartoesComValidadeExpiradaVaoSerEliminados", resourceCulture);

        public static string OServicoNewVisionNEConfigurado => ResourceManager.GetString("OServicoNewVisionNEConfigurado", resourceCulture);

        public static string OServidorNaoResponde_ => ResourceManager.GetString("OServidorNaoResponde_", resourceCulture);

        public static string OsEscaloesSelecionadosSaoIguais => ResourceManager.GetString("OsEscaloesSelecionadosSaoIguais", resourceCulture);

        public static string OSeuPINNaoFoiAlterado => ResourceManager.GetString("OSeuPINNaoFoiAlterado", resourceCulture);

        public static string OTipoNaoCorrespondeASeleccao => ResourceManager.GetString("OTipoNaoCorrespondeASeleccao", resourceCulture);

        public static string OTituloNaoPodeSerVazio => ResourceManager.GetString("OTituloNaoPodeSerVazio", resourceCulture);

        /// <summary>
        /// Short keys like Ou get no special handling. The property returns exactly the stored text
        /// for the culture, with no trimming, casing or formatting applied here.
        /// </summary>
        public static string Ou => ResourceManager.GetString("Ou", resourceCulture);

        public static string OUsoDestaRotinaPodeProvocar => ResourceManager.GetString("OUsoDestaRotinaPodeProvocar", resourceCulture);

        public static string OUtilizadorJaTemProdutoIntroduzido => ResourceManager.GetString("OUtilizadorJaTemProdutoIntroduzido", resourceCulture);

        public static string OUtilizadorNaoDeuEntrada => ResourceManager.GetString("OUtilizadorNaoDeuEntrada", resourceCulture);

        public static string OUtilizadorNaoTemContaCorrente => ResourceManager.GetString("OUtilizadorNaoTemContaCorrente", resourceCulture);

        public static string OUtilizadorPodeTerMaisDoQueUmCartao => ResourceManager.GetString("OUtilizadorPodeTerMaisDoQueUmCartao", resourceCulture);

        public static string OUtilizadorTemMovimentos => ResourceManager.GetString("OUtilizadorTemMovimentos", resourceCulture);

        public static string Outras => ResourceManager.GetString("Outras", resourceCulture);

        public static string OutrasPropriedades => ResourceManager.GetString("OutrasPropriedades", resourceCulture);

        public static string Outro => ResourceManager.GetString("Outro", resourceCulture);

        public static string Outros => ResourceManager.GetString("Outros", resourceCulture);

        /// <summary>
        /// The text comes only from the resource entry under this key. No calendar or CultureInfo
        /// formatting data is consulted, so the value is whatever the resource for the resolved
        /// culture holds.
        /// </summary>
        public static string Outubro => ResourceManager.GetString("Outubro", resourceCulture);

        public static string OValorCarregarTemSerSuperiorAZero => ResourceManager.GetString("OValorCarregarTemSerSuperiorAZero", resourceCulture);

        public static string OValorDaCaucaoFoiCreditadoNaContaDoUtilizador => ResourceManager.GetString("OValorDaCaucaoFoiCreditadoNaContaDoUtilizador", resourceCulture);

        public static string OValorDebitoNaLinha => ResourceManager.GetString("OValorDebitoNaLinha", resourceCulture);

        public static string OValorNaoEValido => ResourceManager.GetString("OValorNaoEValido", resourceCulture);

        public static string OValorNaoPodeSerMaiorDoQueOTotalDocumento => ResourceManager.GetString("OValorNaoPodeSerMaiorDoQueOTotalDocumento", resourceCulture);

        /// <summary>
        /// The underscores inside P_Descontado, P_Ganho and P_uni are ordinary characters of the
        /// names. GetString resolves each of the three keys separately, and there is no grouping by
        /// prefix.
        /// </summary>
        public static string P_Descontado => ResourceManager.GetString("P_Descontado", resourceCulture);

        public static string P_Ganho => ResourceManager.GetString("P_Ganho", resourceCulture);

        public static string P_uni => ResourceManager.GetString("P_uni", resourceCulture);

        public static string PAE => ResourceManager.GetString("PAE", resourceCulture);

        public static string Paga => ResourceManager.GetString("Paga", resourceCulture);

        public static string Pagamento => ResourceManager.GetString("Pagamento", resourceCulture);

        /// <summary>
        /// The key contains a non-ASCII character, and lookup compares it with stored names
        /// character for character. This accented key and PagamentoDeCaucao below are distinct
        /// entries. Replacing the ã with a plain a in the literal would no longer match, and the
        /// source must keep an encoding that preserves it.
        /// </summary>
        public static string PagamentoCaucão => ResourceManager.GetString("PagamentoCaucão", resourceCulture);

        public static string PagamentoDe => ResourceManager.GetString("PagamentoDe", resourceCulture);

        public static string PagamentoDeCaucao => ResourceManager.GetString("PagamentoDeCaucao", resourceCulture);

        public static string PagamentoEfetuado => ResourceManager.GetString("PagamentoEfetuado", resourceCulture);

        public static string PagamentoMB => ResourceManager.GetString("PagamentoMB", resourceCulture);

        public static string Pagamentos_em_atraso => ResourceManager.GetString("Pagamentos_em_atraso", resourceCulture);

        public static string Pagamentosemfalta => ResourceManager.GetString("Pagamentosemfalta", resourceCulture);

        public static string PagamentoVales => ResourceManager.GetString("PagamentoVales", resourceCulture);

        public static string Pagar => ResourceManager.GetString("Pagar", resourceCulture);

        public static string Pagar_ate_ao_dia_ => ResourceManager.GetString("Pagar_ate_ao_dia_", resourceCulture);

        public static string Pagar_espaco => ResourceManager.GetString("Pagar_espaco", resourceCulture);

        public static string Pagina => ResourceManager.GetString("Pagina", resourceCulture);

        /// <summary>
        /// The accented á is part of the key, so an unaccented Pagina_1de1 would be a different
        /// name. The digits are also just name characters, and no page numbers are substituted
        /// here.
        /// </summary>
        public static string Página_1de1 => ResourceManager.GetString("Página_1de1", resourceCulture);

        public static string Pagina_inicial => ResourceManager.GetString("Pagina_inicial", resourceCulture);

        public static string PaginaGestaoEspacos => ResourceManager.GetString("PaginaGestaoEspacos", resourceCulture);

        public static string PaginaPOS => ResourceManager.GetString("PaginaPOS", resourceCulture);

        public static string PaginaProdutosAdicionais => ResourceManager.GetString("PaginaProdutosAdicionais", resourceCulture);

        public static string Paginas => ResourceManager.GetString("Paginas", resourceCulture);

        public static string PáginasporPOS => ResourceManager.GetString("PáginasporPOS", resourceCulture);

        public static string Pai => ResourceManager.GetString("Pai", resourceCulture);

        public static string Pai_ => ResourceManager.GetString("Pai_", resourceCulture);

        /// <summary>
        /// Pais, País and País_ are three separate keys that differ only by an accent or a trailing
        /// underscore. Each property sends its own literal, so the three can hold different texts
        /// and must be maintained individually.
        /// </summary>
        public static string Pais => ResourceManager.GetString("Pais", resourceCulture);

        public static string País => ResourceManager.GetString("País", resourceCulture);

        public static string País_ => ResourceManager.GetString("País_", resourceCulture);

        public static string Pais_encarregados_de_educacao => ResourceManager.GetString("Pais_encarregados_de_educacao", resourceCulture);

        public static string PalavraPasse => ResourceManager.GetString("PalavraPasse", resourceCulture);

        /// <summary>
        /// The keys from here to PaperCutServidor share a prefix written with two casings. Each
        /// literal must keep its own casing to match under the default case-sensitive lookup.
        /// </summary>
        public static string PaperCut => ResourceManager.GetString("PaperCut", resourceCulture);

        public static string Papercut_Complex => ResourceManager.GetString("Papercut_Complex", resourceCulture);

        public static string Papercut_InvertSerial => ResourceManager.GetString("Papercut_InvertSerial", resourceCulture);

        public static string Papercut_porta_Conta => ResourceManager.GetString("Papercut_porta_Conta", resourceCulture);

        public static string Papercut_SendCardSerial => ResourceManager.GetString("Papercut_SendCardSerial", resourceCulture);

        public static string Papercut_SharedAccounts => ResourceManager.GetString("Papercut_SharedAccounts", resourceCulture);

        public static string PaperCutServidor => ResourceManager.GetString("PaperCutServidor", resourceCulture);

        public static string Para => ResourceManager.GetString("Para", resourceCulture);

        /// <summary>
        /// Para_ differs from Para above only by the trailing underscore. The two are looked up
        /// independently and can resolve to different texts for the same culture.
        /// </summary>
        public static string Para_ => ResourceManager.GetString("Para_", resourceCulture);

        public static string Para_consumo => ResourceManager.GetString("Para_consumo", resourceCulture);

        public static string ParaAtribuirEsteUtilizador => ResourceManager.GetString("ParaAtribuirEsteUtilizador", resourceCulture);

        public static string ParaCaixa => ResourceManager.GetString("ParaCaixa", resourceCulture);

        public static string ParaContaNormal => ResourceManager.GetString("ParaContaNormal", resourceCulture);

        public static string Paragem => ResourceManager.GetString("Paragem", resourceCulture);

        public static string ParagemErrada => ResourceManager.GetString("ParagemErrada", resourceCulture);

        public static string ParagemInvalida => ResourceManager.GetString("ParagemInvalida", resourceCulture);

        public static string ParagemParaTesteSaida => ResourceManager.GetString("ParagemParaTesteSaida", resourceCulture);

        public static string ParagemUtilizadaVerificacaoUtilizadorPodeSairEscola => ResourceManager.GetString("ParagemUtilizadaVerificacaoUtilizadorPodeSairEscola", resourceCulture);

        public static string Paragens => ResourceManager.GetString("Paragens", resourceCulture);

        public static string ParaMaisInformacoesConsulte_ => ResourceManager.GetString("ParaMaisInformacoesConsulte_", resourceCulture);

        public static string Parametrizacoes => ResourceManager.GetString("Parametrizacoes", resourceCulture);

        public static string Parametro => ResourceManager.GetString("Parametro", resourceCulture);

        public static string Parametro_refeitorio_defeito_nao_configurado => ResourceManager.GetString("Parametro_refeitorio_defeito_nao_configurado", resourceCulture);

        public static string Parametro_regra_acesso_escolar_nao_configurado => ResourceManager.GetString("Parametro_regra_acesso_escolar_nao_configurado", resourceCulture);

        public static string Parametros => ResourceManager.GetString("Parametros", resourceCulture);

        public static string Parametros_obrigatorios => ResourceManager.GetString("Parametros_obrigatorios", resourceCulture);

        public static string Parametros_obrigatorios_na_entrada_de_visitantes => ResourceManager.GetString("Parametros_obrigatorios_na_entrada_de_visitantes", resourceCulture);

        public static string ParametrosDefinidos => ResourceManager.GetString("ParametrosDefinidos", resourceCulture);

        public static string ParametrosDisponiveis => ResourceManager.GetString("ParametrosDisponiveis", resourceCulture);

        /// <summary>
        /// The key uses an abbreviated prefix and mixed casing exactly as stored. This property is
        /// unrelated to the two separate Parametro_..._nao_configurado keys above, and editing one
        /// entry leaves the others unchanged.
        /// </summary>
        public static string Params_Refeitorio_e_regra_acesso_Nao_estao_configurados => ResourceManager.GetString("Params_Refeitorio_e_regra_acesso_Nao_estao_configurados", resourceCulture);

        public static string PararLigacao => ResourceManager.GetString("PararLigacao", resourceCulture);

        public static string ParaSemTurma => ResourceManager.GetString("ParaSemTurma", resourceCulture);

        public static string ParaTurma => ResourceManager.GetString("ParaTurma", resourceCulture);

        /// <summary>
        /// The digits at the end of the key are just characters of the name. The property applies
        /// no numeric check and passes no value into the text it returns.
        /// </summary>
        public static string ParaVendasACartaoOValorNaoPodeExeder100 => ResourceManager.GetString("ParaVendasACartaoOValorNaoPodeExeder100", resourceCulture);

        public static string Parcial => ResourceManager.GetString("Parcial", resourceCulture);

        public static string Parentesco => ResourceManager.GetString("Parentesco", resourceCulture);

        public static string ParentescoAcompanhante => ResourceManager.GetString("ParentescoAcompanhante", resourceCulture);

        public static string Parentescos => ResourceManager.GetString("Parentescos", resourceCulture);

        public static string Parque => ResourceManager.GetString("Parque", resourceCulture);

        public static string Parque_de_estacionamento => ResourceManager.GetString("Parque_de_estacionamento", resourceCulture);

        public static string Parque_ja_utilizador => ResourceManager.GetString("Parque_ja_utilizador", resourceCulture);

        public static string Parque_pos_pago_pode_sair_sem_pagar => ResourceManager.GetString("Parque_pos_pago_pode_sair_sem_pagar", resourceCulture);

        public static string Parque_pre_pago_tolerancia_saida_min => ResourceManager.GetString("Parque_pre_pago_tolerancia_saida_min", resourceCulture);

        public static string Parque_sem_pagamento_ou_tempo_de_saida_expirado => ResourceManager.GetString("Parque_sem_pagamento_ou_tempo_de_saida_expirado", resourceCulture);

        public static string ParqueHorasemdivida => ResourceManager.GetString("ParqueHorasemdivida", resourceCulture);

        public static string ParquePosPago => ResourceManager.GetString("ParquePosPago", resourceCulture);

        public static string ParquePrePago => ResourceManager.GetString("ParquePrePago", resourceCulture);

        public static string Participado => ResourceManager.GetString("Participado", resourceCulture);

        public static string Participante => ResourceManager.GetString("Participante", resourceCulture);

        /// <summary>
        /// Passar_todos_alunos_para_sem_turma and PassarTodosAlunosParaSemTurma below are the same
        /// words written with and without underscores. They are still two keys with independent
        /// entries, so their texts per culture can diverge.
        /// </summary>
        public static string Passar_todos_alunos_para_sem_turma => ResourceManager.GetString("Passar_todos_alunos_para_sem_turma", resourceCulture);

        public static string PassarCartaoRFLeitor => ResourceManager.GetString("PassarCartaoRFLeitor", resourceCulture);

        public static string PassarTodosAlunosParaSemTurma => ResourceManager.GetString("PassarTodosAlunosParaSemTurma", resourceCulture);

        public static string Passe => ResourceManager.GetString("Passe", resourceCulture);

        public static string Passe_Caducado => ResourceManager.GetString("Passe_Caducado", resourceCulture);

        public static string Passe_inativo => ResourceManager.GetString("Passe_inativo", resourceCulture);

        public static string Passe_o_cartao_a_associar => ResourceManager.GetString("Passe_o_cartao_a_associar", resourceCulture);

        public static string PasseAutocarro => ResourceManager.GetString("PasseAutocarro", resourceCulture);

        public static string PassePeriodo => ResourceManager.GetString("PassePeriodo", resourceCulture);

        public static string PassePeriodoInvalido => ResourceManager.GetString("PassePeriodoInvalido", resourceCulture);

        public static string Passes => ResourceManager.GetString("Passes", resourceCulture);

        public static string Passes_Bilhetes => ResourceManager.GetString("Passes_Bilhetes", resourceCulture);

        public static string PassesUtilizador => ResourceManager.GetString("PassesUtilizador", resourceCulture);

        public static string PasseUtilizador => ResourceManager.GetString("PasseUtilizador", resourceCulture);

        public static string Password => ResourceManager.GetString("Password", resourceCulture);

        public static string Password_atualizada_com_sucesso => ResourceManager.GetString("Password_atualizada_com_sucesso", resourceCulture);

        /// <summary>
        /// As with every accessor here, the returned value is whatever string is stored under the
        /// key for the resolved culture. The property adds no masking or transformation of its own.
        /// </summary>
        public static string Password_da_base_de_dados => ResourceManager.GetString("Password_da_base_de_dados", resourceCulture);

        public static string Password_para_o_sistema_multibanco => ResourceManager.GetString("Password_para_o_sistema_multibanco", resourceCulture);

        public static string PasswordAdmin => ResourceManager.GetString("PasswordAdmin", resourceCulture);

        public static string PasswordAntigaErrada => ResourceManager.GetString("PasswordAntigaErrada", resourceCulture);

        public static string PasswordInvalida => ResourceManager.GetString("PasswordInvalida", resourceCulture);

        public static string PasswordNotValidAdmin => ResourceManager.GetString("PasswordNotValidAdmin", resourceCulture);

        public static string PasswordNotValidNomalUser => ResourceManager.GetString("PasswordNotValidNomalUser", resourceCulture);

        public static string Pasta => ResourceManager.GetString("Pasta", resourceCulture);

        public static string PastaBaseDadosTruncatura => ResourceManager.GetString("PastaBaseDadosTruncatura", resourceCulture);

        public static string PastaImagensUtilizadores_ => ResourceManager.GetString("PastaImagensUtilizadores_", resourceCulture);

        public static string PastaLogTPA => ResourceManager.GetString("PastaLogTPA", resourceCulture);

        public static string Pedido => ResourceManager.GetString("Pedido", resourceCulture);

        public static string Pedido_de_documento => ResourceManager.GetString("Pedido_de_documento", resourceCulture);

        public static string Pedido_de_documentos => ResourceManager.GetString("Pedido_de_documentos", resourceCulture);

        public static string Pedido_documentos => ResourceManager.GetString("Pedido_documentos", resourceCulture);

        public static string Pedido_realizado_com_sucesso => ResourceManager.GetString("Pedido_realizado_com_sucesso", resourceCulture);

        public static string PedidoActivacao => ResourceManager.GetString("PedidoActivacao", resourceCulture);

        /// <summary>
        /// The ç in the key must survive in the literal for the lookup to match, and the same holds
        /// for the similar key further down. Both requests share most of their wording but are
        /// separate entries.
        /// </summary>
        public static string PedidoCarregamentoEnviadoConsulteAAplicaçãoMBWayNoTelemovel => ResourceManager.GetString("PedidoCarregamentoEnviadoConsulteAAplicaçãoMBWayNoTelemovel", resourceCulture);

        public static string PedidoCartao => ResourceManager.GetString("PedidoCartao", resourceCulture);

        public static string PedidoCartaoEfetuadoComSucesso => ResourceManager.GetString("PedidoCartaoEfetuadoComSucesso", resourceCulture);

        public static string PedidoCartaoRemovidoComSucesso_ => ResourceManager.GetString("PedidoCartaoRemovidoComSucesso_", resourceCulture);

        public static string PedidoCartoes => ResourceManager.GetString("PedidoCartoes", resourceCulture);

        public static string PedidoContemErros => ResourceManager.GetString("PedidoContemErros", resourceCulture);

        public static string Pedidodedocumentos => ResourceManager.GetString("Pedidodedocumentos", resourceCulture);

        public static string PedidoDocumento => ResourceManager.GetString("PedidoDocumento", resourceCulture);

        public static string PedidoEnviado => ResourceManager.GetString("PedidoEnviado", resourceCulture);

        public static string PedidoEnviadoComSucesso => ResourceManager.GetString("PedidoEnviadoComSucesso", resourceCulture);

        public static string PedidoJaProcessado => ResourceManager.GetString("PedidoJaProcessado", resourceCulture);

        public static string PedidoPagamentoEnviadoConsulteAAplicaçãoMBWayNoTelemovel => ResourceManager.GetString("PedidoPagamentoEnviadoConsulteAAplicaçãoMBWayNoTelemovel", resourceCulture);

        public static string Pedidos => ResourceManager.GetString("Pedidos", resourceCulture);

        /// <summary>
        /// Pedidos1 is its own key, not an index into Pedidos. GetString has no notion of numbered
        /// variants, so the trailing digit is simply part of the name.
        /// </summary>
        public static string Pedidos1 => ResourceManager.GetString("Pedidos1", resourceCulture);

        public static string PedidosCartoes => ResourceManager.GetString("PedidosCartoes", resourceCulture);

        public static string PedidosEmCarrinho => ResourceManager.GetString("PedidosEmCarrinho", resourceCulture);

        public static string PedidoSuporte => ResourceManager.GetString("PedidoSuporte", resourceCulture);

        public static string Pedir => ResourceManager.GetString("Pedir", resourceCulture);

        public static string PedirAlteracaoNIF => ResourceManager.GetString("PedirAlteracaoNIF", resourceCulture);

        public static string PedirCartao => ResourceManager.GetString("PedirCartao", resourceCulture);

        public static string PedirObservacoes => ResourceManager.GetString("PedirObservacoes", resourceCulture);

        public static string PedirObservacoesDescricao => ResourceManager.GetString("PedirObservacoesDescricao", resourceCulture);

        public static string PedirReferencia => ResourceManager.GetString("PedirReferencia", resourceCulture);

        /// <summary>
        /// Keys may begin with a lowercase letter. The lookup uses the literal exactly as written,
        /// so pelo_ponto would not match a stored Pelo_ponto under default settings.
        /// </summary>
        public static string pelo_ponto => ResourceManager.GetString("pelo_ponto", resourceCulture);

        public static string PeloCliente => ResourceManager.GetString("PeloCliente", resourceCulture);

        public static string Pena => ResourceManager.GetString("Pena", resourceCulture);

        public static string Penalizacao => ResourceManager.GetString("Penalizacao", resourceCulture);

        public static string PenalizacaoRefeicoes => ResourceManager.GetString("PenalizacaoRefeicoes", resourceCulture);

        public static string PenalizacaoSemana => ResourceManager.GetString("PenalizacaoSemana", resourceCulture);

        /// <summary>
        /// PenalizacaosSemana differs from PenalizacaoSemana above by one letter. The lookup treats
        /// them as two unrelated names, each resolving to its own entry.
        /// </summary>
        public static string PenalizacaosSemana => ResourceManager.GetString("PenalizacaosSemana", resourceCulture);

        public static string Penalizacoes_a_Importar => ResourceManager.GetString("Penalizacoes_a_Importar", resourceCulture);

        public static string penalizar_duas_semanas_apos_falta => ResourceManager.GetString("penalizar_duas_semanas_apos_falta", resourceCulture);

        public static string penalizar_uma_semana_apos_falta => ResourceManager.GetString("penalizar_uma_semana_apos_falta", resourceCulture);

        public static string Pendente => ResourceManager.GetString("Pendente", resourceCulture);

        public static string PequenoAlmoco => ResourceManager.GetString("PequenoAlmoco", resourceCulture);

        public static string Percentagem => ResourceManager.GetString("Percentagem", resourceCulture);

        public static string Percentagem_ => ResourceManager.GetString("Percentagem_", resourceCulture);

        /// <summary>
        /// Like every accessor above, this one hands resourceCulture straight to GetString. If that
        /// field is null, the manager uses the current thread's UI culture, so the text follows
        /// CultureInfo.CurrentUICulture at the moment of each read.
        /// </summary>
        public static string PercentagemDeMulta => ResourceManager.GetString("PercentagemDeMulta", resourceCulture);
    }
}
