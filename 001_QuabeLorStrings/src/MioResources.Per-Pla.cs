namespace QuabeLor.Strings {
    /// <summary>
    ///   Uma classe de recurso fortemente tipado, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    public partial class MioResources {
        
        public static string PercentagemMaior0Menor100 {
            get {
                return ResourceManager.GetString("PercentagemMaior0Menor100", resourceCulture);
            }
        }
        
        public static string Percurso {
            get {
                return ResourceManager.GetString("Percurso", resourceCulture);
            }
        }
        
        public static string Percursos {
            get {
                return ResourceManager.GetString("Percursos", resourceCulture);
            }
        }

        public static string Perfil {
            get {
                return ResourceManager.GetString("Perfil", resourceCulture);
            }
        }
        
        public static string Perfil_finaceiro_para_produtos {
            get {
                return ResourceManager.GetString("Perfil_finaceiro_para_produtos", resourceCulture);
            }
        }
        
        public static string Perfil_financeiro_de_produto {
            get {
                return ResourceManager.GetString("Perfil_financeiro_de_produto", resourceCulture);
            }
        }
        
        public static string Perfil_financeiro_para_produtos {
            get {
                return ResourceManager.GetString("Perfil_financeiro_para_produtos", resourceCulture);
            }
        }
        
        public static string Perfil_nulo {
            get {
                return ResourceManager.GetString("Perfil_nulo", resourceCulture);
            }
        }
        
        public static string Perfil_nulo1 {
            get {
                return ResourceManager.GetString("Perfil_nulo1", resourceCulture);
            }
        }
        
        public static string Perfil_Produtos_Normais {
            get {
                return ResourceManager.GetString("Perfil_Produtos_Normais", resourceCulture);
            }
        }
        
        public static string Perfil_Produtos_Subsidiados {
            get {
                return ResourceManager.GetString("Perfil_Produtos_Subsidiados", resourceCulture);
            }
        }
        
        public static string PerfilAcesso {
            get {
                return ResourceManager.GetString("PerfilAcesso", resourceCulture);
            }
        }
        
        public static string PerfilArtigoApoio {
            get {
                return ResourceManager.GetString("PerfilArtigoApoio", resourceCulture);
            }
        }
        
        public static string PerfilAtribuidoProdutos {
            get {
                return ResourceManager.GetString("PerfilAtribuidoProdutos", resourceCulture);
            }
        }

        public static string PerfilAvaliacao {
            get {
                return ResourceManager.GetString("PerfilAvaliacao", resourceCulture);
            }
        }
        
        public static string PerfilContabProdutos {
            get {
                return ResourceManager.GetString("PerfilContabProdutos", resourceCulture);
            }
        }
        
        public static string PerfilEscalao {
            get {
                return ResourceManager.GetString("PerfilEscalao", resourceCulture);
            }
        }

        public static string PerfilFeriado {
            get {
                return ResourceManager.GetString("PerfilFeriado", resourceCulture);
            }
        }

        public static string PerfilFerias {
            get {
                return ResourceManager.GetString("PerfilFerias", resourceCulture);
            }
        }

        public static string PerfilFeriasPorDefeito {
            get {
                return ResourceManager.GetString("PerfilFeriasPorDefeito", resourceCulture);
            }
        }
        
        public static string PerfilFinanceiro {
            get {
                return ResourceManager.GetString("PerfilFinanceiro", resourceCulture);
            }
        }

        public static string PerfilFinanceiroProdutoApoio {
            get {
                return ResourceManager.GetString("PerfilFinanceiroProdutoApoio", resourceCulture);
            }
        }

        public static string PerfilFinanceiroSubsidio {
            get {
                return ResourceManager.GetString("PerfilFinanceiroSubsidio", resourceCulture);
            }
        }

        public static string PerfilHorario {
            get {
                return ResourceManager.GetString("PerfilHorario", resourceCulture);
            }
        }

        public static string PerfilManuaisEscolares {
            get {
                return ResourceManager.GetString("PerfilManuaisEscolares", resourceCulture);
            }
        }

        public static string PerfilNaoExiste {
            get {
                return ResourceManager.GetString("PerfilNaoExiste", resourceCulture);
            }
        }
        
        public static string PerfilNormal {
            get {
                return ResourceManager.GetString("PerfilNormal", resourceCulture);
            }
        }
        
        public static string PerfilPublicacao {
            get {
                return ResourceManager.GetString("PerfilPublicacao", resourceCulture);
            }
        }
        
        public static string PerfilSubsidiado {
            get {
                return ResourceManager.GetString("PerfilSubsidiado", resourceCulture);
            }
        }

        public static string PerfilSuplementos {
            get {
                return ResourceManager.GetString("PerfilSuplementos", resourceCulture);
            }
        }

        public static string PerfilUtilizador {
            get {
                return ResourceManager.GetString("PerfilUtilizador", resourceCulture);
            }
        }

        public static string Perfis {
            get {
                return ResourceManager.GetString("Perfis", resourceCulture);
            }
        }

        public static string Perfis_de_feriados {
            get {
                return ResourceManager.GetString("Perfis_de_feriados", resourceCulture);
            }
        }
        
        public static string Perfis_de_horario {
            get {
                return ResourceManager.GetString("Perfis_de_horario", resourceCulture);
            }
        }

        public static string PerfisAcesso {
            get {
                return ResourceManager.GetString("PerfisAcesso", resourceCulture);
            }
        }

        public static string PerfisAvaliacao {
            get {
                return ResourceManager.GetString("PerfisAvaliacao", resourceCulture);
            }
        }
        
        public static string PerfisExportacao {
            get {
                return ResourceManager.GetString("PerfisExportacao", resourceCulture);
            }
        }

        public static string PerfisFeriado {
            get {
                return ResourceManager.GetString("PerfisFeriado", resourceCulture);
            }
        }

        public static string PerfisFerias {
            get {
                return ResourceManager.GetString("PerfisFerias", resourceCulture);
            }
        }
        
        public static string PerfisFinanceirosProdutos {
            get {
                return ResourceManager.GetString("PerfisFinanceirosProdutos", resourceCulture);
            }
        }

        public static string PerfisHorario {
            get {
                return ResourceManager.GetString("PerfisHorario", resourceCulture);
            }
        }
        
        public static string PerfisPublicacao {
            get {
                return ResourceManager.GetString("PerfisPublicacao", resourceCulture);
            }
        }
        
        public static string PerfisSeguranca {
            get {
                return ResourceManager.GetString("PerfisSeguranca", resourceCulture);
            }
        }
        
        public static string Pergunta {
            get {
                return ResourceManager.GetString("Pergunta", resourceCulture);
            }
        }
        
        public static string Pergunta_antes_de_imprimir {
            get {
                return ResourceManager.GetString("Pergunta_antes_de_imprimir", resourceCulture);
            }
        }

        public static string PerguntaTPA {
            get {
                return ResourceManager.GetString("PerguntaTPA", resourceCulture);
            }
        }

        public static string Periodicidade {
            get {
                return ResourceManager.GetString("Periodicidade", resourceCulture);
            }
        }

        public static string PeriodicidadeAvencas {
            get {
                return ResourceManager.GetString("PeriodicidadeAvencas", resourceCulture);
            }
        }
        
        public static string PeriodicidadeParaAvencasAtividades {
            get {
                return ResourceManager.GetString("PeriodicidadeParaAvencasAtividades", resourceCulture);
            }
        }
        
        public static string Periodicidades {
            get {
                return ResourceManager.GetString("Periodicidades", resourceCulture);
            }
        }

        public static string Periodo {
            get {
                return ResourceManager.GetString("Periodo", resourceCulture);
            }
        }
        
        public static string Periodo_inativo {
            get {
                return ResourceManager.GetString("Periodo_inativo", resourceCulture);
            }
        }
        
        public static string periodo_invalido {
            get {
                return ResourceManager.GetString("periodo_invalido", resourceCulture);
            }
        }
        
        public static string Periodo_nulo {
            get {
                return ResourceManager.GetString("Periodo_nulo", resourceCulture);
            }
        }
        
        public static string Periodo_nulo1 {
            get {
                return ResourceManager.GetString("Periodo_nulo1", resourceCulture);
            }
        }

        public static string Periodo_para_marcacao_de_refeicoes {
            get {
                return ResourceManager.GetString("Periodo_para_marcacao_de_refeicoes", resourceCulture);
            }
        }

        public static string Periodo_refeicao {
            get {
                return ResourceManager.GetString("Periodo_refeicao", resourceCulture);
            }
        }
        
        public static string PeriodoComMulta_NumeroDiasInvalido {
            get {
                return ResourceManager.GetString("PeriodoComMulta_NumeroDiasInvalido", resourceCulture);
            }
        }
        
        public static string PeriodoComMultas {
            get {
                return ResourceManager.GetString("PeriodoComMultas", resourceCulture);
            }
        }
        
        public static string PeriodoFacturacao {
            get {
                return ResourceManager.GetString("PeriodoFacturacao", resourceCulture);
            }
        }

        public static string PeriodoFerias {
            get {
                return ResourceManager.GetString("PeriodoFerias", resourceCulture);
            }
        }
        
        public static string PeriodoJaEncerrado {
            get {
                return ResourceManager.GetString("PeriodoJaEncerrado", resourceCulture);
            }
        }
        
        public static string PeriodoParaFazerProcessamento {
            get {
                return ResourceManager.GetString("PeriodoParaFazerProcessamento", resourceCulture);
            }
        }
        
        public static string PeriodoQueVaiFaturar {
            get {
                return ResourceManager.GetString("PeriodoQueVaiFaturar", resourceCulture);
            }
        }
        
        public static string PeriodoRefeicoes {
            get {
                return ResourceManager.GetString("PeriodoRefeicoes", resourceCulture);
            }
        }
        
        public static string Periodos {
            get {
                return ResourceManager.GetString("Periodos", resourceCulture);
            }
        }

        public static string Periodos_de_avaliacao {
            get {
                return ResourceManager.GetString("Periodos_de_avaliacao", resourceCulture);
            }
        }
        
        public static string PeriodoSemMulta_NumeroDiasInvalido {
            get {
                return ResourceManager.GetString("PeriodoSemMulta_NumeroDiasInvalido", resourceCulture);
            }
        }
        
        public static string PeriodoSemMultas {
            get {
                return ResourceManager.GetString("PeriodoSemMultas", resourceCulture);
            }
        }
        
        public static string PeriodosFerias {
            get {
                return ResourceManager.GetString("PeriodosFerias", resourceCulture);
            }
        }
        
        public static string PeriodosPeriodicidadeAvenca {
            get {
                return ResourceManager.GetString("PeriodosPeriodicidadeAvenca", resourceCulture);
            }
        }
        
        public static string PeriodosPeriodicidadeAvencas {
            get {
                return ResourceManager.GetString("PeriodosPeriodicidadeAvencas", resourceCulture);
            }
        }

        public static string PeriodoSuspensao {
            get {
                return ResourceManager.GetString("PeriodoSuspensao", resourceCulture);
            }
        }
        
        public static string PeriodoVenda {
            get {
                return ResourceManager.GetString("PeriodoVenda", resourceCulture);
            }
        }

        public static string PermanênciaporAno {
            get {
                return ResourceManager.GetString("PermanênciaporAno", resourceCulture);
            }
        }
        
        public static string PermanênciaporEscalão {
            get {
                return ResourceManager.GetString("PermanênciaporEscalão", resourceCulture);
            }
        }

        public static string PermanênciaporTurma {
            get {
                return ResourceManager.GetString("PermanênciaporTurma", resourceCulture);
            }
        }
        
        public static string Permissao {
            get {
                return ResourceManager.GetString("Permissao", resourceCulture);
            }
        }
        
        public static string Permissao_de_saida_desconhecida_ {
            get {
                return ResourceManager.GetString("Permissao_de_saida_desconhecida_", resourceCulture);
            }
        }
        
        public static string PermissaoMensagensGrupo {
            get {
                return ResourceManager.GetString("PermissaoMensagensGrupo", resourceCulture);
            }
        }

        public static string PermissaoMensagensTurma {
            get {
                return ResourceManager.GetString("PermissaoMensagensTurma", resourceCulture);
            }
        }
        
        public static string PermissaoParaEnvioMensagemAlunos {
            get {
                return ResourceManager.GetString("PermissaoParaEnvioMensagemAlunos", resourceCulture);
            }
        }
        
        public static string PermissaoParaEnvioMensagemEncarregados {
            get {
                return ResourceManager.GetString("PermissaoParaEnvioMensagemEncarregados", resourceCulture);
            }
        }
        
        public static string Permissoes {
            get {
                return ResourceManager.GetString("Permissoes", resourceCulture);
            }
        }
        
        public static string Permissoes_alunos {
            get {
                return ResourceManager.GetString("Permissoes_alunos", resourceCulture);
            }
        }
        
        public static string Permissoes_encarregados {
            get {
                return ResourceManager.GetString("Permissoes_encarregados", resourceCulture);
            }
        }

        public static string PermissoesAcesso {
            get {
                return ResourceManager.GetString("PermissoesAcesso", resourceCulture);
            }
        }
        
        public static string PermissoesAcessoUser {
            get {
                return ResourceManager.GetString("PermissoesAcessoUser", resourceCulture);
            }
        }
        
        public static string PermissoesParaLocais {
            get {
                return ResourceManager.GetString("PermissoesParaLocais", resourceCulture);
            }
        }
        
        public static string PermissoesRefeicoes {
            get {
                return ResourceManager.GetString("PermissoesRefeicoes", resourceCulture);
            }
        }

        public static string Permite_aceder_ao_menu_documentos_no_portal_web {
            get {
                return ResourceManager.GetString("Permite_aceder_ao_menu_documentos_no_portal_web", resourceCulture);
            }
        }
        
        public static string Permite_aceder_ao_menu_takeaway_no_portal_web {
            get {
                return ResourceManager.GetString("Permite_aceder_ao_menu_takeaway_no_portal_web", resourceCulture);
            }
        }
        
        public static string Permite_alterar_email {
            get {
                return ResourceManager.GetString("Permite_alterar_email", resourceCulture);
            }
        }
        
        public static string Permite_alterar_linhas {
            get {
                return ResourceManager.GetString("Permite_alterar_linhas", resourceCulture);
            }
        }
        
        public static string Permite_ao_encarregado_de_educacao_anular_marcacao_de_refeicoes {
            get {
                return ResourceManager.GetString("Permite_ao_encarregado_de_educacao_anular_marcacao_de_refeicoes", resourceCulture);
            }
        }
        
        public static string Permite_ativar_a_discriminacao_do_modo_de_pagamento {
            get {
                return ResourceManager.GetString("Permite_ativar_a_discriminacao_do_modo_de_pagamento", resourceCulture);
            }
        }
        
        public static string Permite_ativar_a_restricao_ao_consumo_em_Fotocopiadoras_caso_o_utilizador_nao_tenha_dado_entrada {
            get {
                return ResourceManager.GetString("Permite_ativar_a_restricao_ao_consumo_em_Fotocopiadoras_caso_o_utilizador_nao_tenha_d" +
                        "ado_entrada", resourceCulture);
            }
        }
        
        public static string Permite_ativar_a_restricao_ao_consumo_em_maquinas_de_Vending_caso_o_utilizador_não_tenha_dado_entrada {
            get {
                return ResourceManager.GetString("Permite_ativar_a_restricao_ao_consumo_em_maquinas_de_Vending_caso_o_utilizador_não_ten" +
                        "ha_dado_entrada", resourceCulture);
            }
        }
        
        public static string Permite_ativar_limite_tempo_visualizacao_passagem_cartao {
            get {
                return ResourceManager.GetString("Permite_ativar_limite_tempo_visualizacao_passagem_cartao", resourceCulture);
            }
        }
        
        public static string Permite_correcao_parcial_de_venda {
            get {
                return ResourceManager.GetString("Permite_correcao_parcial_de_venda", resourceCulture);
            }
        }
        
        public static string Permite_correcao_parcial_de_venda_nao_sendo_necessario_estornar_todo_o_documento {
            get {
                return ResourceManager.GetString("Permite_correcao_parcial_de_venda_nao_sendo_necessario_estornar_todo_o_documento", resourceCulture);
            }
        }
        
        public static string Permite_definir_o_limite_de_marcacoes_por_dia_em_vigor_por_defeito {
            get {
                return ResourceManager.GetString("Permite_definir_o_limite_de_marcacoes_por_dia_em_vigor_por_defeito", resourceCulture);
            }
        }
        
        public static string Permite_efetuar_vendas_de_valor_0_para_utilizadores_com_saldo_a_negativo {
            get {
                return ResourceManager.GetString("Permite_efetuar_vendas_de_valor_0_para_utilizadores_com_saldo_a_negativo", resourceCulture);
            }
        }

        public static string Permite_escolher_a_Baudrate_de_acesso_ao_Modem {
            get {
                return ResourceManager.GetString("Permite_escolher_a_Baudrate_de_acesso_ao_Modem", resourceCulture);
            }
        }
        
        public static string Permite_escolher_a_pagina_inicial_por_posto {
            get {
                return ResourceManager.GetString("Permite_escolher_a_pagina_inicial_por_posto", resourceCulture);
            }
        }
        
        public static string Permite_escolher_a_porta_serie_usada_pelo_Modem {
            get {
                return ResourceManager.GetString("Permite_escolher_a_porta_serie_usada_pelo_Modem", resourceCulture);
            }
        }
        
        public static string Permite_escolher_o_intervalo_de_tempo_entre_envio_de_mensagens_em_segundos {
            get {
                return ResourceManager.GetString("Permite_escolher_o_intervalo_de_tempo_entre_envio_de_mensagens_em_segundos", resourceCulture);
            }
        }
        
        public static string Permite_escolher_o_tipo_de_servico_SMS_utilizado {
            get {
                return ResourceManager.GetString("Permite_escolher_o_tipo_de_servico_SMS_utilizado", resourceCulture);
            }
        }
        
        public static string Permite_esconder_acessos_no_portal_web {
            get {
                return ResourceManager.GetString("Permite_esconder_acessos_no_portal_web", resourceCulture);
            }
        }

        public static string Permite_indicar_o_PIN_do_cartao_SIM {
            get {
                return ResourceManager.GetString("Permite_indicar_o_PIN_do_cartao_SIM", resourceCulture);
            }
        }
        
        public static string Permite_que_no_agendamento_das_refeicoes_seja_possivel_agendar_refeicoes_para_varios_dias_de_uma_so_vez {
            get {
                return ResourceManager.GetString("Permite_que_no_agendamento_das_refeicoes_seja_possivel_agendar_refeicoes_para_varios_d" +
                        "ias_de_uma_so_vez", resourceCulture);
            }
        }
        
        public static string Permite_Registo_Sem_Marcacao {
            get {
                return ResourceManager.GetString("Permite_Registo_Sem_Marcacao", resourceCulture);
            }
        }
        
        public static string PermiteAlterarRefeicao {
            get {
                return ResourceManager.GetString("PermiteAlterarRefeicao", resourceCulture);
            }
        }
        
        public static string PermiteAlterarRefeicaoDescricao {
            get {
                return ResourceManager.GetString("PermiteAlterarRefeicaoDescricao", resourceCulture);
            }
        }
        
        public static string PermiteAnularEncomendasKiosk {
            get {
                return ResourceManager.GetString("PermiteAnularEncomendasKiosk", resourceCulture);
            }
        }
        
        public static string PermiteAnularRefeicoes {
            get {
                return ResourceManager.GetString("PermiteAnularRefeicoes", resourceCulture);
            }
        }

        public static string PermiteAnularRefeicoesPortalWeb {
            get {
                return ResourceManager.GetString("PermiteAnularRefeicoesPortalWeb", resourceCulture);
            }
        }
        
        public static string PermiteAssociarCartaoRF {
            get {
                return ResourceManager.GetString("PermiteAssociarCartaoRF", resourceCulture);
            }
        }
        
        public static string PermiteCarregamentoCredito {
            get {
                return ResourceManager.GetString("PermiteCarregamentoCredito", resourceCulture);
            }
        }
        
        public static string PermiteDesligarLogin {
            get {
                return ResourceManager.GetString("PermiteDesligarLogin", resourceCulture);
            }
        }
        
        public static string PermiteEntrarForaGaragem {
            get {
                return ResourceManager.GetString("PermiteEntrarForaGaragem", resourceCulture);
            }
        }
        
        public static string PermiteEntregarEncomendasKiosk {
            get {
                return ResourceManager.GetString("PermiteEntregarEncomendasKiosk", resourceCulture);
            }
        }
        
        public static string PermiteEscolherRefeitorio {
            get {
                return ResourceManager.GetString("PermiteEscolherRefeitorio", resourceCulture);
            }
        }
        
        public static string PermiteMarcacaoRefeicoes {
            get {
                return ResourceManager.GetString("PermiteMarcacaoRefeicoes", resourceCulture);
            }
        }

        public static string PermitentrarDentroAutocarroSemPasseValido {
            get {
                return ResourceManager.GetString("PermitentrarDentroAutocarroSemPasseValido", resourceCulture);
            }
        }
        
        public static string PermiteOferecer {
            get {
                return ResourceManager.GetString("PermiteOferecer", resourceCulture);
            }
        }
        
        public static string PermiteOferecerRefeicao {
            get {
                return ResourceManager.GetString("PermiteOferecerRefeicao", resourceCulture);
            }
        }
        
        public static string PermiteOferecerRefeicoes {
            get {
                return ResourceManager.GetString("PermiteOferecerRefeicoes", resourceCulture);
            }
        }

        public static string PermiteQuantidadesNegativas {
            get {
                return ResourceManager.GetString("PermiteQuantidadesNegativas", resourceCulture);
            }
        }

        public static string PermiteReembolsoEntrega {
            get {
                return ResourceManager.GetString("PermiteReembolsoEntrega", resourceCulture);
            }
        }
        
        public static string PermiteRefeicoesMultiplas {
            get {
                return ResourceManager.GetString("PermiteRefeicoesMultiplas", resourceCulture);
            }
        }
        
        public static string PermiteReimprimirTickets {
            get {
                return ResourceManager.GetString("PermiteReimprimirTickets", resourceCulture);
            }
        }

        public static string PermiteSaidaLotado {
            get {
                return ResourceManager.GetString("PermiteSaidaLotado", resourceCulture);
            }
        }
        
        public static string PermiteTransferirReembolsoParaContaNormal {
            get {
                return ResourceManager.GetString("PermiteTransferirReembolsoParaContaNormal", resourceCulture);
            }
        }
        
        public static string PermiteValorNegativo {
            get {
                return ResourceManager.GetString("PermiteValorNegativo", resourceCulture);
            }
        }
        
        public static string PermiteValorNegativoNosProdutos {
            get {
                return ResourceManager.GetString("PermiteValorNegativoNosProdutos", resourceCulture);
            }
        }
        
        public static string PermiteVDUtilizadores {
            get {
                return ResourceManager.GetString("PermiteVDUtilizadores", resourceCulture);
            }
        }
        
        public static string PermiteVDUtilizadoresDescricao {
            get {
                return ResourceManager.GetString("PermiteVDUtilizadoresDescricao", resourceCulture);
            }
        }
        
        public static string PermiteVerFaltasPortalWeb {
            get {
                return ResourceManager.GetString("PermiteVerFaltasPortalWeb", resourceCulture);
            }
        }
        
        public static string PermiteVerLojaPortalWeb {
            get {
                return ResourceManager.GetString("PermiteVerLojaPortalWeb", resourceCulture);
            }
        }
        
        public static string PermiteVerMensagensPortalWeb {
            get {
                return ResourceManager.GetString("PermiteVerMensagensPortalWeb", resourceCulture);
            }
        }
        
        public static string PermiteVerMenuRefeicoesPortalWeb {
            get {
                return ResourceManager.GetString("PermiteVerMenuRefeicoesPortalWeb", resourceCulture);
            }
        }
        
        public static string PermiteVerNotasPortalWeb {
            get {
                return ResourceManager.GetString("PermiteVerNotasPortalWeb", resourceCulture);
            }
        }

        public static string Permitir {
            get {
                return ResourceManager.GetString("Permitir", resourceCulture);
            }
        }

        public static string Permitir_oferecer {
            get {
                return ResourceManager.GetString("Permitir_oferecer", resourceCulture);
            }
        }

        public static string Permitir_vendas_com__transferencia_de_conta {
            get {
                return ResourceManager.GetString("Permitir_vendas_com_ transferencia_de_conta", resourceCulture);
            }
        }
        
        public static string PermitirEscolherFacturaVendaCartao {
            get {
                return ResourceManager.GetString("PermitirEscolherFacturaVendaCartao", resourceCulture);
            }
        }

        public static string PertenceRedeEscolar {
            get {
                return ResourceManager.GetString("PertenceRedeEscolar", resourceCulture);
            }
        }
        
        public static string Peso {
            get {
                return ResourceManager.GetString("Peso", resourceCulture);
            }
        }
        
        public static string Peso_maximo_da_encomenda {
            get {
                return ResourceManager.GetString("Peso_maximo_da_encomenda", resourceCulture);
            }
        }
        
        public static string Peso_maximo_da_encomenda_em_gramas {
            get {
                return ResourceManager.GetString("Peso_maximo_da_encomenda_em_gramas", resourceCulture);
            }
        }
        
        public static string PesoGramas {
            get {
                return ResourceManager.GetString("PesoGramas", resourceCulture);
            }
        }

        public static string Pesquisa {
            get {
                return ResourceManager.GetString("Pesquisa", resourceCulture);
            }
        }
        
        public static string Pesquisa_de_utilizador {
            get {
                return ResourceManager.GetString("Pesquisa_de_utilizador", resourceCulture);
            }
        }
        
        public static string Pesquisa_por_arguido {
            get {
                return ResourceManager.GetString("Pesquisa_por_arguido", resourceCulture);
            }
        }

        public static string PesquisaAlunos {
            get {
                return ResourceManager.GetString("PesquisaAlunos", resourceCulture);
            }
        }
        
        public static string PesquisaAlunosPorTurma {
            get {
                return ResourceManager.GetString("PesquisaAlunosPorTurma", resourceCulture);
            }
        }
        
        public static string PesquisaDocumentos {
            get {
                return ResourceManager.GetString("PesquisaDocumentos", resourceCulture);
            }
        }

        public static string PesquisaEspecial {
            get {
                return ResourceManager.GetString("PesquisaEspecial", resourceCulture);
            }
        }
        
        public static string PesquisaFuncionarios {
            get {
                return ResourceManager.GetString("PesquisaFuncionarios", resourceCulture);
            }
        }
        
        public static string PesquisaPessoas {
            get {
                return ResourceManager.GetString("PesquisaPessoas", resourceCulture);
            }
        }
        
        public static string PesquisaPorNome {
            get {
                return ResourceManager.GetString("PesquisaPorNome", resourceCulture);
            }
        }
        
        public static string PesquisaPoucoEspecifica {
            get {
                return ResourceManager.GetString("PesquisaPoucoEspecifica", resourceCulture);
            }
        }
        
        public static string PesquisaProfessores {
            get {
                return ResourceManager.GetString("PesquisaProfessores", resourceCulture);
            }
        }

        public static string Pesquisar {
            get {
                return ResourceManager.GetString("Pesquisar", resourceCulture);
            }
        }
        
        public static string PesquisarCartao {
            get {
                return ResourceManager.GetString("PesquisarCartao", resourceCulture);
            }
        }
        
        public static string PesquisarDocumento {
            get {
                return ResourceManager.GetString("PesquisarDocumento", resourceCulture);
            }
        }
        
        public static string PesquisarUtilizador {
            get {
                return ResourceManager.GetString("PesquisarUtilizador", resourceCulture);
            }
        }
        
        public static string PesquisarUtilizadores {
            get {
                return ResourceManager.GetString("PesquisarUtilizadores", resourceCulture);
            }
        }
        
        public static string PesquisaSMS_s {
            get {
                return ResourceManager.GetString("PesquisaSMS_s", resourceCulture);
            }
        }
        
        public static string PesquisaVisitantes {
            get {
                return ResourceManager.GetString("PesquisaVisitantes", resourceCulture);
            }
        }

        public static string RALBEVAN {
            get {
                return ResourceManager.GetString("RALBEVAN", resourceCulture);
            }
        }
        
        public static string PICarta {
            get {
                return ResourceManager.GetString("PICarta", resourceCulture);
            }
        }

        public static string PICartaAno {
            get {
                return ResourceManager.GetString("PICartaAno", resourceCulture);
            }
        }
        
        public static string PicoTag {
            get {
                return ResourceManager.GetString("PicoTag", resourceCulture);
            }
        }

        public static string PIInscricao {
            get {
                return ResourceManager.GetString("PIInscricao", resourceCulture);
            }
        }

        public static string PIN {
            get {
                return ResourceManager.GetString("PIN", resourceCulture);
            }
        }

        public static string Pin_alterado {
            get {
                return ResourceManager.GetString("Pin_alterado", resourceCulture);
            }
        }
        
        public static string PIN_encarregado_educacao {
            get {
                return ResourceManager.GetString("PIN_encarregado_educacao", resourceCulture);
            }
        }
        
        public static string PIN_Utilizador {
            get {
                return ResourceManager.GetString("PIN_Utilizador", resourceCulture);
            }
        }
        
        public static string PinAlteradoComSucesso {
            get {
                return ResourceManager.GetString("PinAlteradoComSucesso", resourceCulture);
            }
        }
        
        public static string PinDefeito {
            get {
                return ResourceManager.GetString("PinDefeito", resourceCulture);
            }
        }

        public static string PINErrado {
            get {
                return ResourceManager.GetString("PINErrado", resourceCulture);
            }
        }
        
        public static string PINIncorrecto {
            get {
                return ResourceManager.GetString("PINIncorrecto", resourceCulture);
            }
        }
        
        public static string PinInvalido {
            get {
                return ResourceManager.GetString("PinInvalido", resourceCulture);
            }
        }

        public static string PIProcessamento {
            get {
                return ResourceManager.GetString("PIProcessamento", resourceCulture);
            }
        }
        
        public static string PIRegisto {
            get {
                return ResourceManager.GetString("PIRegisto", resourceCulture);
            }
        }
        
        public static string PIRegra {
            get {
                return ResourceManager.GetString("PIRegra", resourceCulture);
            }
        }

        public static string PISerie {
            get {
                return ResourceManager.GetString("PISerie", resourceCulture);
            }
        }
        
        public static string Pisos {
            get {
                return ResourceManager.GetString("Pisos", resourceCulture);
            }
        }

        public static string PIUtilizador {
            get {
                return ResourceManager.GetString("PIUtilizador", resourceCulture);
            }
        }

        public static string PIUtilizadorRegra {
            get {
                return ResourceManager.GetString("PIUtilizadorRegra", resourceCulture);
            }
        }

        public static string PIVagas {
            get {
                return ResourceManager.GetString("PIVagas", resourceCulture);
            }
        }

        public static string Placa {
            get {
                return ResourceManager.GetString("Placa", resourceCulture);
            }
        }
        
        public static string PlacaCanID_ {
            get {
                return ResourceManager.GetString("PlacaCanID_", resourceCulture);
            }
        }
        
        public static string PlacaCANNaoDetectada {
            get {
                return ResourceManager.GetString("PlacaCANNaoDetectada", resourceCulture);
            }
        }
        
        public static string PlacaID {
            get {
                return ResourceManager.GetString("PlacaID", resourceCulture);
            }
        }
        
        public static string PlacaMxReader {
            get {
                return ResourceManager.GetString("PlacaMxReader", resourceCulture);
            }
        }
        
        public static string PlacaRedeCAN {
            get {
                return ResourceManager.GetString("PlacaRedeCAN", resourceCulture);
            }
        }
        
        public static string PlacaRedeEthernet {
            get {
                return ResourceManager.GetString("PlacaRedeEthernet", resourceCulture);
            }
        }
        
        public static string Placas {
            get {
                return ResourceManager.GetString("Placas", resourceCulture);
            }
        }
        
        public static string PlacasCAN {
            get {
                return ResourceManager.GetString("PlacasCAN", resourceCulture);
            }
        }
        
        public static string PlacasDashboard {
            get {
                return ResourceManager.GetString("PlacasDashboard", resourceCulture);
            }
        }
        
        public static string PlacasMxReader {
            get {
                return ResourceManager.GetString("PlacasMxReader", resourceCulture);
            }
        }
        
        public static string PlacasRedeCAN {
            get {
                return ResourceManager.GetString("PlacasRedeCAN", resourceCulture);
            }
        }
        
        public static string PlacasRedeEthernet {
            get {
                return ResourceManager.GetString("PlacasRedeEthernet", resourceCulture);
            }
        }
        
        public static string Plano {
            get {
                return ResourceManager.GetString("Plano", resourceCulture);
            }
        }
        
        public static string Plano_de_Contas_nao_existe {
            get {
                return ResourceManager.GetString("Plano_de_Contas_nao_existe", resourceCulture);
            }
        }
    }
}
