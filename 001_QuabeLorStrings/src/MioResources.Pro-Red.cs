namespace QuabeLor.Strings {
    public partial class MioResources {
        
        public static string ProcessamentoRealizadoComAlgunsErros {
            get {
                return ResourceManager.GetString("ProcessamentoRealizadoComAlgunsErros", resourceCulture);
            }
        }
        
        public static string ProcessamentoRealizadoComSucesso {
            get {
                return ResourceManager.GetString("ProcessamentoRealizadoComSucesso", resourceCulture);
            }
        }
        
        public static string ProcessamentoRecibos {
            get {
                return ResourceManager.GetString("ProcessamentoRecibos", resourceCulture);
            }
        }
        
        public static string ProcessamentoRegularizacoes {
            get {
                return ResourceManager.GetString("ProcessamentoRegularizacoes", resourceCulture);
            }
        }
        
        public static string ProcessamentoRetornos {
            get {
                return ResourceManager.GetString("ProcessamentoRetornos", resourceCulture);
            }
        }
        
        public static string ProcessamentoRetornoSaldo {
            get {
                return ResourceManager.GetString("ProcessamentoRetornoSaldo", resourceCulture);
            }
        }
        
        public static string Processamentos {
            get {
                return ResourceManager.GetString("Processamentos", resourceCulture);
            }
        }
        
        public static string ProcessamentosContabilisticos {
            get {
                return ResourceManager.GetString("ProcessamentosContabilisticos", resourceCulture);
            }
        }
        
        public static string ProcessamentoSMS {
            get {
                return ResourceManager.GetString("ProcessamentoSMS", resourceCulture);
            }
        }
        
        public static string ProcessamentoTerminado {
            get {
                return ResourceManager.GetString("ProcessamentoTerminado", resourceCulture);
            }
        }
        
        public static string ProcessamentoTR2000 {
            get {
                return ResourceManager.GetString("ProcessamentoTR2000", resourceCulture);
            }
        }
        
        public static string ProcessamentoVendaMultiplaConcluido {
            get {
                return ResourceManager.GetString("ProcessamentoVendaMultiplaConcluido", resourceCulture);
            }
        }
        
        public static string Processar {
            get {
                return ResourceManager.GetString("Processar", resourceCulture);
            }
        }
        
        public static string ProcessarContas {
            get {
                return ResourceManager.GetString("ProcessarContas", resourceCulture);
            }
        }
        
        public static string ProcessarMovimentos {
            get {
                return ResourceManager.GetString("ProcessarMovimentos", resourceCulture);
            }
        }
        
        public static string ProcessarMultibanco {
            get {
                return ResourceManager.GetString("ProcessarMultibanco", resourceCulture);
            }
        }
        
        public static string ProcessarUtilizadores {
            get {
                return ResourceManager.GetString("ProcessarUtilizadores", resourceCulture);
            }
        }
        
        public static string Processo {
            get {
                return ResourceManager.GetString("Processo", resourceCulture);
            }
        }
        
        public static string ProcessoCancelado {
            get {
                return ResourceManager.GetString("ProcessoCancelado", resourceCulture);
            }
        }
        
        public static string ProcessoConcluido {
            get {
                return ResourceManager.GetString("ProcessoConcluido", resourceCulture);
            }
        }
        
        public static string ProcessoDeCarregamentoDeDadosConcluido {
            get {
                return ResourceManager.GetString("ProcessoDeCarregamentoDeDadosConcluido", resourceCulture);
            }
        }
        
        public static string ProcessoDisciplinar {
            get {
                return ResourceManager.GetString("ProcessoDisciplinar", resourceCulture);
            }
        }
        
        public static string ProcessoEfectuadoComExito {
            get {
                return ResourceManager.GetString("ProcessoEfectuadoComExito", resourceCulture);
            }
        }
        
        public static string ProcessoNaoTeraRetorno {
            get {
                return ResourceManager.GetString("ProcessoNaoTeraRetorno", resourceCulture);
            }
        }
        
        public static string Procurar {
            get {
                return ResourceManager.GetString("Procurar", resourceCulture);
            }
        }
        
        public static string Prodesis {
            get {
                return ResourceManager.GetString("Prodesis", resourceCulture);
            }
        }
        
        public static string ProdesisDLLErro {
            get {
                return ResourceManager.GetString("ProdesisDLLErro", resourceCulture);
            }
        }
        
        public static string Produto {
            get {
                return ResourceManager.GetString("Produto", resourceCulture);
            }
        }
        
        public static string Produto_com_movimentos {
            get {
                return ResourceManager.GetString("Produto_com_movimentos", resourceCulture);
            }
        }
        
        public static string Produto_com_movimentos1 {
            get {
                return ResourceManager.GetString("Produto_com_movimentos1", resourceCulture);
            }
        }
        
        public static string Produto_invalido {
            get {
                return ResourceManager.GetString("Produto_invalido", resourceCulture);
            }
        }
        
        public static string Produto_nao_existe {
            get {
                return ResourceManager.GetString("Produto_nao_existe", resourceCulture);
            }
        }
        
        public static string Produto_nao_existe_ou_nao_esta_definido {
            get {
                return ResourceManager.GetString("Produto_nao_existe_ou_nao_esta_definido", resourceCulture);
            }
        }
        
        public static string Produto_nao_existe1 {
            get {
                return ResourceManager.GetString("Produto_nao_existe1", resourceCulture);
            }
        }
        
        public static string Produto_nao_indicado {
            get {
                return ResourceManager.GetString("Produto_nao_indicado", resourceCulture);
            }
        }
        
        public static string Produto_nao_permite_artigos_apoio {
            get {
                return ResourceManager.GetString("Produto_nao_permite_artigos_apoio", resourceCulture);
            }
        }
        
        public static string Produto_nao_tem_agendamento {
            get {
                return ResourceManager.GetString("Produto_nao_tem_agendamento", resourceCulture);
            }
        }
        
        public static string Produto_Null {
            get {
                return ResourceManager.GetString("Produto_Null", resourceCulture);
            }
        }
        
        public static string Produto_nulo {
            get {
                return ResourceManager.GetString("Produto_nulo", resourceCulture);
            }
        }
        
        public static string Produto_para_carregamento_cannon {
            get {
                return ResourceManager.GetString("Produto_para_carregamento_cannon", resourceCulture);
            }
        }
        
        public static string Produto_para_carregamento_equitrac {
            get {
                return ResourceManager.GetString("Produto_para_carregamento_equitrac", resourceCulture);
            }
        }
        
        public static string Produto_para_cobrancas_de_multas {
            get {
                return ResourceManager.GetString("Produto_para_cobrancas_de_multas", resourceCulture);
            }
        }
        
        public static string Produto_para_impressoes_automaticas {
            get {
                return ResourceManager.GetString("Produto_para_impressoes_automaticas", resourceCulture);
            }
        }
        
        public static string Produto_para_marcacao_de_refeicoes {
            get {
                return ResourceManager.GetString("Produto_para_marcacao_de_refeicoes", resourceCulture);
            }
        }
        
        public static string Produto_para_venda_a_dinheiro {
            get {
                return ResourceManager.GetString("Produto_para_venda_a_dinheiro", resourceCulture);
            }
        }
        
        public static string Produto_para_Venda_a_dinheiro_da_Pre_Inscricao {
            get {
                return ResourceManager.GetString("Produto_para_Venda_a_dinheiro_da_Pre_Inscricao", resourceCulture);
            }
        }
        
        public static string Produto_pre_inscricao {
            get {
                return ResourceManager.GetString("Produto_pre_inscricao", resourceCulture);
            }
        }
        
        public static string Produto_sem_stock {
            get {
                return ResourceManager.GetString("Produto_sem_stock", resourceCulture);
            }
        }
        
        public static string ProdutoAcertoSenhas {
            get {
                return ResourceManager.GetString("ProdutoAcertoSenhas", resourceCulture);
            }
        }
        
        public static string ProdutoAgenda {
            get {
                return ResourceManager.GetString("ProdutoAgenda", resourceCulture);
            }
        }
        
        public static string ProdutoComAgendas {
            get {
                return ResourceManager.GetString("ProdutoComAgendas", resourceCulture);
            }
        }
        
        public static string ProdutoComIvaMalConfigurado {
            get {
                return ResourceManager.GetString("ProdutoComIvaMalConfigurado", resourceCulture);
            }
        }
        
        public static string ProdutoComMovimentos {
            get {
                return ResourceManager.GetString("ProdutoComMovimentos", resourceCulture);
            }
        }
        
        public static string ProdutoComponenteDeCompostos {
            get {
                return ResourceManager.GetString("ProdutoComponenteDeCompostos", resourceCulture);
            }
        }
        
        public static string ProdutoComponenteDeleProprio {
            get {
                return ResourceManager.GetString("ProdutoComponenteDeleProprio", resourceCulture);
            }
        }
        
        public static string ProdutoComposto {
            get {
                return ResourceManager.GetString("ProdutoComposto", resourceCulture);
            }
        }
        
        public static string ProdutoComReferenciaCiclica {
            get {
                return ResourceManager.GetString("ProdutoComReferenciaCiclica", resourceCulture);
            }
        }
        
        public static string ProdutoComStockInsuficiente {
            get {
                return ResourceManager.GetString("ProdutoComStockInsuficiente", resourceCulture);
            }
        }
        
        public static string ProdutoCustoZero {
            get {
                return ResourceManager.GetString("ProdutoCustoZero", resourceCulture);
            }
        }
        
        public static string ProdutoEscalao {
            get {
                return ResourceManager.GetString("ProdutoEscalao", resourceCulture);
            }
        }
        
        public static string ProdutoFacturar {
            get {
                return ResourceManager.GetString("ProdutoFacturar", resourceCulture);
            }
        }
        
        public static string ProdutoFornecedor {
            get {
                return ResourceManager.GetString("ProdutoFornecedor", resourceCulture);
            }
        }
        
        public static string ProdutoFotocopiadora {
            get {
                return ResourceManager.GetString("ProdutoFotocopiadora", resourceCulture);
            }
        }
        
        public static string ProdutoGrupo {
            get {
                return ResourceManager.GetString("ProdutoGrupo", resourceCulture);
            }
        }
        
        public static string ProdutoImpressora {
            get {
                return ResourceManager.GetString("ProdutoImpressora", resourceCulture);
            }
        }
        
        public static string ProdutoJaConfigurado {
            get {
                return ResourceManager.GetString("ProdutoJaConfigurado", resourceCulture);
            }
        }
        
        public static string ProdutoLinhasValor {
            get {
                return ResourceManager.GetString("ProdutoLinhasValor", resourceCulture);
            }
        }
        
        public static string ProdutoMovimentos {
            get {
                return ResourceManager.GetString("ProdutoMovimentos", resourceCulture);
            }
        }
        
        public static string ProdutoNaoExiste {
            get {
                return ResourceManager.GetString("ProdutoNaoExiste", resourceCulture);
            }
        }
        
        public static string ProdutoParaCartaoSubstituicao {
            get {
                return ResourceManager.GetString("ProdutoParaCartaoSubstituicao", resourceCulture);
            }
        }
        
        public static string ProdutoParaDocumentoPre_Inscricao {
            get {
                return ResourceManager.GetString("ProdutoParaDocumentoPre_Inscricao", resourceCulture);
            }
        }
        
        public static string ProdutoParaGeracaoPassesGestor {
            get {
                return ResourceManager.GetString("ProdutoParaGeracaoPassesGestor", resourceCulture);
            }
        }
        
        public static string ProdutoPasse {
            get {
                return ResourceManager.GetString("ProdutoPasse", resourceCulture);
            }
        }
        
        public static string ProdutoPerfilFinanceiro {
            get {
                return ResourceManager.GetString("ProdutoPerfilFinanceiro", resourceCulture);
            }
        }
        
        public static string ProdutoPeriodo {
            get {
                return ResourceManager.GetString("ProdutoPeriodo", resourceCulture);
            }
        }
        
        public static string ProdutoRefeicaoPeriodo {
            get {
                return ResourceManager.GetString("ProdutoRefeicaoPeriodo", resourceCulture);
            }
        }
        
        public static string ProdutoRefeicaoPeriodoTurno {
            get {
                return ResourceManager.GetString("ProdutoRefeicaoPeriodoTurno", resourceCulture);
            }
        }
        
        public static string ProdutoRestricao {
            get {
                return ResourceManager.GetString("ProdutoRestricao", resourceCulture);
            }
        }
        
        public static string Produtos {
            get {
                return ResourceManager.GetString("Produtos", resourceCulture);
            }
        }
        
        public static string Produtos_de_apoio {
            get {
                return ResourceManager.GetString("Produtos_de_apoio", resourceCulture);
            }
        }
        
        public static string Produtos_em_Armazem {
            get {
                return ResourceManager.GetString("Produtos_em_Armazem", resourceCulture);
            }
        }
        
        public static string Produtos_Facturados_ {
            get {
                return ResourceManager.GetString("Produtos_Facturados_", resourceCulture);
            }
        }
        
        public static string Produtos_Fora_Validade {
            get {
                return ResourceManager.GetString("Produtos_Fora_Validade", resourceCulture);
            }
        }
        
        public static string ProdutosAlterados_ {
            get {
                return ResourceManager.GetString("ProdutosAlterados_", resourceCulture);
            }
        }
        
        public static string ProdutosAssociadosEstaPagina_ {
            get {
                return ResourceManager.GetString("ProdutosAssociadosEstaPagina_", resourceCulture);
            }
        }
        
        public static string ProdutosCompostos {
            get {
                return ResourceManager.GetString("ProdutosCompostos", resourceCulture);
            }
        }
        
        public static string ProdutoSemMarcacao {
            get {
                return ResourceManager.GetString("ProdutoSemMarcacao", resourceCulture);
            }
        }
        
        public static string ProdutosFacturar {
            get {
                return ResourceManager.GetString("ProdutosFacturar", resourceCulture);
            }
        }
        
        public static string ProdutosGruposPAE {
            get {
                return ResourceManager.GetString("ProdutosGruposPAE", resourceCulture);
            }
        }
        
        public static string ProdutosInactivos {
            get {
                return ResourceManager.GetString("ProdutosInactivos", resourceCulture);
            }
        }
        
        public static string ProdutosPorImpressora {
            get {
                return ResourceManager.GetString("ProdutosPorImpressora", resourceCulture);
            }
        }
        
        public static string Produtosportipodedocumento {
            get {
                return ResourceManager.GetString("Produtosportipodedocumento", resourceCulture);
            }
        }
        
        public static string Produtossubsidiadosporaluno {
            get {
                return ResourceManager.GetString("Produtossubsidiadosporaluno", resourceCulture);
            }
        }
        
        public static string ProdutoSubsidiado {
            get {
                return ResourceManager.GetString("ProdutoSubsidiado", resourceCulture);
            }
        }
        
        public static string ProdutosVendaSuspensa {
            get {
                return ResourceManager.GetString("ProdutosVendaSuspensa", resourceCulture);
            }
        }
        
        public static string Produtosvendidosporutilizador {
            get {
                return ResourceManager.GetString("Produtosvendidosporutilizador", resourceCulture);
            }
        }
        
        public static string ProdutoTurno {
            get {
                return ResourceManager.GetString("ProdutoTurno", resourceCulture);
            }
        }
        
        public static string ProdutoTurnos {
            get {
                return ResourceManager.GetString("ProdutoTurnos", resourceCulture);
            }
        }
        
        public static string ProdutoUsadoFotocopiadoras {
            get {
                return ResourceManager.GetString("ProdutoUsadoFotocopiadoras", resourceCulture);
            }
        }
        
        public static string ProdutoUsadoMaquinasVending {
            get {
                return ResourceManager.GetString("ProdutoUsadoMaquinasVending", resourceCulture);
            }
        }
        
        public static string ProdutoVending {
            get {
                return ResourceManager.GetString("ProdutoVending", resourceCulture);
            }
        }
        
        public static string Professor {
            get {
                return ResourceManager.GetString("Professor", resourceCulture);
            }
        }
        
        public static string Professores {
            get {
                return ResourceManager.GetString("Professores", resourceCulture);
            }
        }
        
        public static string ProfessoresEmSala {
            get {
                return ResourceManager.GetString("ProfessoresEmSala", resourceCulture);
            }
        }
        
        public static string Programa {
            get {
                return ResourceManager.GetString("Programa", resourceCulture);
            }
        }
        
        public static string Programa_de_operador {
            get {
                return ResourceManager.GetString("Programa_de_operador", resourceCulture);
            }
        }
        
        public static string Programa_Maquina {
            get {
                return ResourceManager.GetString("Programa_Maquina", resourceCulture);
            }
        }
        
        public static string Programas {
            get {
                return ResourceManager.GetString("Programas", resourceCulture);
            }
        }
        
        public static string Progresso_ {
            get {
                return ResourceManager.GetString("Progresso_", resourceCulture);
            }
        }
        
        public static string Prolongamento {
            get {
                return ResourceManager.GetString("Prolongamento", resourceCulture);
            }
        }
        
        public static string ProlongamentoAvulso {
            get {
                return ResourceManager.GetString("ProlongamentoAvulso", resourceCulture);
            }
        }
        
        public static string Prolongamentos {
            get {
                return ResourceManager.GetString("Prolongamentos", resourceCulture);
            }
        }
        
        public static string ProlongamentosActivos {
            get {
                return ResourceManager.GetString("ProlongamentosActivos", resourceCulture);
            }
        }
        
        public static string ProlongamentosPorDefeito {
            get {
                return ResourceManager.GetString("ProlongamentosPorDefeito", resourceCulture);
            }
        }
        
        public static string Pronta {
            get {
                return ResourceManager.GetString("Pronta", resourceCulture);
            }
        }
        
        public static string Pronto {
            get {
                return ResourceManager.GetString("Pronto", resourceCulture);
            }
        }
        
        public static string Property_name {
            get {
                return ResourceManager.GetString("Property_name", resourceCulture);
            }
        }
        
        public static string PropertyEditor {
            get {
                return ResourceManager.GetString("PropertyEditor", resourceCulture);
            }
        }
        
        public static string Propriedades {
            get {
                return ResourceManager.GetString("Propriedades", resourceCulture);
            }
        }
        
        public static string PropriedadesGerais {
            get {
                return ResourceManager.GetString("PropriedadesGerais", resourceCulture);
            }
        }
        
        public static string PropriedadesUtilizador {
            get {
                return ResourceManager.GetString("PropriedadesUtilizador", resourceCulture);
            }
        }
        
        public static string Proximo {
            get {
                return ResourceManager.GetString("Proximo", resourceCulture);
            }
        }
        
        public static string ProximoDia {
            get {
                return ResourceManager.GetString("ProximoDia", resourceCulture);
            }
        }
        
        public static string PServirMulta {
            get {
                return ResourceManager.GetString("PServirMulta", resourceCulture);
            }
        }
        
        public static string PServirNormal {
            get {
                return ResourceManager.GetString("PServirNormal", resourceCulture);
            }
        }
        
        public static string Publicacao {
            get {
                return ResourceManager.GetString("Publicacao", resourceCulture);
            }
        }
        
        public static string PublicacaoNotas {
            get {
                return ResourceManager.GetString("PublicacaoNotas", resourceCulture);
            }
        }
        
        public static string Publicacoes {
            get {
                return ResourceManager.GetString("Publicacoes", resourceCulture);
            }
        }
        
        public static string PublicacoesNotas {
            get {
                return ResourceManager.GetString("PublicacoesNotas", resourceCulture);
            }
        }
        
        public static string Qtd {
            get {
                return ResourceManager.GetString("Qtd", resourceCulture);
            }
        }
        
        public static string Qtd_ {
            get {
                return ResourceManager.GetString("Qtd_", resourceCulture);
            }
        }
        
        public static string QtdActual {
            get {
                return ResourceManager.GetString("QtdActual", resourceCulture);
            }
        }
        
        public static string QtdInicial {
            get {
                return ResourceManager.GetString("QtdInicial", resourceCulture);
            }
        }
        
        public static string QtdUsada {
            get {
                return ResourceManager.GetString("QtdUsada", resourceCulture);
            }
        }
        
        public static string Quadriplicado {
            get {
                return ResourceManager.GetString("Quadriplicado", resourceCulture);
            }
        }
        
        public static string QualDataCancelamento_ {
            get {
                return ResourceManager.GetString("QualDataCancelamento_", resourceCulture);
            }
        }
        
        public static string QualDataEfetivaInscricao_ {
            get {
                return ResourceManager.GetString("QualDataEfetivaInscricao_", resourceCulture);
            }
        }
        
        public static string Qualidade {
            get {
                return ResourceManager.GetString("Qualidade", resourceCulture);
            }
        }
        
        public static string QualidadeDigitalBaixa {
            get {
                return ResourceManager.GetString("QualidadeDigitalBaixa", resourceCulture);
            }
        }
        
        public static string QuandoInativoNaoEPossivelEfetuarVendasADinheiroNoPosto {
            get {
                return ResourceManager.GetString("QuandoInativoNaoEPossivelEfetuarVendasADinheiroNoPosto", resourceCulture);
            }
        }
        
        public static string Quant {
            get {
                return ResourceManager.GetString("Quant", resourceCulture);
            }
        }
        
        public static string Quant_Usada {
            get {
                return ResourceManager.GetString("Quant_Usada", resourceCulture);
            }
        }
        
        public static string QuantEntregue_ {
            get {
                return ResourceManager.GetString("QuantEntregue_", resourceCulture);
            }
        }
        
        public static string Quantidade {
            get {
                return ResourceManager.GetString("Quantidade", resourceCulture);
            }
        }
        
        public static string Quantidade_a_marcar_errada {
            get {
                return ResourceManager.GetString("Quantidade_a_marcar_errada", resourceCulture);
            }
        }
        
        public static string Quantidade_entregue_nao_pode_ser_superior_a_quantidade {
            get {
                return ResourceManager.GetString("Quantidade_entregue_nao_pode_ser_superior_a_quantidade", resourceCulture);
            }
        }
        
        public static string Quantidade_errada {
            get {
                return ResourceManager.GetString("Quantidade_errada", resourceCulture);
            }
        }
        
        public static string Quantidade_Inválida {
            get {
                return ResourceManager.GetString("Quantidade_Inválida", resourceCulture);
            }
        }
        
        public static string Quantidade_real_em_stock {
            get {
                return ResourceManager.GetString("Quantidade_real_em_stock", resourceCulture);
            }
        }
        
        public static string QuantidadeAdicionar_ {
            get {
                return ResourceManager.GetString("QuantidadeAdicionar_", resourceCulture);
            }
        }
        
        public static string QuantidadeDeAcessos {
            get {
                return ResourceManager.GetString("QuantidadeDeAcessos", resourceCulture);
            }
        }
        
        public static string QuantidadeEntregueSuperiorTotal {
            get {
                return ResourceManager.GetString("QuantidadeEntregueSuperiorTotal", resourceCulture);
            }
        }
        
        public static string QuantidadeInfinita {
            get {
                return ResourceManager.GetString("QuantidadeInfinita", resourceCulture);
            }
        }
        
        public static string QuantidadeInvalida {
            get {
                return ResourceManager.GetString("QuantidadeInvalida", resourceCulture);
            }
        }
        
        public static string QuantUsada {
            get {
                return ResourceManager.GetString("QuantUsada", resourceCulture);
            }
        }
        
        public static string Quarta {
            get {
                return ResourceManager.GetString("Quarta", resourceCulture);
            }
        }
        
        public static string Quarta_Feira {
            get {
                return ResourceManager.GetString("Quarta_Feira", resourceCulture);
            }
        }
        
        public static string Quer {
            get {
                return ResourceManager.GetString("Quer", resourceCulture);
            }
        }
        
        public static string Quer_corrigir_este_documento_ {
            get {
                return ResourceManager.GetString("Quer_corrigir_este_documento_", resourceCulture);
            }
        }
        
        public static string QuerAnularEstaMarcacao {
            get {
                return ResourceManager.GetString("QuerAnularEstaMarcacao", resourceCulture);
            }
        }
        
        public static string QuerAtribuirCartaoSubstituicao {
            get {
                return ResourceManager.GetString("QuerAtribuirCartaoSubstituicao", resourceCulture);
            }
        }
        
        public static string QuerAtualizarOPrecoNaFicha_ {
            get {
                return ResourceManager.GetString("QuerAtualizarOPrecoNaFicha_", resourceCulture);
            }
        }
        
        public static string QuerContinuar {
            get {
                return ResourceManager.GetString("QuerContinuar", resourceCulture);
            }
        }
        
        public static string QuerConverterPontosUtilizadoresSelecionados {
            get {
                return ResourceManager.GetString("QuerConverterPontosUtilizadoresSelecionados", resourceCulture);
            }
        }
        
        public static string QuerDesligarComputador {
            get {
                return ResourceManager.GetString("QuerDesligarComputador", resourceCulture);
            }
        }
        
        public static string QuerEfectuarMaisOperacoes {
            get {
                return ResourceManager.GetString("QuerEfectuarMaisOperacoes", resourceCulture);
            }
        }
        
        public static string QuerEstornarDocumento {
            get {
                return ResourceManager.GetString("QuerEstornarDocumento", resourceCulture);
            }
        }
        
        public static string QuerEstornarEstaVendaDinheiro {
            get {
                return ResourceManager.GetString("QuerEstornarEstaVendaDinheiro", resourceCulture);
            }
        }
        
        public static string QuerImprimirDocumento_ {
            get {
                return ResourceManager.GetString("QuerImprimirDocumento_", resourceCulture);
            }
        }
        
        public static string QuerImprimirSaldoDoCaixa {
            get {
                return ResourceManager.GetString("QuerImprimirSaldoDoCaixa", resourceCulture);
            }
        }
        
        public static string QuerLibertarEsteCartao {
            get {
                return ResourceManager.GetString("QuerLibertarEsteCartao", resourceCulture);
            }
        }
        
        public static string QuerPagarEsteVale {
            get {
                return ResourceManager.GetString("QuerPagarEsteVale", resourceCulture);
            }
        }
        
        public static string QuerPorInscricaoComoDependente_ {
            get {
                return ResourceManager.GetString("QuerPorInscricaoComoDependente_", resourceCulture);
            }
        }
        
        public static string Query {
            get {
                return ResourceManager.GetString("Query", resourceCulture);
            }
        }
        
        public static string Query_parcial {
            get {
                return ResourceManager.GetString("Query_parcial", resourceCulture);
            }
        }
        
        public static string Query_total {
            get {
                return ResourceManager.GetString("Query_total", resourceCulture);
            }
        }
        
        public static string QueryFiltroExtra {
            get {
                return ResourceManager.GetString("QueryFiltroExtra", resourceCulture);
            }
        }
        
        public static string QueryParaFiltros {
            get {
                return ResourceManager.GetString("QueryParaFiltros", resourceCulture);
            }
        }
        
        public static string Quinta {
            get {
                return ResourceManager.GetString("Quinta", resourceCulture);
            }
        }
        
        public static string Quinta_Feira {
            get {
                return ResourceManager.GetString("Quinta_Feira", resourceCulture);
            }
        }
        
        public static string Quiosque_nao_da_troco {
            get {
                return ResourceManager.GetString("Quiosque_nao_da_troco", resourceCulture);
            }
        }
        
        public static string Quiosque_timeout_em_segundos {
            get {
                return ResourceManager.GetString("Quiosque_timeout_em_segundos", resourceCulture);
            }
        }
        
        public static string Quiosque_timeout_em_segundosDescricao {
            get {
                return ResourceManager.GetString("Quiosque_timeout_em_segundosDescricao", resourceCulture);
            }
        }
        
        public static string Quiosque_venda_direta_ativo {
            get {
                return ResourceManager.GetString("Quiosque_venda_direta_ativo", resourceCulture);
            }
        }
        
        public static string Quiosque_venda_direta_ativoDescricao {
            get {
                return ResourceManager.GetString("Quiosque_venda_direta_ativoDescricao", resourceCulture);
            }
        }
        
        public static string QuiosqueDaTroco {
            get {
                return ResourceManager.GetString("QuiosqueDaTroco", resourceCulture);
            }
        }
        
        public static string QuiosqueDaTrocoDescricao {
            get {
                return ResourceManager.GetString("QuiosqueDaTrocoDescricao", resourceCulture);
            }
        }
        
        public static string QuiosqueEncomendasAnular {
            get {
                return ResourceManager.GetString("QuiosqueEncomendasAnular", resourceCulture);
            }
        }
        
        public static string QuiosqueEncomendasEntregar {
            get {
                return ResourceManager.GetString("QuiosqueEncomendasEntregar", resourceCulture);
            }
        }
        
        public static string QuiosqueVDDocInterno {
            get {
                return ResourceManager.GetString("QuiosqueVDDocInterno", resourceCulture);
            }
        }
        
        public static string QuiosqueVDDocInternoDescricao {
            get {
                return ResourceManager.GetString("QuiosqueVDDocInternoDescricao", resourceCulture);
            }
        }
        
        public static string QuiosqueVendaDireta {
            get {
                return ResourceManager.GetString("QuiosqueVendaDireta", resourceCulture);
            }
        }
        
        public static string RA {
            get {
                return ResourceManager.GetString("RA", resourceCulture);
            }
        }
        
        public static string Razao {
            get {
                return ResourceManager.GetString("Razao", resourceCulture);
            }
        }
        
        public static string Re_ {
            get {
                return ResourceManager.GetString("Re_", resourceCulture);
            }
        }
        
        public static string Re_impressao_de_documentos {
            get {
                return ResourceManager.GetString("Re_impressao_de_documentos", resourceCulture);
            }
        }
        
        public static string Re_Imprimir {
            get {
                return ResourceManager.GetString("Re_Imprimir", resourceCulture);
            }
        }
        
        public static string Re_imprimir_pedido {
            get {
                return ResourceManager.GetString("Re_imprimir_pedido", resourceCulture);
            }
        }
        
        public static string Realiza_apenas_a_associacao {
            get {
                return ResourceManager.GetString("Realiza_apenas_a_associacao", resourceCulture);
            }
        }
        
        public static string Realizar_associacao_e_ativacao_cartao_utilizador_cartao {
            get {
                return ResourceManager.GetString("Realizar_associacao_e_ativacao_cartao_utilizador_cartao", resourceCulture);
            }
        }
        
        public static string RealizarPedidoCartao {
            get {
                return ResourceManager.GetString("RealizarPedidoCartao", resourceCulture);
            }
        }
        
        public static string RealizarPedidoCartaocomAtribuicao {
            get {
                return ResourceManager.GetString("RealizarPedidoCartaocomAtribuicao", resourceCulture);
            }
        }
        
        public static string RecalculaPrecoMedio {
            get {
                return ResourceManager.GetString("RecalculaPrecoMedio", resourceCulture);
            }
        }
        
        public static string RecalculaPrecoMedioDescricao {
            get {
                return ResourceManager.GetString("RecalculaPrecoMedioDescricao", resourceCulture);
            }
        }
        
        public static string RecalculaPrecoMédioTodosMovimentosAPartirDataIndicada {
            get {
                return ResourceManager.GetString("RecalculaPrecoMédioTodosMovimentosAPartirDataIndicada", resourceCulture);
            }
        }
        
        public static string RecalcularPrecoMedio {
            get {
                return ResourceManager.GetString("RecalcularPrecoMedio", resourceCulture);
            }
        }
        
        public static string Recebido {
            get {
                return ResourceManager.GetString("Recebido", resourceCulture);
            }
        }
        
        public static string Recebimento {
            get {
                return ResourceManager.GetString("Recebimento", resourceCulture);
            }
        }
        
        public static string RececaoMensagensSMS {
            get {
                return ResourceManager.GetString("RececaoMensagensSMS", resourceCulture);
            }
        }
        
        public static string ReceitapormododePagamento {
            get {
                return ResourceManager.GetString("ReceitapormododePagamento", resourceCulture);
            }
        }
        
        public static string ReceitasdeRefeitórioporSubsídio {
            get {
                return ResourceManager.GetString("ReceitasdeRefeitórioporSubsídio", resourceCulture);
            }
        }
        
        public static string Recibo {
            get {
                return ResourceManager.GetString("Recibo", resourceCulture);
            }
        }
        
        public static string ReciboAdiantamento {
            get {
                return ResourceManager.GetString("ReciboAdiantamento", resourceCulture);
            }
        }
        
        public static string Recibos {
            get {
                return ResourceManager.GetString("Recibos", resourceCulture);
            }
        }
        
        public static string Recolha {
            get {
                return ResourceManager.GetString("Recolha", resourceCulture);
            }
        }
        
        public static string Recuperar {
            get {
                return ResourceManager.GetString("Recuperar", resourceCulture);
            }
        }
        
        public static string Recusar {
            get {
                return ResourceManager.GetString("Recusar", resourceCulture);
            }
        }
        
        public static string Rede {
            get {
                return ResourceManager.GetString("Rede", resourceCulture);
            }
        }
        
        public static string Rede_biometrica {
            get {
                return ResourceManager.GetString("Rede_biometrica", resourceCulture);
            }
        }
        
        public static string RedeCAN {
            get {
                return ResourceManager.GetString("RedeCAN", resourceCulture);
            }
        }
    }
}
