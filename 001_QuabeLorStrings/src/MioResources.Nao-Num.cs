namespace QuabeLor.Strings {
    public partial class MioResources {
        
        public static string NaoFoiPossivelEliminarPortalInformacoes_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPortalInformacoes_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarPostos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPostos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarProdutos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarProdutos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarProdutosCompostos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarProdutosCompostos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarPublicacoesNotas_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPublicacoesNotas_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarRefeicaoAgendaExcepcoes_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarRefeicaoAgendaExcepcoes_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarRefeicaoAgendaRefeitorios_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarRefeicaoAgendaRefeitorios_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarRegistos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarRegistos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarRegraEnvios_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarRegraEnvios_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarRegras_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarRegras_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarRequerimentos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarRequerimentos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarSaidasAutorizadas_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarSaidasAutorizadas_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarSalas_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarSalas_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarSeguintesAvencas {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarSeguintesAvencas", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarSeguintesProdutoParquePos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarSeguintesProdutoParquePos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarSeguintesZonas_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarSeguintesZonas_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarSigeExports_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarSigeExports_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarSuspensoes_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarSuspensoes_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarTaxasImpressoraProduto_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarTaxasImpressoraProduto_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarTaxasIVA_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarTaxasIVA_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarTerceiros_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarTerceiros_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarTerminais_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarTerminais_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarTR2000Agendas_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarTR2000Agendas_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarTurmaDisciplinas_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarTurmaDisciplinas_", resourceCulture);
            }
        }
        
        public static string NaofoiPossivelEliminarTurmas_ {
            get {
                return ResourceManager.GetString("NaofoiPossivelEliminarTurmas_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarTurnos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarTurnos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarUtilizadorDisciplinas_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarUtilizadorDisciplinas_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarUtilizadores_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarUtilizadores_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarUtilizadorRefeitorios_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarUtilizadorRefeitorios_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarVendas_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarVendas_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEstabelecerLigacaoQuabeLor {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEstabelecerLigacaoQuabeLor", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelGerarDocumento {
            get {
                return ResourceManager.GetString("NaoFoiPossivelGerarDocumento", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelGerarFicheiroMovimentos {
            get {
                return ResourceManager.GetString("NaoFoiPossivelGerarFicheiroMovimentos", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelGerarProcessamento {
            get {
                return ResourceManager.GetString("NaoFoiPossivelGerarProcessamento", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelGravarDocumento {
            get {
                return ResourceManager.GetString("NaoFoiPossivelGravarDocumento", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelGravarEstorno {
            get {
                return ResourceManager.GetString("NaoFoiPossivelGravarEstorno", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelImportarDados {
            get {
                return ResourceManager.GetString("NaoFoiPossivelImportarDados", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelImprimirTicket {
            get {
                return ResourceManager.GetString("NaoFoiPossivelImprimirTicket", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelIniciarTransacao {
            get {
                return ResourceManager.GetString("NaoFoiPossivelIniciarTransacao", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelInserirCabecalhoFicheiro {
            get {
                return ResourceManager.GetString("NaoFoiPossivelInserirCabecalhoFicheiro", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelInserirLinhaovimento {
            get {
                return ResourceManager.GetString("NaoFoiPossivelInserirLinhaovimento", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelInserirProcessamento {
            get {
                return ResourceManager.GetString("NaoFoiPossivelInserirProcessamento", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelInserirTerminacaoFicheiro {
            get {
                return ResourceManager.GetString("NaoFoiPossivelInserirTerminacaoFicheiro", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelIntegrarDocumento {
            get {
                return ResourceManager.GetString("NaoFoiPossivelIntegrarDocumento", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelIntegrarEstorno {
            get {
                return ResourceManager.GetString("NaoFoiPossivelIntegrarEstorno", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelLerDadosFicheiro {
            get {
                return ResourceManager.GetString("NaoFoiPossivelLerDadosFicheiro", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelProdutoRestricoes_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelProdutoRestricoes_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelRemoverUtilizadores {
            get {
                return ResourceManager.GetString("NaoFoiPossivelRemoverUtilizadores", resourceCulture);
            }
        }
        
        public static string NaoFoiSeleccionadoNenhumProduto {
            get {
                return ResourceManager.GetString("NaoFoiSeleccionadoNenhumProduto", resourceCulture);
            }
        }
        
        public static string NaoFoiSeleccionadoNenhumUtilizador {
            get {
                return ResourceManager.GetString("NaoFoiSeleccionadoNenhumUtilizador", resourceCulture);
            }
        }
        
        public static string NaoFoiSeleccionadoQualquerItem {
            get {
                return ResourceManager.GetString("NaoFoiSeleccionadoQualquerItem", resourceCulture);
            }
        }
        
        public static string NaoForamAlteradosUtilizadores {
            get {
                return ResourceManager.GetString("NaoForamAlteradosUtilizadores", resourceCulture);
            }
        }
        
        public static string NaoForamExportadosDados {
            get {
                return ResourceManager.GetString("NaoForamExportadosDados", resourceCulture);
            }
        }
        
        public static string NaoHaMovimentosReportar {
            get {
                return ResourceManager.GetString("NaoHaMovimentosReportar", resourceCulture);
            }
        }
        
        public static string NaoHouveMovimentosUltimoFecho {
            get {
                return ResourceManager.GetString("NaoHouveMovimentosUltimoFecho", resourceCulture);
            }
        }
        
        public static string NaoIdentificado {
            get {
                return ResourceManager.GetString("NaoIdentificado", resourceCulture);
            }
        }
        
        public static string NaoImplementado {
            get {
                return ResourceManager.GetString("NaoImplementado", resourceCulture);
            }
        }
        
        public static string NaoImprimeTalaoRefeicoes {
            get {
                return ResourceManager.GetString("NaoImprimeTalaoRefeicoes", resourceCulture);
            }
        }
        
        public static string NaoImprimirTickets {
            get {
                return ResourceManager.GetString("NaoImprimirTickets", resourceCulture);
            }
        }
        
        public static string NaoIntroduzirMaisHorarios {
            get {
                return ResourceManager.GetString("NaoIntroduzirMaisHorarios", resourceCulture);
            }
        }
        
        public static string NaoMarcaRefeicoesFimSemana {
            get {
                return ResourceManager.GetString("NaoMarcaRefeicoesFimSemana", resourceCulture);
            }
        }
        
        public static string NaoMostrarEmentaRefeicoes {
            get {
                return ResourceManager.GetString("NaoMostrarEmentaRefeicoes", resourceCulture);
            }
        }
        
        public static string NaoMostrarEmentaRefeicoesDescricao {
            get {
                return ResourceManager.GetString("NaoMostrarEmentaRefeicoesDescricao", resourceCulture);
            }
        }
        
        public static string NaoPermitidoEfectuarTransferencia {
            get {
                return ResourceManager.GetString("NaoPermitidoEfectuarTransferencia", resourceCulture);
            }
        }
        
        public static string NaoPermitidoPoliticaSegurancaSistema {
            get {
                return ResourceManager.GetString("NaoPermitidoPoliticaSegurancaSistema", resourceCulture);
            }
        }
        
        public static string NaoPodeAdicionarMaisPerfisAoTerminal_ {
            get {
                return ResourceManager.GetString("NaoPodeAdicionarMaisPerfisAoTerminal_", resourceCulture);
            }
        }
        
        public static string NaoPodeAdicionarStockDeCompostos {
            get {
                return ResourceManager.GetString("NaoPodeAdicionarStockDeCompostos", resourceCulture);
            }
        }
        
        public static string NaoPodeAnularSenha {
            get {
                return ResourceManager.GetString("NaoPodeAnularSenha", resourceCulture);
            }
        }
        
        public static string NaoPodeApagarEstePerfil {
            get {
                return ResourceManager.GetString("NaoPodeApagarEstePerfil", resourceCulture);
            }
        }
        
        public static string NaoPodeEditarEstePerfil {
            get {
                return ResourceManager.GetString("NaoPodeEditarEstePerfil", resourceCulture);
            }
        }
        
        public static string NaoPodeEliminarContaNormal {
            get {
                return ResourceManager.GetString("NaoPodeEliminarContaNormal", resourceCulture);
            }
        }
        
        public static string NaoPodeGravarDocumentoNumero0 {
            get {
                return ResourceManager.GetString("NaoPodeGravarDocumentoNumero0", resourceCulture);
            }
        }
        
        public static string NaoPodeIntroduzirMaisFeriados_ {
            get {
                return ResourceManager.GetString("NaoPodeIntroduzirMaisFeriados_", resourceCulture);
            }
        }
        
        public static string NaoPodemSerMesmaConta {
            get {
                return ResourceManager.GetString("NaoPodemSerMesmaConta", resourceCulture);
            }
        }
        
        public static string NaoPodeReimprimirSenha {
            get {
                return ResourceManager.GetString("NaoPodeReimprimirSenha", resourceCulture);
            }
        }
        
        public static string NaoPodeTerMaisUmaContaDesteTipo {
            get {
                return ResourceManager.GetString("NaoPodeTerMaisUmaContaDesteTipo", resourceCulture);
            }
        }
        
        public static string NaoPodeVerAsSuasOcorrencias {
            get {
                return ResourceManager.GetString("NaoPodeVerAsSuasOcorrencias", resourceCulture);
            }
        }
        
        public static string NaoPossivelAdquirirQuantidade {
            get {
                return ResourceManager.GetString("NaoPossivelAdquirirQuantidade", resourceCulture);
            }
        }
        
        public static string NaoPossivelEstabelcerComunicacaoServidor {
            get {
                return ResourceManager.GetString("NaoPossivelEstabelcerComunicacaoServidor", resourceCulture);
            }
        }
        
        public static string NaoPossivelGerarDocumento {
            get {
                return ResourceManager.GetString("NaoPossivelGerarDocumento", resourceCulture);
            }
        }
        
        public static string NaoTem {
            get {
                return ResourceManager.GetString("NaoTem", resourceCulture);
            }
        }
        
        public static string NaoTemAcompanhanteConfigurado {
            get {
                return ResourceManager.GetString("NaoTemAcompanhanteConfigurado", resourceCulture);
            }
        }
        
        public static string NaoTemContaConfigurada {
            get {
                return ResourceManager.GetString("NaoTemContaConfigurada", resourceCulture);
            }
        }
        
        public static string NaoTemDependentes_ {
            get {
                return ResourceManager.GetString("NaoTemDependentes_", resourceCulture);
            }
        }
        
        public static string NaoTemFPINemCartao {
            get {
                return ResourceManager.GetString("NaoTemFPINemCartao", resourceCulture);
            }
        }
        
        public static string NaoTemNadaFacturarPeriodo {
            get {
                return ResourceManager.GetString("NaoTemNadaFacturarPeriodo", resourceCulture);
            }
        }
        
        public static string NaoTemPermissoesParaEfectuarEstaOperacao {
            get {
                return ResourceManager.GetString("NaoTemPermissoesParaEfectuarEstaOperacao", resourceCulture);
            }
        }
        
        public static string NaoTemTerceiroAssociado {
            get {
                return ResourceManager.GetString("NaoTemTerceiroAssociado", resourceCulture);
            }
        }
        
        public static string NaoTemViagensEfectuar {
            get {
                return ResourceManager.GetString("NaoTemViagensEfectuar", resourceCulture);
            }
        }
        
        public static string NaoTransferido {
            get {
                return ResourceManager.GetString("NaoTransferido", resourceCulture);
            }
        }
        
        public static string NaoUsarDataServidor {
            get {
                return ResourceManager.GetString("NaoUsarDataServidor", resourceCulture);
            }
        }
        
        public static string NaTotalidade {
            get {
                return ResourceManager.GetString("NaTotalidade", resourceCulture);
            }
        }
        
        public static string Naturalidade {
            get {
                return ResourceManager.GetString("Naturalidade", resourceCulture);
            }
        }
        
        public static string Navision {
            get {
                return ResourceManager.GetString("Navision", resourceCulture);
            }
        }
        
        public static string NC {
            get {
                return ResourceManager.GetString("NC", resourceCulture);
            }
        }
        
        public static string NCartao {
            get {
                return ResourceManager.GetString("NCartao", resourceCulture);
            }
        }
        
        public static string NCartoesSubstituicao_ {
            get {
                return ResourceManager.GetString("NCartoesSubstituicao_", resourceCulture);
            }
        }
        
        public static string NCartoesVisitante_ {
            get {
                return ResourceManager.GetString("NCartoesVisitante_", resourceCulture);
            }
        }
        
        public static string NCont_ {
            get {
                return ResourceManager.GetString("NCont_", resourceCulture);
            }
        }
        
        public static string ND {
            get {
                return ResourceManager.GetString("ND", resourceCulture);
            }
        }
        
        public static string NDias {
            get {
                return ResourceManager.GetString("NDias", resourceCulture);
            }
        }
        
        public static string NDiasValidadeCartoesSubstituicao {
            get {
                return ResourceManager.GetString("NDiasValidadeCartoesSubstituicao", resourceCulture);
            }
        }
        
        public static string NdoRelatório_ {
            get {
                return ResourceManager.GetString("NdoRelatório_", resourceCulture);
            }
        }
        
        public static string NecessarioIntroduzirValor {
            get {
                return ResourceManager.GetString("NecessarioIntroduzirValor", resourceCulture);
            }
        }
        
        public static string Negado {
            get {
                return ResourceManager.GetString("Negado", resourceCulture);
            }
        }
        
        public static string NegadoCartaoValidadeExpirada {
            get {
                return ResourceManager.GetString("NegadoCartaoValidadeExpirada", resourceCulture);
            }
        }
        
        public static string NegadoPorEstarDentro {
            get {
                return ResourceManager.GetString("NegadoPorEstarDentro", resourceCulture);
            }
        }
        
        public static string NegadoPorEstarFora {
            get {
                return ResourceManager.GetString("NegadoPorEstarFora", resourceCulture);
            }
        }
        
        public static string NegadoPorEstarForaHorario {
            get {
                return ResourceManager.GetString("NegadoPorEstarForaHorario", resourceCulture);
            }
        }
        
        public static string NegadoPorEstarSuspenso {
            get {
                return ResourceManager.GetString("NegadoPorEstarSuspenso", resourceCulture);
            }
        }
        
        public static string NegadoQrCodeExpirado {
            get {
                return ResourceManager.GetString("NegadoQrCodeExpirado", resourceCulture);
            }
        }
        
        public static string NegadoSemCartao {
            get {
                return ResourceManager.GetString("NegadoSemCartao", resourceCulture);
            }
        }
        
        public static string NegadoSemUtilizador {
            get {
                return ResourceManager.GetString("NegadoSemUtilizador", resourceCulture);
            }
        }
        
        public static string Negrito {
            get {
                return ResourceManager.GetString("Negrito", resourceCulture);
            }
        }
        
        public static string Nenhum {
            get {
                return ResourceManager.GetString("Nenhum", resourceCulture);
            }
        }
        
        public static string Nenhuma {
            get {
                return ResourceManager.GetString("Nenhuma", resourceCulture);
            }
        }
        
        public static string NenhumItemSeleccionado {
            get {
                return ResourceManager.GetString("NenhumItemSeleccionado", resourceCulture);
            }
        }
        
        public static string NIB {
            get {
                return ResourceManager.GetString("NIB", resourceCulture);
            }
        }
        
        public static string NIB_ {
            get {
                return ResourceManager.GetString("NIB_", resourceCulture);
            }
        }
        
        public static string NIBInvalido {
            get {
                return ResourceManager.GetString("NIBInvalido", resourceCulture);
            }
        }
        
        public static string NIF {
            get {
                return ResourceManager.GetString("NIF", resourceCulture);
            }
        }
        
        public static string NIFInvalido {
            get {
                return ResourceManager.GetString("NIFInvalido", resourceCulture);
            }
        }
        
        public static string NImagensvalidas {
            get {
                return ResourceManager.GetString("NImagensvalidas", resourceCulture);
            }
        }
        
        public static string Niveis {
            get {
                return ResourceManager.GetString("Niveis", resourceCulture);
            }
        }
        
        public static string Nivel {
            get {
                return ResourceManager.GetString("Nivel", resourceCulture);
            }
        }
        
        public static string NoCampo {
            get {
                return ResourceManager.GetString("NoCampo", resourceCulture);
            }
        }
        
        public static string Nome {
            get {
                return ResourceManager.GetString("Nome", resourceCulture);
            }
        }
        
        public static string Nome_chave_ligacao {
            get {
                return ResourceManager.GetString("Nome_chave_ligacao", resourceCulture);
            }
        }
        
        public static string Nome_da_base_de_dados {
            get {
                return ResourceManager.GetString("Nome_da_base_de_dados", resourceCulture);
            }
        }
        
        public static string Nome_da_camara {
            get {
                return ResourceManager.GetString("Nome_da_camara", resourceCulture);
            }
        }
        
        public static string Nome_do_computador_servidor_da_ligacao {
            get {
                return ResourceManager.GetString("Nome_do_computador_servidor_da_ligacao", resourceCulture);
            }
        }
        
        public static string Nome_do_ficheiro {
            get {
                return ResourceManager.GetString("Nome_do_ficheiro", resourceCulture);
            }
        }
        
        public static string Nome_doa_alunoa {
            get {
                return ResourceManager.GetString("Nome_doa_alunoa", resourceCulture);
            }
        }
        
        public static string Nome_EncEduc_nao_configurado {
            get {
                return ResourceManager.GetString("Nome_EncEduc_nao_configurado", resourceCulture);
            }
        }
        
        public static string Nome_mae_nao_configurado {
            get {
                return ResourceManager.GetString("Nome_mae_nao_configurado", resourceCulture);
            }
        }
        
        public static string Nome_ou_processo {
            get {
                return ResourceManager.GetString("Nome_ou_processo", resourceCulture);
            }
        }
        
        public static string Nome_pai_nao_configurado {
            get {
                return ResourceManager.GetString("Nome_pai_nao_configurado", resourceCulture);
            }
        }
        
        public static string Nome_para_chamada_por_voz {
            get {
                return ResourceManager.GetString("Nome_para_chamada_por_voz", resourceCulture);
            }
        }
        
        public static string Nome_para_chamada_por_vozDescricao {
            get {
                return ResourceManager.GetString("Nome_para_chamada_por_vozDescricao", resourceCulture);
            }
        }
        
        public static string NomeAno {
            get {
                return ResourceManager.GetString("NomeAno", resourceCulture);
            }
        }
        
        public static string NomeCamara {
            get {
                return ResourceManager.GetString("NomeCamara", resourceCulture);
            }
        }
        
        public static string NomeCartao {
            get {
                return ResourceManager.GetString("NomeCartao", resourceCulture);
            }
        }
        
        public static string NomeCompleto {
            get {
                return ResourceManager.GetString("NomeCompleto", resourceCulture);
            }
        }
        
        public static string NomeComputador_ {
            get {
                return ResourceManager.GetString("NomeComputador_", resourceCulture);
            }
        }
        
        public static string NOMEENC {
            get {
                return ResourceManager.GetString("NOMEENC", resourceCulture);
            }
        }
        
        public static string NomeEncarregadoEducacao {
            get {
                return ResourceManager.GetString("NomeEncarregadoEducacao", resourceCulture);
            }
        }
        
        public static string NomeEscolaAqui {
            get {
                return ResourceManager.GetString("NomeEscolaAqui", resourceCulture);
            }
        }
        
        public static string NomeFicheiro_ {
            get {
                return ResourceManager.GetString("NomeFicheiro_", resourceCulture);
            }
        }
        
        public static string NomeGrupo {
            get {
                return ResourceManager.GetString("NomeGrupo", resourceCulture);
            }
        }
        
        public static string NomeImpressora {
            get {
                return ResourceManager.GetString("NomeImpressora", resourceCulture);
            }
        }
        
        public static string NomeImpressoraDescricao {
            get {
                return ResourceManager.GetString("NomeImpressoraDescricao", resourceCulture);
            }
        }
        
        public static string NomeLivre {
            get {
                return ResourceManager.GetString("NomeLivre", resourceCulture);
            }
        }
        
        public static string NomeLocal {
            get {
                return ResourceManager.GetString("NomeLocal", resourceCulture);
            }
        }
        
        public static string NomeNaoPodeSerVazio {
            get {
                return ResourceManager.GetString("NomeNaoPodeSerVazio", resourceCulture);
            }
        }
        
        public static string NomeProduto {
            get {
                return ResourceManager.GetString("NomeProduto", resourceCulture);
            }
        }
        
        public static string NomeRegisto {
            get {
                return ResourceManager.GetString("NomeRegisto", resourceCulture);
            }
        }
        
        public static string Nomes_ao_exportar {
            get {
                return ResourceManager.GetString("Nomes_ao_exportar", resourceCulture);
            }
        }
        
        public static string NomeTerminal {
            get {
                return ResourceManager.GetString("NomeTerminal", resourceCulture);
            }
        }
        
        public static string NomeUtilizador {
            get {
                return ResourceManager.GetString("NomeUtilizador", resourceCulture);
            }
        }
        
        public static string Normal {
            get {
                return ResourceManager.GetString("Normal", resourceCulture);
            }
        }
        
        public static string NormalmenteDeveSerConfiguradoCom255_255_255_255 {
            get {
                return ResourceManager.GetString("NormalmenteDeveSerConfiguradoCom255_255_255_255", resourceCulture);
            }
        }
        
        public static string Nota {
            get {
                return ResourceManager.GetString("Nota", resourceCulture);
            }
        }
        
        public static string Nota_TipoSubsidio {
            get {
                return ResourceManager.GetString("Nota_TipoSubsidio", resourceCulture);
            }
        }
        
        public static string NotaCredito {
            get {
                return ResourceManager.GetString("NotaCredito", resourceCulture);
            }
        }
        
        public static string NotaCredito_observacoes {
            get {
                return ResourceManager.GetString("NotaCredito_observacoes", resourceCulture);
            }
        }
        
        public static string NotaDebito {
            get {
                return ResourceManager.GetString("NotaDebito", resourceCulture);
            }
        }
        
        public static string NotaEncomenda {
            get {
                return ResourceManager.GetString("NotaEncomenda", resourceCulture);
            }
        }
        
        public static string Notas {
            get {
                return ResourceManager.GetString("Notas", resourceCulture);
            }
        }
        
        public static string Notas_Moedas {
            get {
                return ResourceManager.GetString("Notas_Moedas", resourceCulture);
            }
        }
        
        public static string NotasDescarregar {
            get {
                return ResourceManager.GetString("NotasDescarregar", resourceCulture);
            }
        }
        
        public static string NotasDescarregarDescricao {
            get {
                return ResourceManager.GetString("NotasDescarregarDescricao", resourceCulture);
            }
        }
        
        public static string NotasFaltas {
            get {
                return ResourceManager.GetString("NotasFaltas", resourceCulture);
            }
        }
        
        public static string NotasPeriodo {
            get {
                return ResourceManager.GetString("NotasPeriodo", resourceCulture);
            }
        }
        
        public static string NotasPublicacao {
            get {
                return ResourceManager.GetString("NotasPublicacao", resourceCulture);
            }
        }
        
        public static string NoticiasAppUnicard {
            get {
                return ResourceManager.GetString("NoticiasAppUnicard", resourceCulture);
            }
        }
        
        public static string Notificacao {
            get {
                return ResourceManager.GetString("Notificacao", resourceCulture);
            }
        }
        
        public static string NotificacoesSMSEmail {
            get {
                return ResourceManager.GetString("NotificacoesSMSEmail", resourceCulture);
            }
        }
        
        public static string Nova {
            get {
                return ResourceManager.GetString("Nova", resourceCulture);
            }
        }
        
        public static string Nova_ocorrencia {
            get {
                return ResourceManager.GetString("Nova_ocorrencia", resourceCulture);
            }
        }
        
        public static string NovaPasswordNaoIgualVelhaPassword {
            get {
                return ResourceManager.GetString("NovaPasswordNaoIgualVelhaPassword", resourceCulture);
            }
        }
        
        public static string Novembro {
            get {
                return ResourceManager.GetString("Novembro", resourceCulture);
            }
        }
        
        public static string Novo {
            get {
                return ResourceManager.GetString("Novo", resourceCulture);
            }
        }
        
        public static string Novo_cliente_final {
            get {
                return ResourceManager.GetString("Novo_cliente_final", resourceCulture);
            }
        }
        
        public static string Novo_grupo {
            get {
                return ResourceManager.GetString("Novo_grupo", resourceCulture);
            }
        }
        
        public static string Novo_perfil {
            get {
                return ResourceManager.GetString("Novo_perfil", resourceCulture);
            }
        }
        
        public static string NovoCartao {
            get {
                return ResourceManager.GetString("NovoCartao", resourceCulture);
            }
        }
        
        public static string NovoDocumento {
            get {
                return ResourceManager.GetString("NovoDocumento", resourceCulture);
            }
        }
        
        public static string NovoEscalao {
            get {
                return ResourceManager.GetString("NovoEscalao", resourceCulture);
            }
        }
        
        public static string NovoHorario {
            get {
                return ResourceManager.GetString("NovoHorario", resourceCulture);
            }
        }
        
        public static string NovoPin_ {
            get {
                return ResourceManager.GetString("NovoPin_", resourceCulture);
            }
        }
        
        public static string NovoValor {
            get {
                return ResourceManager.GetString("NovoValor", resourceCulture);
            }
        }
        
        public static string NovoVisitante {
            get {
                return ResourceManager.GetString("NovoVisitante", resourceCulture);
            }
        }
        
        public static string NPedido {
            get {
                return ResourceManager.GetString("NPedido", resourceCulture);
            }
        }
        
        public static string NProcesso {
            get {
                return ResourceManager.GetString("NProcesso", resourceCulture);
            }
        }
        
        public static string NRegisto_ {
            get {
                return ResourceManager.GetString("NRegisto_", resourceCulture);
            }
        }
        
        public static string NSenhaInvalido {
            get {
                return ResourceManager.GetString("NSenhaInvalido", resourceCulture);
            }
        }
        
        public static string NULLDATETime {
            get {
                return ResourceManager.GetString("NULLDATETime", resourceCulture);
            }
        }
        
        public static string Num {
            get {
                return ResourceManager.GetString("Num", resourceCulture);
            }
        }
        
        public static string Num_contribuinte {
            get {
                return ResourceManager.GetString("Num_contribuinte", resourceCulture);
            }
        }
        
        public static string numa_das_seguintes_salas_ {
            get {
                return ResourceManager.GetString("numa_das_seguintes_salas_", resourceCulture);
            }
        }
        
        public static string NumContribuinteEInválido {
            get {
                return ResourceManager.GetString("NumContribuinteEInválido", resourceCulture);
            }
        }
        
        public static string NumDocumento {
            get {
                return ResourceManager.GetString("NumDocumento", resourceCulture);
            }
        }
        
        public static string NumEncomenda {
            get {
                return ResourceManager.GetString("NumEncomenda", resourceCulture);
            }
        }
        
        public static string Numerario {
            get {
                return ResourceManager.GetString("Numerario", resourceCulture);
            }
        }
        
        public static string Numero {
            get {
                return ResourceManager.GetString("Numero", resourceCulture);
            }
        }
        
        public static string Numero_da_certificacao {
            get {
                return ResourceManager.GetString("Numero_da_certificacao", resourceCulture);
            }
        }
    }
}
