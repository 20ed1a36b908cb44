namespace QuabeLor.Strings {
    public partial class CalteviaResources {
        
        public static string Nao_foi_possivel_eliminar_Totais_ {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_eliminar_Totais_", resourceCulture);
            }
        }
        
        public static string Nao_foi_possivel_gravar_ficheiro {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_gravar_ficheiro", resourceCulture);
            }
        }
        
        public static string Nao_foi_possivel_guardar_produto {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_guardar_produto", resourceCulture);
            }
        }
        
        public static string Nao_foi_possivel_introduzir_na_BD {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_introduzir_na_BD", resourceCulture);
            }
        }
        
        public static string Nao_foi_possivel_pagar_parque {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_pagar_parque", resourceCulture);
            }
        }
        
        public static string Nao_foi_possivel_processar_o_fecho_de_caixa {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_processar_o_fecho_de_caixa", resourceCulture);
            }
        }
        
        public static string Nao_foi_possivel_resgistar_a_operacao {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_resgistar_a_operacao", resourceCulture);
            }
        }
        
        public static string Nao_foi_possivel_validar {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_validar", resourceCulture);
            }
        }
        
        public static string Nao_foram_encontrados_utilizadores {
            get {
                return ResourceManager.GetString("Nao_foram_encontrados_utilizadores", resourceCulture);
            }
        }
        
        public static string Nao_importar_n_de_serie_se_ja_existir_na_BD {
            get {
                return ResourceManager.GetString("Nao_importar_n_de_serie_se_ja_existir_na_BD", resourceCulture);
            }
        }
        
        public static string Nao_importar_serie {
            get {
                return ResourceManager.GetString("Nao_importar_serie", resourceCulture);
            }
        }
        
        public static string Nao_imprime_talao_de_refeicoes_em_venda_de_refeicoes_exclusiva {
            get {
                return ResourceManager.GetString("Nao_imprime_talao_de_refeicoes_em_venda_de_refeicoes_exclusiva", resourceCulture);
            }
        }
        
        public static string Nao_imprime_talao_de_refeicoes_em_venda_exclusiva {
            get {
                return ResourceManager.GetString("Nao_imprime_talao_de_refeicoes_em_venda_exclusiva", resourceCulture);
            }
        }
        
        public static string Nao_permitir_vender_um_produto_do_tipo_refeicao_juntamente_com_produtos_de_outros_tipos {
            get {
                return ResourceManager.GetString("Nao_permitir_vender_um_produto_do_tipo_refeicao_juntamente_com_produtos_de_outros_" +
                        "tipos", resourceCulture);
            }
        }
        
        public static string Nao_pode_anular_essa_quantidade_de_refeicoes {
            get {
                return ResourceManager.GetString("Nao_pode_anular_essa_quantidade_de_refeicoes", resourceCulture);
            }
        }
        
        public static string Nao_pode_anular_refeicao {
            get {
                return ResourceManager.GetString("Nao_pode_anular_refeicao", resourceCulture);
            }
        }
        
        public static string Nao_pode_anular_senha {
            get {
                return ResourceManager.GetString("Nao_pode_anular_senha", resourceCulture);
            }
        }
        
        public static string Nao_pode_apagar_ano_lectivo_activo {
            get {
                return ResourceManager.GetString("Nao_pode_apagar_ano_lectivo_activo", resourceCulture);
            }
        }
        
        public static string Nao_pode_efectuar_encomendas_para_esta_data {
            get {
                return ResourceManager.GetString("Nao_pode_efectuar_encomendas_para_esta_data", resourceCulture);
            }
        }
        
        public static string Nao_pode_efectuar_encomendas_para_este_periodo {
            get {
                return ResourceManager.GetString("Nao_pode_efectuar_encomendas_para_este_periodo", resourceCulture);
            }
        }
        
        public static string Nao_pode_eliminar_a_conta_normal {
            get {
                return ResourceManager.GetString("Nao_pode_eliminar_a_conta_normal", resourceCulture);
            }
        }
        
        public static string Nao_pode_eliminar_Conta {
            get {
                return ResourceManager.GetString("Nao_pode_eliminar_Conta", resourceCulture);
            }
        }
        
        public static string Nao_pode_eliminar_listagens_intercalares {
            get {
                return ResourceManager.GetString("Nao_pode_eliminar_listagens_intercalares", resourceCulture);
            }
        }
        
        public static string Nao_pode_encomendar_a_quantidade_de_bebidas_indicada {
            get {
                return ResourceManager.GetString("Nao_pode_encomendar_a_quantidade_de_bebidas_indicada", resourceCulture);
            }
        }
        
        public static string Nao_pode_encomendar_a_quantidade_de_produtos_seleccionados_Peso_excedido {
            get {
                return ResourceManager.GetString("Nao_pode_encomendar_a_quantidade_de_produtos_seleccionados_Peso_excedido", resourceCulture);
            }
        }
        
        public static string Nao_pode_entregar_este_produto_neste_posto {
            get {
                return ResourceManager.GetString("Nao_pode_entregar_este_produto_neste_posto", resourceCulture);
            }
        }
        
        public static string Nao_pode_entregar_este_produto_neste_posto_deseja_continuar_ {
            get {
                return ResourceManager.GetString("Nao_pode_entregar_este_produto_neste_posto_deseja_continuar_", resourceCulture);
            }
        }
        
        public static string Nao_pode_estornar_um_documento_desta_data_ {
            get {
                return ResourceManager.GetString("Nao_pode_estornar_um_documento_desta_data_", resourceCulture);
            }
        }
        
        public static string Nao_pode_introduzir_mais_horários {
            get {
                return ResourceManager.GetString("Nao_pode_introduzir_mais_horários", resourceCulture);
            }
        }
        
        public static string Nao_pode_introduzir_um_código_já_existente {
            get {
                return ResourceManager.GetString("Nao_pode_introduzir_um_código_já_existente", resourceCulture);
            }
        }
        
        public static string Nao_pode_movimentar_contas_substituidas {
            get {
                return ResourceManager.GetString("Nao_pode_movimentar_contas_substituidas", resourceCulture);
            }
        }
        
        public static string Nao_pode_ter_mais_do_que_uma_conta_deste_tipo {
            get {
                return ResourceManager.GetString("Nao_pode_ter_mais_do_que_uma_conta_deste_tipo", resourceCulture);
            }
        }
        
        public static string nao_registada {
            get {
                return ResourceManager.GetString("nao_registada", resourceCulture);
            }
        }
        
        public static string Nao_saiu {
            get {
                return ResourceManager.GetString("Nao_saiu", resourceCulture);
            }
        }
        
        public static string Nao_saiu_local_dentro {
            get {
                return ResourceManager.GetString("Nao_saiu_local_dentro", resourceCulture);
            }
        }
        
        public static string Nao_se_encontra_na_instituicao {
            get {
                return ResourceManager.GetString("Nao_se_encontra_na_instituicao", resourceCulture);
            }
        }
        
        public static string nao_se_encontra_nas_instalacoes {
            get {
                return ResourceManager.GetString("nao_se_encontra_nas_instalacoes", resourceCulture);
            }
        }
        
        public static string Nao_sera_possivel_importar_saldo_contas_subs {
            get {
                return ResourceManager.GetString("Nao_sera_possivel_importar_saldo_contas_subs", resourceCulture);
            }
        }
        
        public static string Nao_substitui_serial {
            get {
                return ResourceManager.GetString("Nao_substitui_serial", resourceCulture);
            }
        }
        
        public static string Nao_substitui_serials_na_importacao {
            get {
                return ResourceManager.GetString("Nao_substitui_serials_na_importacao", resourceCulture);
            }
        }
        
        public static string Nao_tem_caixa_definida {
            get {
                return ResourceManager.GetString("Nao_tem_caixa_definida", resourceCulture);
            }
        }
        
        public static string Nao_Tem_Movimentos {
            get {
                return ResourceManager.GetString("Nao_Tem_Movimentos", resourceCulture);
            }
        }
        
        public static string Nao_tem_passe {
            get {
                return ResourceManager.GetString("Nao_tem_passe", resourceCulture);
            }
        }
        
        public static string Nao_tem_permissao_para_entrar_na_aplicacao {
            get {
                return ResourceManager.GetString("Nao_tem_permissao_para_entrar_na_aplicacao", resourceCulture);
            }
        }
        
        public static string Nao_tem_permissoes_para_anular_este_documento {
            get {
                return ResourceManager.GetString("Nao_tem_permissoes_para_anular_este_documento", resourceCulture);
            }
        }
        
        public static string Nao_tem_refeicao_marcada {
            get {
                return ResourceManager.GetString("Nao_tem_refeicao_marcada", resourceCulture);
            }
        }
        
        public static string nao_tem_utilizador_atribuido {
            get {
                return ResourceManager.GetString("nao_tem_utilizador_atribuido", resourceCulture);
            }
        }
        
        public static string NaoAlterarEscalao {
            get {
                return ResourceManager.GetString("NaoAlterarEscalao", resourceCulture);
            }
        }
        
        public static string NaoAplicado {
            get {
                return ResourceManager.GetString("NaoAplicado", resourceCulture);
            }
        }
        
        public static string NaoAutorizarLista {
            get {
                return ResourceManager.GetString("NaoAutorizarLista", resourceCulture);
            }
        }
        
        public static string NaoAutorizarListaTodasCondicoes {
            get {
                return ResourceManager.GetString("NaoAutorizarListaTodasCondicoes", resourceCulture);
            }
        }
        
        public static string NaoEPermitidoEfectuarTransferencia {
            get {
                return ResourceManager.GetString("NaoEPermitidoEfectuarTransferencia", resourceCulture);
            }
        }
        
        public static string NaoEPossivelCriarConta {
            get {
                return ResourceManager.GetString("NaoEPossivelCriarConta", resourceCulture);
            }
        }
        
        public static string NaoEPossivelDesintegrarDocumento {
            get {
                return ResourceManager.GetString("NaoEPossivelDesintegrarDocumento", resourceCulture);
            }
        }
        
        public static string NaoEPossivelEfetuarOperacao {
            get {
                return ResourceManager.GetString("NaoEPossivelEfetuarOperacao", resourceCulture);
            }
        }
        
        public static string NaoEPossivelEstabelecerComunicacaoRedeServidorBD {
            get {
                return ResourceManager.GetString("NaoEPossivelEstabelecerComunicacaoRedeServidorBD", resourceCulture);
            }
        }
        
        public static string NaoEPossivelIntegrarDocumento {
            get {
                return ResourceManager.GetString("NaoEPossivelIntegrarDocumento", resourceCulture);
            }
        }
        
        public static string NaoEPossivelSuspenderContasDesteTipo {
            get {
                return ResourceManager.GetString("NaoEPossivelSuspenderContasDesteTipo", resourceCulture);
            }
        }
        
        public static string NaoExiste {
            get {
                return ResourceManager.GetString("NaoExiste", resourceCulture);
            }
        }
        
        public static string NaoExisteAgendaDefinida {
            get {
                return ResourceManager.GetString("NaoExisteAgendaDefinida", resourceCulture);
            }
        }
        
        public static string NaoExisteAnoLectivoActivo {
            get {
                return ResourceManager.GetString("NaoExisteAnoLectivoActivo", resourceCulture);
            }
        }
        
        public static string NaoExisteCartaoComNumero_ {
            get {
                return ResourceManager.GetString("NaoExisteCartaoComNumero_", resourceCulture);
            }
        }
        
        public static string NaoExisteConfiguracaoParaSerieDocumento {
            get {
                return ResourceManager.GetString("NaoExisteConfiguracaoParaSerieDocumento", resourceCulture);
            }
        }
        
        public static string NaoExisteDocumentoParaVisualizar {
            get {
                return ResourceManager.GetString("NaoExisteDocumentoParaVisualizar", resourceCulture);
            }
        }
        
        public static string NaoExisteDocumentoSelecionadoParaGravar {
            get {
                return ResourceManager.GetString("NaoExisteDocumentoSelecionadoParaGravar", resourceCulture);
            }
        }
        
        public static string NaoExisteEscaloes {
            get {
                return ResourceManager.GetString("NaoExisteEscaloes", resourceCulture);
            }
        }
        
        public static string NaoExistemAcompanhadosParaAcompanhanteSeleccionado {
            get {
                return ResourceManager.GetString("NaoExistemAcompanhadosParaAcompanhanteSeleccionado", resourceCulture);
            }
        }
        
        public static string NaoExistemAcompanhadosParaRegistarSaida {
            get {
                return ResourceManager.GetString("NaoExistemAcompanhadosParaRegistarSaida", resourceCulture);
            }
        }
        
        public static string NaoExistemAcompanhantesParaAcompanhadoSeleccionado {
            get {
                return ResourceManager.GetString("NaoExistemAcompanhantesParaAcompanhadoSeleccionado", resourceCulture);
            }
        }
        
        public static string NaoExistemClientesParaProcessar {
            get {
                return ResourceManager.GetString("NaoExistemClientesParaProcessar", resourceCulture);
            }
        }
        
        public static string NaoExistemClientesProcessar {
            get {
                return ResourceManager.GetString("NaoExistemClientesProcessar", resourceCulture);
            }
        }
        
        public static string NaoExistemDestinatarios_ {
            get {
                return ResourceManager.GetString("NaoExistemDestinatarios_", resourceCulture);
            }
        }
        
        public static string NaoExistemItemsParaPedir {
            get {
                return ResourceManager.GetString("NaoExistemItemsParaPedir", resourceCulture);
            }
        }
        
        public static string NaoExistemSeriesDocumentosConfiguradas {
            get {
                return ResourceManager.GetString("NaoExistemSeriesDocumentosConfiguradas", resourceCulture);
            }
        }
        
        public static string NaoExistemVagasConfiguradas {
            get {
                return ResourceManager.GetString("NaoExistemVagasConfiguradas", resourceCulture);
            }
        }
        
        public static string NaoExistemVagasDisponiveis {
            get {
                return ResourceManager.GetString("NaoExistemVagasDisponiveis", resourceCulture);
            }
        }
        
        public static string NaoExisteNenhumGrupoVisitantes {
            get {
                return ResourceManager.GetString("NaoExisteNenhumGrupoVisitantes", resourceCulture);
            }
        }
        
        public static string NaoExisteNenhumPeriodoRefeicaoConfigurado {
            get {
                return ResourceManager.GetString("NaoExisteNenhumPeriodoRefeicaoConfigurado", resourceCulture);
            }
        }
        
        public static string NaoExisteProdutoConfigurado {
            get {
                return ResourceManager.GetString("NaoExisteProdutoConfigurado", resourceCulture);
            }
        }
        
        public static string NaoExisteSerieConfigurada {
            get {
                return ResourceManager.GetString("NaoExisteSerieConfigurada", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelAlterarPasswordAgora {
            get {
                return ResourceManager.GetString("NaoFoiPossivelAlterarPasswordAgora", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelCarregarConta {
            get {
                return ResourceManager.GetString("NaoFoiPossivelCarregarConta", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelCarregarContaUtilizador {
            get {
                return ResourceManager.GetString("NaoFoiPossivelCarregarContaUtilizador", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarAcessosAcompanhados_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarAcessosAcompanhados_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarAcompanhantes_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarAcompanhantes_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarAnos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarAnos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarAnosLectivos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarAnosLectivos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarAplicacoes_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarAplicacoes_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarArtigosApoio_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarArtigosApoio_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarAutocarros_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarAutocarros_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarAvencas_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarAvencas_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarBlocosSalas_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarBlocosSalas_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarBusParagems_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarBusParagems_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarBusPeriodos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarBusPeriodos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarBusPrecursos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarBusPrecursos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarBusTipoVoltas_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarBusTipoVoltas_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarBusVoltas_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarBusVoltas_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarBusZonas_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarBusZonas_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarBusZonasGrupos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarBusZonasGrupos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarCartoes_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarCartoes_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarCentroCustoProdutos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarCentroCustoProdutos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarCentroCustos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarCentroCustos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarCentroCustoUtilizadores_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarCentroCustoUtilizadores_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarChaves_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarChaves_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarConcelhos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarConcelhos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarCondicoesPagamento_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarCondicoesPagamento_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarConfiguracoesHardware_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarConfiguracoesHardware_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarContas_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarContas_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarContasCorrentes_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarContasCorrentes_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarDependentes_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarDependentes_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarDisciplinas_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarDisciplinas_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarEncomendaScheduleEscaloes_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarEncomendaScheduleEscaloes_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarEncomendaScheduleProdutos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarEncomendaScheduleProdutos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarEscaloes_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarEscaloes_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarEscaloesBusPasses_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarEscaloesBusPasses_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarEscaloesBusZonaGrupos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarEscaloesBusZonaGrupos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarEscaloesProdutos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarEscaloesProdutos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarFaltasTipos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarFaltasTipos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarFaltasUtilizadors_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarFaltasUtilizadors_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarTordelioAgendas_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarTordelioAgendas_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarFornecedores_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarFornecedores_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarFotocopiadoras_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarFotocopiadoras_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarGruposProdutos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarGruposProdutos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarGruposUtilizadores_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarGruposUtilizadores_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarHorarios_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarHorarios_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarImpressoraDocumentos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarImpressoraDocumentos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarImpressoraDocumentosImpressoras_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarImpressoraDocumentosImpressoras_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarImpressoras_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarImpressoras_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarInscricoes_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarInscricoes_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarItems_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarItems_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarLinhasProcessamento_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarLinhasProcessamento_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarLocais_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarLocais_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarMAquinasVending_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarMAquinasVending_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarMarcacoesRefeicoes_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarMarcacoesRefeicoes_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarMBAgendas_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarMBAgendas_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarMBReferencias_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarMBReferencias_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarMensagemPermissaoAlunos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarMensagemPermissaoAlunos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarMensagemPermissaoEncarregados_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarMensagemPermissaoEncarregados_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarMotivos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarMotivos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarNotasPeriodos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarNotasPeriodos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarNotasUtilizadores_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarNotasUtilizadores_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarOperadorPostos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarOperadorPostos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarOsSeguintesFechoMes {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarOsSeguintesFechoMes", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarPaginasPOS_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPaginasPOS_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarParentescos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarParentescos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarPedidosCartoes_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPedidosCartoes_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarPerfisAvaliacao_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPerfisAvaliacao_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarPerfisFerias_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPerfisFerias_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarPerfisPlanos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPerfisPlanos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarPerfisPublicacao_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPerfisPublicacao_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarPeriodicidadesAvencas_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPeriodicidadesAvencas_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarPeriodos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPeriodos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarPeriodosPeriodicidadeAvenças_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPeriodosPeriodicidadeAvenças_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarPICartaAnos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPICartaAnos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarPICartas_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPICartas_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarPIProcessamentos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPIProcessamentos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarPIRegras_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPIRegras_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarPISeries_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPISeries_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarPIUtilizadores_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPIUtilizadores_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarPIUtilizadorRegras_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPIUtilizadorRegras_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarPIVagas_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPIVagas_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarPlanos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPlanos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarPontosAcesso_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPontosAcesso_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarPontosProdutos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPontosProdutos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarPontosUtilizadores_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPontosUtilizadores_", resourceCulture);
            }
        }
    }
}
