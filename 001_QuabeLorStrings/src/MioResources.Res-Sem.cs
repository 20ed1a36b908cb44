#pragma warning disable 1591

namespace QuabeLor.Strings {
    public partial class MioResources {
        
        public static string Resumocontasubsidiada {
            get {
                return ResourceManager.GetString("Resumocontasubsidiada", resourceCulture);
            }
        }
        
        public static string Resumodecaixa {
            get {
                return ResourceManager.GetString("Resumodecaixa", resourceCulture);
            }
        }
        
        public static string Resumodecontaporturma {
            get {
                return ResourceManager.GetString("Resumodecontaporturma", resourceCulture);
            }
        }
        
        public static string Resumodecontas {
            get {
                return ResourceManager.GetString("Resumodecontas", resourceCulture);
            }
        }
        
        public static string Resumodecontasrazão {
            get {
                return ResourceManager.GetString("Resumodecontasrazão", resourceCulture);
            }
        }
        
        public static string ResumoporPosto {
            get {
                return ResourceManager.GetString("ResumoporPosto", resourceCulture);
            }
        }
        
        public static string Resumopresençaprofessor {
            get {
                return ResourceManager.GetString("Resumopresençaprofessor", resourceCulture);
            }
        }
        
        public static string Resumovendasmanuaisescolaresporano {
            get {
                return ResourceManager.GetString("Resumovendasmanuaisescolaresporano", resourceCulture);
            }
        }
        
        public static string Resumovendasmanuaisescolaresporciclo {
            get {
                return ResourceManager.GetString("Resumovendasmanuaisescolaresporciclo", resourceCulture);
            }
        }
        
        public static string Resumovendasmanuaisescolaresporescalão {
            get {
                return ResourceManager.GetString("Resumovendasmanuaisescolaresporescalão", resourceCulture);
            }
        }
        
        public static string Resumovendasporgrupo {
            get {
                return ResourceManager.GetString("Resumovendasporgrupo", resourceCulture);
            }
        }
        
        public static string Resumovendassubsidiadaporciclo {
            get {
                return ResourceManager.GetString("Resumovendassubsidiadaporciclo", resourceCulture);
            }
        }
        
        public static string Resumovendassubsidiadas {
            get {
                return ResourceManager.GetString("Resumovendassubsidiadas", resourceCulture);
            }
        }
        
        public static string Resumovendassubsidiadasporano {
            get {
                return ResourceManager.GetString("Resumovendassubsidiadasporano", resourceCulture);
            }
        }
        
        public static string Resumovendassubsidiadasporescalão {
            get {
                return ResourceManager.GetString("Resumovendassubsidiadasporescalão", resourceCulture);
            }
        }
        
        public static string ResumoVendasSubsidiadasporFamilia {
            get {
                return ResourceManager.GetString("ResumoVendasSubsidiadasporFamilia", resourceCulture);
            }
        }
        
        public static string Retencao {
            get {
                return ResourceManager.GetString("Retencao", resourceCulture);
            }
        }
        
        public static string RetencaoFonte {
            get {
                return ResourceManager.GetString("RetencaoFonte", resourceCulture);
            }
        }
        
        public static string RetiraPossibilidadeComprarPassesDesconto100 {
            get {
                return ResourceManager.GetString("RetiraPossibilidadeComprarPassesDesconto100", resourceCulture);
            }
        }
        
        public static string Retirar {
            get {
                return ResourceManager.GetString("Retirar", resourceCulture);
            }
        }
        
        public static string RetirarAvencas {
            get {
                return ResourceManager.GetString("RetirarAvencas", resourceCulture);
            }
        }
        
        public static string RetirarRegrasMulti_Utilizador {
            get {
                return ResourceManager.GetString("RetirarRegrasMulti_Utilizador", resourceCulture);
            }
        }
        
        public static string RetiraVendaPasses {
            get {
                return ResourceManager.GetString("RetiraVendaPasses", resourceCulture);
            }
        }
        
        public static string RetireODedo {
            get {
                return ResourceManager.GetString("RetireODedo", resourceCulture);
            }
        }
        
        public static string Retornar_refeicoes_dias_seguintes {
            get {
                return ResourceManager.GetString("Retornar_refeicoes_dias_seguintes", resourceCulture);
            }
        }
        
        public static string RetornarIP {
            get {
                return ResourceManager.GetString("RetornarIP", resourceCulture);
            }
        }
        
        public static string RetornarNome {
            get {
                return ResourceManager.GetString("RetornarNome", resourceCulture);
            }
        }
        
        public static string RetornarSaldo {
            get {
                return ResourceManager.GetString("RetornarSaldo", resourceCulture);
            }
        }
        
        public static string RetornarTroco {
            get {
                return ResourceManager.GetString("RetornarTroco", resourceCulture);
            }
        }
        
        public static string RetornarVale {
            get {
                return ResourceManager.GetString("RetornarVale", resourceCulture);
            }
        }
        
        public static string Retorno {
            get {
                return ResourceManager.GetString("Retorno", resourceCulture);
            }
        }
        
        public static string Retorno_de {
            get {
                return ResourceManager.GetString("Retorno_de", resourceCulture);
            }
        }
        
        public static string Retorno_de_saldo_subsidio_e_manuais {
            get {
                return ResourceManager.GetString("Retorno_de_saldo_subsidio_e_manuais", resourceCulture);
            }
        }
        
        public static string RetornoCaucao {
            get {
                return ResourceManager.GetString("RetornoCaucao", resourceCulture);
            }
        }
        
        public static string RetornoSaldo {
            get {
                return ResourceManager.GetString("RetornoSaldo", resourceCulture);
            }
        }
        
        public static string RetornoSaldoContasSubsidiadas {
            get {
                return ResourceManager.GetString("RetornoSaldoContasSubsidiadas", resourceCulture);
            }
        }
        
        public static string RF_125 {
            get {
                return ResourceManager.GetString("RF_125", resourceCulture);
            }
        }
        
        public static string RHVCaminhoDocumentosExportados {
            get {
                return ResourceManager.GetString("RHVCaminhoDocumentosExportados", resourceCulture);
            }
        }
        
        public static string RHVCodEntidadeDesconto {
            get {
                return ResourceManager.GetString("RHVCodEntidadeDesconto", resourceCulture);
            }
        }
        
        public static string RHVCodigoTipoProcessamento {
            get {
                return ResourceManager.GetString("RHVCodigoTipoProcessamento", resourceCulture);
            }
        }
        
        public static string RHVCodInstituicao {
            get {
                return ResourceManager.GetString("RHVCodInstituicao", resourceCulture);
            }
        }
        
        public static string RHVExportFailNoParams {
            get {
                return ResourceManager.GetString("RHVExportFailNoParams", resourceCulture);
            }
        }
        
        public static string RHVExportFinished {
            get {
                return ResourceManager.GetString("RHVExportFinished", resourceCulture);
            }
        }
        
        public static string RHVExportNotSuccededNoCaixa {
            get {
                return ResourceManager.GetString("RHVExportNotSuccededNoCaixa", resourceCulture);
            }
        }
        
        public static string RHVManualDescription {
            get {
                return ResourceManager.GetString("RHVManualDescription", resourceCulture);
            }
        }
        
        public static string RHVManualExport {
            get {
                return ResourceManager.GetString("RHVManualExport", resourceCulture);
            }
        }
        
        public static string Rodape {
            get {
                return ResourceManager.GetString("Rodape", resourceCulture);
            }
        }
        
        public static string Rua {
            get {
                return ResourceManager.GetString("Rua", resourceCulture);
            }
        }
        
        public static string s_IVA {
            get {
                return ResourceManager.GetString("s_IVA", resourceCulture);
            }
        }
        
        public static string Sabado {
            get {
                return ResourceManager.GetString("Sabado", resourceCulture);
            }
        }
        
        public static string Safebag_Number {
            get {
                return ResourceManager.GetString("Safebag_Number", resourceCulture);
            }
        }
        
        public static string SAFT {
            get {
                return ResourceManager.GetString("SAFT", resourceCulture);
            }
        }
        
        public static string Saida {
            get {
                return ResourceManager.GetString("Saida", resourceCulture);
            }
        }
        
        public static string Saida_acomp_ {
            get {
                return ResourceManager.GetString("Saida_acomp_", resourceCulture);
            }
        }
        
        public static string SaidaAcompanhada {
            get {
                return ResourceManager.GetString("SaidaAcompanhada", resourceCulture);
            }
        }
        
        public static string Saídaapósahora {
            get {
                return ResourceManager.GetString("Saídaapósahora", resourceCulture);
            }
        }
        
        public static string SaidaAutoActiveDescricao {
            get {
                return ResourceManager.GetString("SaidaAutoActiveDescricao", resourceCulture);
            }
        }
        
        public static string SaidaAutoHoraDescricao {
            get {
                return ResourceManager.GetString("SaidaAutoHoraDescricao", resourceCulture);
            }
        }
        
        public static string SaidaAutomatica {
            get {
                return ResourceManager.GetString("SaidaAutomatica", resourceCulture);
            }
        }
        
        public static string SaidaAutorizada {
            get {
                return ResourceManager.GetString("SaidaAutorizada", resourceCulture);
            }
        }
        
        public static string SaidaComAcompanhante {
            get {
                return ResourceManager.GetString("SaidaComAcompanhante", resourceCulture);
            }
        }
        
        public static string SaidaEspecial {
            get {
                return ResourceManager.GetString("SaidaEspecial", resourceCulture);
            }
        }
        
        public static string Saidas {
            get {
                return ResourceManager.GetString("Saidas", resourceCulture);
            }
        }
        
        public static string SaidasAcompanhadas {
            get {
                return ResourceManager.GetString("SaidasAcompanhadas", resourceCulture);
            }
        }
        
        public static string SaidasAutorizadas {
            get {
                return ResourceManager.GetString("SaidasAutorizadas", resourceCulture);
            }
        }
        
        public static string SaidasManuais {
            get {
                return ResourceManager.GetString("SaidasManuais", resourceCulture);
            }
        }
        
        public static string SaidaStock {
            get {
                return ResourceManager.GetString("SaidaStock", resourceCulture);
            }
        }
        
        public static string SaidaTodosUtilizadores {
            get {
                return ResourceManager.GetString("SaidaTodosUtilizadores", resourceCulture);
            }
        }
        
        public static string Sair {
            get {
                return ResourceManager.GetString("Sair", resourceCulture);
            }
        }
        
        public static string Sala {
            get {
                return ResourceManager.GetString("Sala", resourceCulture);
            }
        }
        
        public static string SalaBlocos {
            get {
                return ResourceManager.GetString("SalaBlocos", resourceCulture);
            }
        }
        
        public static string Salas {
            get {
                return ResourceManager.GetString("Salas", resourceCulture);
            }
        }
        
        public static string SalasProfessores {
            get {
                return ResourceManager.GetString("SalasProfessores", resourceCulture);
            }
        }
        
        public static string Saldo {
            get {
                return ResourceManager.GetString("Saldo", resourceCulture);
            }
        }
        
        public static string saldo_de_pontos_actual {
            get {
                return ResourceManager.GetString("saldo_de_pontos_actual", resourceCulture);
            }
        }
        
        public static string Saldo_diferente_de_zero {
            get {
                return ResourceManager.GetString("Saldo_diferente_de_zero", resourceCulture);
            }
        }
        
        public static string Saldo_insuficiente {
            get {
                return ResourceManager.GetString("Saldo_insuficiente", resourceCulture);
            }
        }
        
        public static string SaldoAnterior {
            get {
                return ResourceManager.GetString("SaldoAnterior", resourceCulture);
            }
        }
        
        public static string SaldoCaixa {
            get {
                return ResourceManager.GetString("SaldoCaixa", resourceCulture);
            }
        }
        
        public static string Saldocontamanuaisescolares {
            get {
                return ResourceManager.GetString("Saldocontamanuaisescolares", resourceCulture);
            }
        }
        
        public static string Saldocontanormal {
            get {
                return ResourceManager.GetString("Saldocontanormal", resourceCulture);
            }
        }
        
        public static string Saldocontasubsidiada {
            get {
                return ResourceManager.GetString("Saldocontasubsidiada", resourceCulture);
            }
        }
        
        public static string SaldodeCaixa {
            get {
                return ResourceManager.GetString("SaldodeCaixa", resourceCulture);
            }
        }
        
        public static string SaldodeEncomendas {
            get {
                return ResourceManager.GetString("SaldodeEncomendas", resourceCulture);
            }
        }
        
        public static string SaldoDiferenteZero {
            get {
                return ResourceManager.GetString("SaldoDiferenteZero", resourceCulture);
            }
        }
        
        public static string SaldoEquitrac {
            get {
                return ResourceManager.GetString("SaldoEquitrac", resourceCulture);
            }
        }
        
        public static string SaldoInicial {
            get {
                return ResourceManager.GetString("SaldoInicial", resourceCulture);
            }
        }
        
        public static string SaldoInsuficiente {
            get {
                return ResourceManager.GetString("SaldoInsuficiente", resourceCulture);
            }
        }
        
        public static string SaldoIntegrado {
            get {
                return ResourceManager.GetString("SaldoIntegrado", resourceCulture);
            }
        }
        
        public static string SaldoLimiteDiarioExcedido {
            get {
                return ResourceManager.GetString("SaldoLimiteDiarioExcedido", resourceCulture);
            }
        }
        
        public static string SaldoMes {
            get {
                return ResourceManager.GetString("SaldoMes", resourceCulture);
            }
        }
        
        public static string Saldos {
            get {
                return ResourceManager.GetString("Saldos", resourceCulture);
            }
        }
        
        public static string SaldoSIGA {
            get {
                return ResourceManager.GetString("SaldoSIGA", resourceCulture);
            }
        }
        
        public static string SaldosIniciais {
            get {
                return ResourceManager.GetString("SaldosIniciais", resourceCulture);
            }
        }
        
        public static string SaldoSoComTransferencia {
            get {
                return ResourceManager.GetString("SaldoSoComTransferencia", resourceCulture);
            }
        }
        
        public static string SaldoSub_ {
            get {
                return ResourceManager.GetString("SaldoSub_", resourceCulture);
            }
        }
        
        public static string SaldoTipoContaInvalido {
            get {
                return ResourceManager.GetString("SaldoTipoContaInvalido", resourceCulture);
            }
        }
        
        public static string Saldoutilizadores {
            get {
                return ResourceManager.GetString("Saldoutilizadores", resourceCulture);
            }
        }
        
        public static string SaldoZero {
            get {
                return ResourceManager.GetString("SaldoZero", resourceCulture);
            }
        }
        
        public static string Saltar_para_o_proximo_erro {
            get {
                return ResourceManager.GetString("Saltar_para_o_proximo_erro", resourceCulture);
            }
        }
        
        public static string Salvar {
            get {
                return ResourceManager.GetString("Salvar", resourceCulture);
            }
        }
        
        public static string Salvar_antes_de_fechar_ {
            get {
                return ResourceManager.GetString("Salvar_antes_de_fechar_", resourceCulture);
            }
        }
        
        public static string TORSARIO {
            get {
                return ResourceManager.GetString("TORSARIO", resourceCulture);
            }
        }
        
        public static string RENTAREL {
            get {
                return ResourceManager.GetString("RENTAREL", resourceCulture);
            }
        }
        
        public static string Se_cont_os_utilizadores_ficam_sem_refeitorio_e_sem_regra_acesso {
            get {
                return ResourceManager.GetString("Se_cont_os_utilizadores_ficam_sem_refeitorio_e_sem_regra_acesso", resourceCulture);
            }
        }
        
        public static string Se_cont_sem_conf_param_utilizadores_ficam_sem_refeitorio {
            get {
                return ResourceManager.GetString("Se_cont_sem_conf_param_utilizadores_ficam_sem_refeitorio", resourceCulture);
            }
        }
        
        public static string Se_cont_sem_conf_param_utilizadores_ficam_sem_regra_acesso_atribuida {
            get {
                return ResourceManager.GetString("Se_cont_sem_conf_param_utilizadores_ficam_sem_regra_acesso_atribuida", resourceCulture);
            }
        }
        
        public static string Secundario {
            get {
                return ResourceManager.GetString("Secundario", resourceCulture);
            }
        }
        
        public static string Seguinte {
            get {
                return ResourceManager.GetString("Seguinte", resourceCulture);
            }
        }
        
        public static string Segunda {
            get {
                return ResourceManager.GetString("Segunda", resourceCulture);
            }
        }
        
        public static string Segunda_Feira {
            get {
                return ResourceManager.GetString("Segunda_Feira", resourceCulture);
            }
        }
        
        public static string Segunda_Via {
            get {
                return ResourceManager.GetString("Segunda_Via", resourceCulture);
            }
        }
        
        public static string SegundaVia {
            get {
                return ResourceManager.GetString("SegundaVia", resourceCulture);
            }
        }
        
        public static string SegundoCiclo {
            get {
                return ResourceManager.GetString("SegundoCiclo", resourceCulture);
            }
        }
        
        public static string SegundoPeriodo {
            get {
                return ResourceManager.GetString("SegundoPeriodo", resourceCulture);
            }
        }
        
        public static string Seguranca {
            get {
                return ResourceManager.GetString("Seguranca", resourceCulture);
            }
        }
        
        public static string Selecao_de_ano_turma {
            get {
                return ResourceManager.GetString("Selecao_de_ano_turma", resourceCulture);
            }
        }
        
        public static string Selecao_de_grupo {
            get {
                return ResourceManager.GetString("Selecao_de_grupo", resourceCulture);
            }
        }
        
        public static string SelecaoUtilizadores {
            get {
                return ResourceManager.GetString("SelecaoUtilizadores", resourceCulture);
            }
        }
        
        public static string SeleccaoCiclo {
            get {
                return ResourceManager.GetString("SeleccaoCiclo", resourceCulture);
            }
        }
        
        public static string Seleccionar {
            get {
                return ResourceManager.GetString("Seleccionar", resourceCulture);
            }
        }
        
        public static string SeleccionarConfiguracaoPorta {
            get {
                return ResourceManager.GetString("SeleccionarConfiguracaoPorta", resourceCulture);
            }
        }
        
        public static string SeleccionarDestinatarios {
            get {
                return ResourceManager.GetString("SeleccionarDestinatarios", resourceCulture);
            }
        }
        
        public static string SeleccionarImpressoras {
            get {
                return ResourceManager.GetString("SeleccionarImpressoras", resourceCulture);
            }
        }
        
        public static string SeleccionarTudo {
            get {
                return ResourceManager.GetString("SeleccionarTudo", resourceCulture);
            }
        }
        
        public static string SeleccionarUtilizador {
            get {
                return ResourceManager.GetString("SeleccionarUtilizador", resourceCulture);
            }
        }
        
        public static string SeleccionarUtilizadores {
            get {
                return ResourceManager.GetString("SeleccionarUtilizadores", resourceCulture);
            }
        }
        
        public static string Seleccione {
            get {
                return ResourceManager.GetString("Seleccione", resourceCulture);
            }
        }
        
        public static string SeleccioneApenasUmUser {
            get {
                return ResourceManager.GetString("SeleccioneApenasUmUser", resourceCulture);
            }
        }
        
        public static string SeleccioneLogotipoEscola {
            get {
                return ResourceManager.GetString("SeleccioneLogotipoEscola", resourceCulture);
            }
        }
        
        public static string SeleccioneNumeroInicialPrevistoParaAtribuicao {
            get {
                return ResourceManager.GetString("SeleccioneNumeroInicialPrevistoParaAtribuicao", resourceCulture);
            }
        }
        
        public static string SeleccionePerfilFerias_ {
            get {
                return ResourceManager.GetString("SeleccionePerfilFerias_", resourceCulture);
            }
        }
        
        public static string SeleccionePeriodicidadeProdutoFacturar {
            get {
                return ResourceManager.GetString("SeleccionePeriodicidadeProdutoFacturar", resourceCulture);
            }
        }
        
        public static string SeleccionePeriodo {
            get {
                return ResourceManager.GetString("SeleccionePeriodo", resourceCulture);
            }
        }
        
        public static string SeleccioneTipo {
            get {
                return ResourceManager.GetString("SeleccioneTipo", resourceCulture);
            }
        }
        
        public static string SeleccioneTipoProdutoFacturar {
            get {
                return ResourceManager.GetString("SeleccioneTipoProdutoFacturar", resourceCulture);
            }
        }
        
        public static string SeleccioneTurmaDestino_ {
            get {
                return ResourceManager.GetString("SeleccioneTurmaDestino_", resourceCulture);
            }
        }
        
        public static string SeleccioneumaTurmadalista {
            get {
                return ResourceManager.GetString("SeleccioneumaTurmadalista", resourceCulture);
            }
        }
        
        public static string SeleccioneumEscalaodalista {
            get {
                return ResourceManager.GetString("SeleccioneumEscalaodalista", resourceCulture);
            }
        }
        
        public static string SeleccioneumGrupodalista {
            get {
                return ResourceManager.GetString("SeleccioneumGrupodalista", resourceCulture);
            }
        }
        
        public static string SeleccioneumPostodalista {
            get {
                return ResourceManager.GetString("SeleccioneumPostodalista", resourceCulture);
            }
        }
        
        public static string SeleccioneumProdutodalista {
            get {
                return ResourceManager.GetString("SeleccioneumProdutodalista", resourceCulture);
            }
        }
        
        public static string SeleccioneUmUser {
            get {
                return ResourceManager.GetString("SeleccioneUmUser", resourceCulture);
            }
        }
        
        public static string SeleccioneumUtilizadordalista {
            get {
                return ResourceManager.GetString("SeleccioneumUtilizadordalista", resourceCulture);
            }
        }
        
        public static string SeleccioneUtilizadores {
            get {
                return ResourceManager.GetString("SeleccioneUtilizadores", resourceCulture);
            }
        }
        
        public static string SeleccioneUtilizadoresParaCarrinho {
            get {
                return ResourceManager.GetString("SeleccioneUtilizadoresParaCarrinho", resourceCulture);
            }
        }
        
        public static string Selecionado {
            get {
                return ResourceManager.GetString("Selecionado", resourceCulture);
            }
        }
        
        public static string Selecionados {
            get {
                return ResourceManager.GetString("Selecionados", resourceCulture);
            }
        }
        
        public static string Selecionar_acompanhante {
            get {
                return ResourceManager.GetString("Selecionar_acompanhante", resourceCulture);
            }
        }
        
        public static string Selecionar_movimento {
            get {
                return ResourceManager.GetString("Selecionar_movimento", resourceCulture);
            }
        }
        
        public static string Selecionar_tipo_de_grupos {
            get {
                return ResourceManager.GetString("Selecionar_tipo_de_grupos", resourceCulture);
            }
        }
        
        public static string SelecionarAlunosImportar {
            get {
                return ResourceManager.GetString("SelecionarAlunosImportar", resourceCulture);
            }
        }
        
        public static string SelecionarTurmasImportar {
            get {
                return ResourceManager.GetString("SelecionarTurmasImportar", resourceCulture);
            }
        }
        
        public static string Selecione_as_propriedades_a_exportar {
            get {
                return ResourceManager.GetString("Selecione_as_propriedades_a_exportar", resourceCulture);
            }
        }
        
        public static string Selecione_grupo_ {
            get {
                return ResourceManager.GetString("Selecione_grupo_", resourceCulture);
            }
        }
        
        public static string Selecione_o_ano {
            get {
                return ResourceManager.GetString("Selecione_o_ano", resourceCulture);
            }
        }
        
        public static string Selecione_o_ano_escolar {
            get {
                return ResourceManager.GetString("Selecione_o_ano_escolar", resourceCulture);
            }
        }
        
        public static string Selecione_o_ano_letivo {
            get {
                return ResourceManager.GetString("Selecione_o_ano_letivo", resourceCulture);
            }
        }
        
        public static string Selecione_o_bloco {
            get {
                return ResourceManager.GetString("Selecione_o_bloco", resourceCulture);
            }
        }
        
        public static string Selecione_o_destinatario {
            get {
                return ResourceManager.GetString("Selecione_o_destinatario", resourceCulture);
            }
        }
        
        public static string Selecione_o_ficheiro_de_exportacao {
            get {
                return ResourceManager.GetString("Selecione_o_ficheiro_de_exportacao", resourceCulture);
            }
        }
        
        public static string Selecione_o_ficheiro_de_importacao {
            get {
                return ResourceManager.GetString("Selecione_o_ficheiro_de_importacao", resourceCulture);
            }
        }
        
        public static string Selecione_os_campos_que_pretende_importar {
            get {
                return ResourceManager.GetString("Selecione_os_campos_que_pretende_importar", resourceCulture);
            }
        }
        
        public static string Selecione_os_grupos_de_utilizadores {
            get {
                return ResourceManager.GetString("Selecione_os_grupos_de_utilizadores", resourceCulture);
            }
        }
        
        public static string Selecione_refeitorio {
            get {
                return ResourceManager.GetString("Selecione_refeitorio", resourceCulture);
            }
        }
        
        public static string Selecione_turma_ {
            get {
                return ResourceManager.GetString("Selecione_turma_", resourceCulture);
            }
        }
        
        public static string Selecione_um_produto {
            get {
                return ResourceManager.GetString("Selecione_um_produto", resourceCulture);
            }
        }
        
        public static string Selecione_utilizador {
            get {
                return ResourceManager.GetString("Selecione_utilizador", resourceCulture);
            }
        }
        
        public static string Selecione_utilizador_ {
            get {
                return ResourceManager.GetString("Selecione_utilizador_", resourceCulture);
            }
        }
        
        public static string SelecioneEstadoCartoes {
            get {
                return ResourceManager.GetString("SelecioneEstadoCartoes", resourceCulture);
            }
        }
        
        public static string SelecioneMinimoUmDiaSemana {
            get {
                return ResourceManager.GetString("SelecioneMinimoUmDiaSemana", resourceCulture);
            }
        }
        
        public static string SelecionePerfil {
            get {
                return ResourceManager.GetString("SelecionePerfil", resourceCulture);
            }
        }
        
        public static string SelecionePeriodo {
            get {
                return ResourceManager.GetString("SelecionePeriodo", resourceCulture);
            }
        }
        
        public static string SelecioneProduto {
            get {
                return ResourceManager.GetString("SelecioneProduto", resourceCulture);
            }
        }
        
        public static string SelecioneumClientedalista {
            get {
                return ResourceManager.GetString("SelecioneumClientedalista", resourceCulture);
            }
        }
        
        public static string SelecioneUmPlanoLista {
            get {
                return ResourceManager.GetString("SelecioneUmPlanoLista", resourceCulture);
            }
        }
        
        public static string SelecioneumRefeitóriodalista {
            get {
                return ResourceManager.GetString("SelecioneumRefeitóriodalista", resourceCulture);
            }
        }
        
        public static string Selopagopormeiodeguiaaoabrigododecreto1892 {
            get {
                return ResourceManager.GetString("Selopagopormeiodeguiaaoabrigododecreto1892", resourceCulture);
            }
        }
        
        public static string Sem_acesso {
            get {
                return ResourceManager.GetString("Sem_acesso", resourceCulture);
            }
        }
        
        public static string Sem_acessos_validos {
            get {
                return ResourceManager.GetString("Sem_acessos_validos", resourceCulture);
            }
        }
        
        public static string Sem_armazem {
            get {
                return ResourceManager.GetString("Sem_armazem", resourceCulture);
            }
        }
        
        public static string Sem_carregamento {
            get {
                return ResourceManager.GetString("Sem_carregamento", resourceCulture);
            }
        }
        
        public static string Sem_data_de_carregamento {
            get {
                return ResourceManager.GetString("Sem_data_de_carregamento", resourceCulture);
            }
        }
        
        public static string sem_g_utilizador {
            get {
                return ResourceManager.GetString("sem_g_utilizador", resourceCulture);
            }
        }
        
        public static string Sem_n_cartao {
            get {
                return ResourceManager.GetString("Sem_n_cartao", resourceCulture);
            }
        }
        
        public static string Sem_n_processo {
            get {
                return ResourceManager.GetString("Sem_n_processo", resourceCulture);
            }
        }
        
        public static string Sem_pontos_de_acesso {
            get {
                return ResourceManager.GetString("Sem_pontos_de_acesso", resourceCulture);
            }
        }
        
        public static string Sem_regra_definida {
            get {
                return ResourceManager.GetString("Sem_regra_definida", resourceCulture);
            }
        }
        
        public static string Sem_regra_valida {
            get {
                return ResourceManager.GetString("Sem_regra_valida", resourceCulture);
            }
        }
        
        public static string Sem_retencao {
            get {
                return ResourceManager.GetString("Sem_retencao", resourceCulture);
            }
        }
        
        public static string Sem_saldo {
            get {
                return ResourceManager.GetString("Sem_saldo", resourceCulture);
            }
        }
        
        public static string Sem_sistema_de_refeicoes {
            get {
                return ResourceManager.GetString("Sem_sistema_de_refeicoes", resourceCulture);
            }
        }
        
        public static string Sem_utilizador {
            get {
                return ResourceManager.GetString("Sem_utilizador", resourceCulture);
            }
        }
        
        public static string Sem_utilizador_conhecido {
            get {
                return ResourceManager.GetString("Sem_utilizador_conhecido", resourceCulture);
            }
        }
        
        public static string SemAcessoAcompanhante {
            get {
                return ResourceManager.GetString("SemAcessoAcompanhante", resourceCulture);
            }
        }
        
        public static string SemAlunosAImportar {
            get {
                return ResourceManager.GetString("SemAlunosAImportar", resourceCulture);
            }
        }
        
        public static string Semana {
            get {
                return ResourceManager.GetString("Semana", resourceCulture);
            }
        }
        
        public static string Semanal {
            get {
                return ResourceManager.GetString("Semanal", resourceCulture);
            }
        }
        
        public static string SemAnoSelecionado {
            get {
                return ResourceManager.GetString("SemAnoSelecionado", resourceCulture);
            }
        }
        
        public static string SemArmazemOrigem {
            get {
                return ResourceManager.GetString("SemArmazemOrigem", resourceCulture);
            }
        }
        
        public static string SemAutorizacao {
            get {
                return ResourceManager.GetString("SemAutorizacao", resourceCulture);
            }
        }
        
        public static string SemAutorizacaoDebito {
            get {
                return ResourceManager.GetString("SemAutorizacaoDebito", resourceCulture);
            }
        }
        
        public static string SemBiometria {
            get {
                return ResourceManager.GetString("SemBiometria", resourceCulture);
            }
        }
        
        public static string SemCartao {
            get {
                return ResourceManager.GetString("SemCartao", resourceCulture);
            }
        }
        
        public static string SemCartãoObrigatórioCartão {
            get {
                return ResourceManager.GetString("SemCartãoObrigatórioCartão", resourceCulture);
            }
        }
        
        public static string SemCartãoUmaentradadetolerância {
            get {
                return ResourceManager.GetString("SemCartãoUmaentradadetolerância", resourceCulture);
            }
        }
        
        public static string SemCiclo {
            get {
                return ResourceManager.GetString("SemCiclo", resourceCulture);
            }
        }
        
        public static string SemCicloSelecionado {
            get {
                return ResourceManager.GetString("SemCicloSelecionado", resourceCulture);
            }
        }
        
        public static string SemCompraEfectuada {
            get {
                return ResourceManager.GetString("SemCompraEfectuada", resourceCulture);
            }
        }
        
        public static string SemCondicoesPagamento {
            get {
                return ResourceManager.GetString("SemCondicoesPagamento", resourceCulture);
            }
        }
        
        public static string SemContaAnaliticaSelecionada {
            get {
                return ResourceManager.GetString("SemContaAnaliticaSelecionada", resourceCulture);
            }
        }
        
        public static string SemContaConfigurada {
            get {
                return ResourceManager.GetString("SemContaConfigurada", resourceCulture);
            }
        }
        
        public static string SemCursoZona {
            get {
                return ResourceManager.GetString("SemCursoZona", resourceCulture);
            }
        }
        
        public static string SemErros {
            get {
                return ResourceManager.GetString("SemErros", resourceCulture);
            }
        }
        
        public static string SemGrupo {
            get {
                return ResourceManager.GetString("SemGrupo", resourceCulture);
            }
        }
        
        public static string SemGrupoSelecionado {
            get {
                return ResourceManager.GetString("SemGrupoSelecionado", resourceCulture);
            }
        }
        
        public static string SemInformacaoDisponivel {
            get {
                return ResourceManager.GetString("SemInformacaoDisponivel", resourceCulture);
            }
        }
        
        public static string SemInscricao {
            get {
                return ResourceManager.GetString("SemInscricao", resourceCulture);
            }
        }
        
        public static string SemIntervalo {
            get {
                return ResourceManager.GetString("SemIntervalo", resourceCulture);
            }
        }
        
        public static string SemLeitor {
            get {
                return ResourceManager.GetString("SemLeitor", resourceCulture);
            }
        }
        
        public static string SemLicenca {
            get {
                return ResourceManager.GetString("SemLicenca", resourceCulture);
            }
        }
        
        public static string SemLimite {
            get {
                return ResourceManager.GetString("SemLimite", resourceCulture);
            }
        }
        
        public static string SemMovimentosHaMaisDeDias {
            get {
                return ResourceManager.GetString("SemMovimentosHaMaisDeDias", resourceCulture);
            }
        }
    }
}
