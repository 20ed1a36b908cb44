namespace QuabeLor.Strings {
    public partial class MioResources {
        
        public static string Plano_de_Contas_nao_existe1 {
            get {
                return ResourceManager.GetString("Plano_de_Contas_nao_existe1", resourceCulture);
            }
        }
        
        public static string Plano_profile_nao_existe {
            get {
                return ResourceManager.GetString("Plano_profile_nao_existe", resourceCulture);
            }
        }
        
        public static string PlanoContas {
            get {
                return ResourceManager.GetString("PlanoContas", resourceCulture);
            }
        }
        
        public static string PlanoContasNaoExiste {
            get {
                return ResourceManager.GetString("PlanoContasNaoExiste", resourceCulture);
            }
        }
        
        public static string PlanoDeCaixaParaTPA {
            get {
                return ResourceManager.GetString("PlanoDeCaixaParaTPA", resourceCulture);
            }
        }
        
        public static string PlanoDeCaixaParaTPAEmQuiosque {
            get {
                return ResourceManager.GetString("PlanoDeCaixaParaTPAEmQuiosque", resourceCulture);
            }
        }
        
        public static string Planos {
            get {
                return ResourceManager.GetString("Planos", resourceCulture);
            }
        }
        
        public static string PlanosContaCorrente {
            get {
                return ResourceManager.GetString("PlanosContaCorrente", resourceCulture);
            }
        }
        
        public static string PlanosDeConta {
            get {
                return ResourceManager.GetString("PlanosDeConta", resourceCulture);
            }
        }
        
        public static string PlanosPAE {
            get {
                return ResourceManager.GetString("PlanosPAE", resourceCulture);
            }
        }
        
        public static string PlanoVendasCaucoes {
            get {
                return ResourceManager.GetString("PlanoVendasCaucoes", resourceCulture);
            }
        }
        
        public static string Pode_apagar_pin {
            get {
                return ResourceManager.GetString("Pode_apagar_pin", resourceCulture);
            }
        }
        
        public static string Pode_user_so_cartao {
            get {
                return ResourceManager.GetString("Pode_user_so_cartao", resourceCulture);
            }
        }
        
        public static string PodeAtualizar {
            get {
                return ResourceManager.GetString("PodeAtualizar", resourceCulture);
            }
        }
        
        public static string PodeConter {
            get {
                return ResourceManager.GetString("PodeConter", resourceCulture);
            }
        }
        
        public static string PodeEntrarDepoisAulasAcabarem {
            get {
                return ResourceManager.GetString("PodeEntrarDepoisAulasAcabarem", resourceCulture);
            }
        }
        
        public static string PodeEntregar {
            get {
                return ResourceManager.GetString("PodeEntregar", resourceCulture);
            }
        }
        
        public static string PodeSairAulasAindaNaoComeçaram {
            get {
                return ResourceManager.GetString("PodeSairAulasAindaNaoComeçaram", resourceCulture);
            }
        }
        
        public static string PodeVender {
            get {
                return ResourceManager.GetString("PodeVender", resourceCulture);
            }
        }
        
        public static string Ponto {
            get {
                return ResourceManager.GetString("Ponto", resourceCulture);
            }
        }
        
        public static string Ponto_1_desativado_por_existirem_utilizadores_selecionados_com_cartoes_tipo_visitante_substituicao_atribuidos {
            get {
                return ResourceManager.GetString("Ponto_1_desativado_por_existirem_utilizadores_selecionados_com_cartoes_tipo_visitante_" +
                        "substituicao_atribuidos", resourceCulture);
            }
        }
        
        public static string Ponto_de_Acesso_no_Grupo {
            get {
                return ResourceManager.GetString("Ponto_de_Acesso_no_Grupo", resourceCulture);
            }
        }
        
        public static string Ponto_de_acesso_para_acessos_manuais {
            get {
                return ResourceManager.GetString("Ponto_de_acesso_para_acessos_manuais", resourceCulture);
            }
        }
        
        public static string Ponto_de_acesso_para_registo_de_assiduidade {
            get {
                return ResourceManager.GetString("Ponto_de_acesso_para_registo_de_assiduidade", resourceCulture);
            }
        }
        
        public static string PontoAcesso {
            get {
                return ResourceManager.GetString("PontoAcesso", resourceCulture);
            }
        }
        
        public static string Pontos {
            get {
                return ResourceManager.GetString("Pontos", resourceCulture);
            }
        }
        
        public static string Pontos_de_Acesso_no_Grupo {
            get {
                return ResourceManager.GetString("Pontos_de_Acesso_no_Grupo", resourceCulture);
            }
        }
        
        public static string Pontos_de_oferta {
            get {
                return ResourceManager.GetString("Pontos_de_oferta", resourceCulture);
            }
        }
        
        public static string Pontos_descontados {
            get {
                return ResourceManager.GetString("Pontos_descontados", resourceCulture);
            }
        }
        
        public static string Pontos_expiram_este_mes {
            get {
                return ResourceManager.GetString("Pontos_expiram_este_mes", resourceCulture);
            }
        }
        
        public static string PontosAcesso {
            get {
                return ResourceManager.GetString("PontosAcesso", resourceCulture);
            }
        }
        
        public static string PontosConvertidosParaUtilizadores {
            get {
                return ResourceManager.GetString("PontosConvertidosParaUtilizadores", resourceCulture);
            }
        }
        
        public static string PontosDetalhe {
            get {
                return ResourceManager.GetString("PontosDetalhe", resourceCulture);
            }
        }
        
        public static string PontosDocumento {
            get {
                return ResourceManager.GetString("PontosDocumento", resourceCulture);
            }
        }
        
        public static string PontosProduto {
            get {
                return ResourceManager.GetString("PontosProduto", resourceCulture);
            }
        }
        
        public static string PontosProdutos {
            get {
                return ResourceManager.GetString("PontosProdutos", resourceCulture);
            }
        }
        
        public static string PontosUtilizador {
            get {
                return ResourceManager.GetString("PontosUtilizador", resourceCulture);
            }
        }
        
        public static string PontosUtilizadorConverter {
            get {
                return ResourceManager.GetString("PontosUtilizadorConverter", resourceCulture);
            }
        }
        
        public static string Por_favor_introduza_o_pin {
            get {
                return ResourceManager.GetString("Por_favor_introduza_o_pin", resourceCulture);
            }
        }
        
        public static string Por_favor_ler_a_senha_de_novo {
            get {
                return ResourceManager.GetString("Por_favor_ler_a_senha_de_novo", resourceCulture);
            }
        }
        
        public static string Por_favor_preencha_o_bi {
            get {
                return ResourceManager.GetString("Por_favor_preencha_o_bi", resourceCulture);
            }
        }
        
        public static string PorAnoMes {
            get {
                return ResourceManager.GetString("PorAnoMes", resourceCulture);
            }
        }
        
        public static string PorDefeito {
            get {
                return ResourceManager.GetString("PorDefeito", resourceCulture);
            }
        }
        
        public static string PorDefeitoAutorizar {
            get {
                return ResourceManager.GetString("PorDefeitoAutorizar", resourceCulture);
            }
        }
        
        public static string PorDias {
            get {
                return ResourceManager.GetString("PorDias", resourceCulture);
            }
        }
        
        public static string PorEntidade {
            get {
                return ResourceManager.GetString("PorEntidade", resourceCulture);
            }
        }
        
        public static string PorEnviar {
            get {
                return ResourceManager.GetString("PorEnviar", resourceCulture);
            }
        }
        
        public static string PorFavorAguarde {
            get {
                return ResourceManager.GetString("PorFavorAguarde", resourceCulture);
            }
        }
        
        public static string PorFavorIntroduzaPINMorada {
            get {
                return ResourceManager.GetString("PorFavorIntroduzaPINMorada", resourceCulture);
            }
        }
        
        public static string PorHoras {
            get {
                return ResourceManager.GetString("PorHoras", resourceCulture);
            }
        }
        
        public static string PorLiquidar {
            get {
                return ResourceManager.GetString("PorLiquidar", resourceCulture);
            }
        }
        
        public static string PorNumero {
            get {
                return ResourceManager.GetString("PorNumero", resourceCulture);
            }
        }
        
        public static string PorOrdemServidorAplicacoesSIGEVaoFechar {
            get {
                return ResourceManager.GetString("PorOrdemServidorAplicacoesSIGEVaoFechar", resourceCulture);
            }
        }
        
        public static string PorPercentagem {
            get {
                return ResourceManager.GetString("PorPercentagem", resourceCulture);
            }
        }
        
        public static string PorPeriodos {
            get {
                return ResourceManager.GetString("PorPeriodos", resourceCulture);
            }
        }
        
        public static string PorPrato {
            get {
                return ResourceManager.GetString("PorPrato", resourceCulture);
            }
        }
        
        public static string PorServir {
            get {
                return ResourceManager.GetString("PorServir", resourceCulture);
            }
        }
        
        public static string Porta {
            get {
                return ResourceManager.GetString("Porta", resourceCulture);
            }
        }
        
        public static string PortaDataserver {
            get {
                return ResourceManager.GetString("PortaDataserver", resourceCulture);
            }
        }
        
        public static string PortaIndisponivel {
            get {
                return ResourceManager.GetString("PortaIndisponivel", resourceCulture);
            }
        }
        
        public static string PortaInvalida {
            get {
                return ResourceManager.GetString("PortaInvalida", resourceCulture);
            }
        }
        
        public static string Portal {
            get {
                return ResourceManager.GetString("Portal", resourceCulture);
            }
        }
        
        public static string PortalInformacao {
            get {
                return ResourceManager.GetString("PortalInformacao", resourceCulture);
            }
        }
        
        public static string PortalInformacoes {
            get {
                return ResourceManager.GetString("PortalInformacoes", resourceCulture);
            }
        }
        
        public static string PortalInovarConsulta {
            get {
                return ResourceManager.GetString("PortalInovarConsulta", resourceCulture);
            }
        }
        
        public static string PortasCOM {
            get {
                return ResourceManager.GetString("PortasCOM", resourceCulture);
            }
        }
        
        public static string PortaSerie {
            get {
                return ResourceManager.GetString("PortaSerie", resourceCulture);
            }
        }
        
        public static string PortasMoneyReaderOcupadas {
            get {
                return ResourceManager.GetString("PortasMoneyReaderOcupadas", resourceCulture);
            }
        }
        
        public static string PortaTCP {
            get {
                return ResourceManager.GetString("PortaTCP", resourceCulture);
            }
        }
        
        public static string PortaUtilizar {
            get {
                return ResourceManager.GetString("PortaUtilizar", resourceCulture);
            }
        }
        
        public static string Porteiro {
            get {
                return ResourceManager.GetString("Porteiro", resourceCulture);
            }
        }
        
        public static string PorteiroAbreviatura {
            get {
                return ResourceManager.GetString("PorteiroAbreviatura", resourceCulture);
            }
        }
        
        public static string PorteiroDescricao {
            get {
                return ResourceManager.GetString("PorteiroDescricao", resourceCulture);
            }
        }
        
        public static string PorTerceiro {
            get {
                return ResourceManager.GetString("PorTerceiro", resourceCulture);
            }
        }
        
        public static string Portes {
            get {
                return ResourceManager.GetString("Portes", resourceCulture);
            }
        }
        
        public static string Porto {
            get {
                return ResourceManager.GetString("Porto", resourceCulture);
            }
        }
        
        public static string Porto_acessos {
            get {
                return ResourceManager.GetString("Porto_acessos", resourceCulture);
            }
        }
        
        public static string Porto_para_a_ligacao_remoting {
            get {
                return ResourceManager.GetString("Porto_para_a_ligacao_remoting", resourceCulture);
            }
        }
        
        public static string Porto_refeitorio {
            get {
                return ResourceManager.GetString("Porto_refeitorio", resourceCulture);
            }
        }
        
        public static string Portugal {
            get {
                return ResourceManager.GetString("Portugal", resourceCulture);
            }
        }
        
        public static string PorValor {
            get {
                return ResourceManager.GetString("PorValor", resourceCulture);
            }
        }
        
        public static string POS {
            get {
                return ResourceManager.GetString("POS", resourceCulture);
            }
        }
        
        public static string POSAbreviatura {
            get {
                return ResourceManager.GetString("POSAbreviatura", resourceCulture);
            }
        }
        
        public static string POSDescricao {
            get {
                return ResourceManager.GetString("POSDescricao", resourceCulture);
            }
        }
        
        public static string POSHideEscalao {
            get {
                return ResourceManager.GetString("POSHideEscalao", resourceCulture);
            }
        }
        
        public static string POSHideEscalaoDescricao {
            get {
                return ResourceManager.GetString("POSHideEscalaoDescricao", resourceCulture);
            }
        }
        
        public static string Posicao {
            get {
                return ResourceManager.GetString("Posicao", resourceCulture);
            }
        }
        
        public static string Posicao_x_ {
            get {
                return ResourceManager.GetString("Posicao_x_", resourceCulture);
            }
        }
        
        public static string Posicao_y_ {
            get {
                return ResourceManager.GetString("Posicao_y_", resourceCulture);
            }
        }
        
        public static string PosicaoInicialEsquerda {
            get {
                return ResourceManager.GetString("PosicaoInicialEsquerda", resourceCulture);
            }
        }
        
        public static string PosicaoInicialTopo {
            get {
                return ResourceManager.GetString("PosicaoInicialTopo", resourceCulture);
            }
        }
        
        public static string POSInvalido {
            get {
                return ResourceManager.GetString("POSInvalido", resourceCulture);
            }
        }
        
        public static string POSPaginas {
            get {
                return ResourceManager.GetString("POSPaginas", resourceCulture);
            }
        }
        
        public static string PosPago {
            get {
                return ResourceManager.GetString("PosPago", resourceCulture);
            }
        }
        
        public static string Posto {
            get {
                return ResourceManager.GetString("Posto", resourceCulture);
            }
        }
        
        public static string Posto_para_terminais_biometricos {
            get {
                return ResourceManager.GetString("Posto_para_terminais_biometricos", resourceCulture);
            }
        }
        
        public static string Posto_por_defeito_para_terminais_biometricos {
            get {
                return ResourceManager.GetString("Posto_por_defeito_para_terminais_biometricos", resourceCulture);
            }
        }
        
        public static string Posto_tem_movimentos {
            get {
                return ResourceManager.GetString("Posto_tem_movimentos", resourceCulture);
            }
        }
        
        public static string PostoComAplicacoesConfiguradasEliminePrimeiro {
            get {
                return ResourceManager.GetString("PostoComAplicacoesConfiguradasEliminePrimeiro", resourceCulture);
            }
        }
        
        public static string PostoComDocumentosEmitidos {
            get {
                return ResourceManager.GetString("PostoComDocumentosEmitidos", resourceCulture);
            }
        }
        
        public static string PostoComEntidadeErrada {
            get {
                return ResourceManager.GetString("PostoComEntidadeErrada", resourceCulture);
            }
        }
        
        public static string PostoComHardwareConfiguradoEliminePrimeiro {
            get {
                return ResourceManager.GetString("PostoComHardwareConfiguradoEliminePrimeiro", resourceCulture);
            }
        }
        
        public static string PostoComMovimentosNoCaixa {
            get {
                return ResourceManager.GetString("PostoComMovimentosNoCaixa", resourceCulture);
            }
        }
        
        public static string PostoDesconhecido {
            get {
                return ResourceManager.GetString("PostoDesconhecido", resourceCulture);
            }
        }
        
        public static string PostoLocal {
            get {
                return ResourceManager.GetString("PostoLocal", resourceCulture);
            }
        }
        
        public static string PostoNaoExiste {
            get {
                return ResourceManager.GetString("PostoNaoExiste", resourceCulture);
            }
        }
        
        public static string Postos {
            get {
                return ResourceManager.GetString("Postos", resourceCulture);
            }
        }
        
        public static string PostosAplicacoes {
            get {
                return ResourceManager.GetString("PostosAplicacoes", resourceCulture);
            }
        }
        
        public static string PostosAssociadosPagina_ {
            get {
                return ResourceManager.GetString("PostosAssociadosPagina_", resourceCulture);
            }
        }
        
        public static string PostoSemRefeitoriosConfigurados {
            get {
                return ResourceManager.GetString("PostoSemRefeitoriosConfigurados", resourceCulture);
            }
        }
        
        public static string PostosHardware {
            get {
                return ResourceManager.GetString("PostosHardware", resourceCulture);
            }
        }
        
        public static string PostosLocais {
            get {
                return ResourceManager.GetString("PostosLocais", resourceCulture);
            }
        }
        
        public static string PostosRefeitorios {
            get {
                return ResourceManager.GetString("PostosRefeitorios", resourceCulture);
            }
        }
        
        public static string Prato {
            get {
                return ResourceManager.GetString("Prato", resourceCulture);
            }
        }
        
        public static string Prato1 {
            get {
                return ResourceManager.GetString("Prato1", resourceCulture);
            }
        }
        
        public static string Prato2 {
            get {
                return ResourceManager.GetString("Prato2", resourceCulture);
            }
        }
        
        public static string Pre_decisao_diretor {
            get {
                return ResourceManager.GetString("Pre_decisao_diretor", resourceCulture);
            }
        }
        
        public static string Pre_Inscricao {
            get {
                return ResourceManager.GetString("Pre_Inscricao", resourceCulture);
            }
        }
        
        public static string Pre_pagamento {
            get {
                return ResourceManager.GetString("Pre_pagamento", resourceCulture);
            }
        }
        
        public static string Precedencia {
            get {
                return ResourceManager.GetString("Precedencia", resourceCulture);
            }
        }
        
        public static string PrecedenciaVenda {
            get {
                return ResourceManager.GetString("PrecedenciaVenda", resourceCulture);
            }
        }
        
        public static string Preco {
            get {
                return ResourceManager.GetString("Preco", resourceCulture);
            }
        }
        
        public static string Preco_escola {
            get {
                return ResourceManager.GetString("Preco_escola", resourceCulture);
            }
        }
        
        public static string PrecoAbsoluto {
            get {
                return ResourceManager.GetString("PrecoAbsoluto", resourceCulture);
            }
        }
        
        public static string PrecoBase {
            get {
                return ResourceManager.GetString("PrecoBase", resourceCulture);
            }
        }
        
        public static string PrecoClasse {
            get {
                return ResourceManager.GetString("PrecoClasse", resourceCulture);
            }
        }
        
        public static string PrecoComparticipado {
            get {
                return ResourceManager.GetString("PrecoComparticipado", resourceCulture);
            }
        }
        
        public static string PrecoCusto {
            get {
                return ResourceManager.GetString("PrecoCusto", resourceCulture);
            }
        }
        
        public static string PrecoEscalao {
            get {
                return ResourceManager.GetString("PrecoEscalao", resourceCulture);
            }
        }
        
        public static string PrecoInicialEscalao {
            get {
                return ResourceManager.GetString("PrecoInicialEscalao", resourceCulture);
            }
        }
        
        public static string PrecoInicialEscaloes {
            get {
                return ResourceManager.GetString("PrecoInicialEscaloes", resourceCulture);
            }
        }
        
        public static string PrecoInserido {
            get {
                return ResourceManager.GetString("PrecoInserido", resourceCulture);
            }
        }
        
        public static string PrecoLivre {
            get {
                return ResourceManager.GetString("PrecoLivre", resourceCulture);
            }
        }
        
        public static string PrecoMedioCusto {
            get {
                return ResourceManager.GetString("PrecoMedioCusto", resourceCulture);
            }
        }
        
        public static string PrecoMultaNaoInferiorAoNormal {
            get {
                return ResourceManager.GetString("PrecoMultaNaoInferiorAoNormal", resourceCulture);
            }
        }
        
        public static string PrecoNaFicha {
            get {
                return ResourceManager.GetString("PrecoNaFicha", resourceCulture);
            }
        }
        
        public static string PrecoNaoPodeSerNegativo {
            get {
                return ResourceManager.GetString("PrecoNaoPodeSerNegativo", resourceCulture);
            }
        }
        
        public static string PrecoPorClasse {
            get {
                return ResourceManager.GetString("PrecoPorClasse", resourceCulture);
            }
        }
        
        public static string PrecoPorClasseDescricao {
            get {
                return ResourceManager.GetString("PrecoPorClasseDescricao", resourceCulture);
            }
        }
        
        public static string Preçoportipo {
            get {
                return ResourceManager.GetString("Preçoportipo", resourceCulture);
            }
        }
        
        public static string PrecoPorUtilizador {
            get {
                return ResourceManager.GetString("PrecoPorUtilizador", resourceCulture);
            }
        }
        
        public static string PrecoProprio {
            get {
                return ResourceManager.GetString("PrecoProprio", resourceCulture);
            }
        }
        
        public static string Precos {
            get {
                return ResourceManager.GetString("Precos", resourceCulture);
            }
        }
        
        public static string PrecosIniciaisEscalao {
            get {
                return ResourceManager.GetString("PrecosIniciaisEscalao", resourceCulture);
            }
        }
        
        public static string PrecosLagura {
            get {
                return ResourceManager.GetString("PrecosLagura", resourceCulture);
            }
        }
        
        public static string PrecoSubsidioMaiorQueBase {
            get {
                return ResourceManager.GetString("PrecoSubsidioMaiorQueBase", resourceCulture);
            }
        }
        
        public static string PrecoUnit_ {
            get {
                return ResourceManager.GetString("PrecoUnit_", resourceCulture);
            }
        }
        
        public static string PrecoUnitario {
            get {
                return ResourceManager.GetString("PrecoUnitario", resourceCulture);
            }
        }
        
        public static string PrecoVariavel {
            get {
                return ResourceManager.GetString("PrecoVariavel", resourceCulture);
            }
        }
        
        public static string PrecoVenda {
            get {
                return ResourceManager.GetString("PrecoVenda", resourceCulture);
            }
        }
        
        public static string Preencha_a_descricao {
            get {
                return ResourceManager.GetString("Preencha_a_descricao", resourceCulture);
            }
        }
        
        public static string Preencha_a_designacao {
            get {
                return ResourceManager.GetString("Preencha_a_designacao", resourceCulture);
            }
        }
        
        public static string PreenchaDescricaoProdutoFacturar {
            get {
                return ResourceManager.GetString("PreenchaDescricaoProdutoFacturar", resourceCulture);
            }
        }
        
        public static string PreenchaEnderecoServidor {
            get {
                return ResourceManager.GetString("PreenchaEnderecoServidor", resourceCulture);
            }
        }
        
        public static string PreenchaNome {
            get {
                return ResourceManager.GetString("PreenchaNome", resourceCulture);
            }
        }
        
        public static string PreenchaNomeBaseDados {
            get {
                return ResourceManager.GetString("PreenchaNomeBaseDados", resourceCulture);
            }
        }
        
        public static string PreenchaNomeEntidade {
            get {
                return ResourceManager.GetString("PreenchaNomeEntidade", resourceCulture);
            }
        }
        
        public static string PreenchaNomeUtilizador {
            get {
                return ResourceManager.GetString("PreenchaNomeUtilizador", resourceCulture);
            }
        }
        
        public static string PreenchaPassword {
            get {
                return ResourceManager.GetString("PreenchaPassword", resourceCulture);
            }
        }
        
        public static string PreencherOrdem {
            get {
                return ResourceManager.GetString("PreencherOrdem", resourceCulture);
            }
        }
        
        public static string PreenchimentosEscaloesAlternativos {
            get {
                return ResourceManager.GetString("PreenchimentosEscaloesAlternativos", resourceCulture);
            }
        }
        
        public static string Prefixo_de_referencia_ {
            get {
                return ResourceManager.GetString("Prefixo_de_referencia_", resourceCulture);
            }
        }
        
        public static string Prefixo_para_conta_autoconsumo {
            get {
                return ResourceManager.GetString("Prefixo_para_conta_autoconsumo", resourceCulture);
            }
        }
        
        public static string PrefixoParaContaCliente {
            get {
                return ResourceManager.GetString("PrefixoParaContaCliente", resourceCulture);
            }
        }
        
        public static string PrefixoParaContaManuaisEscolares {
            get {
                return ResourceManager.GetString("PrefixoParaContaManuaisEscolares", resourceCulture);
            }
        }
        
        public static string PrefixoParaContaNormal {
            get {
                return ResourceManager.GetString("PrefixoParaContaNormal", resourceCulture);
            }
        }
        
        public static string PrefixoParaContaSMS {
            get {
                return ResourceManager.GetString("PrefixoParaContaSMS", resourceCulture);
            }
        }
        
        public static string PrefixoParaContaSubsidiada {
            get {
                return ResourceManager.GetString("PrefixoParaContaSubsidiada", resourceCulture);
            }
        }
        
        public static string PrefixoParaContaSuplementos {
            get {
                return ResourceManager.GetString("PrefixoParaContaSuplementos", resourceCulture);
            }
        }
        
        public static string PrefixoParaContaVisitaEstudo {
            get {
                return ResourceManager.GetString("PrefixoParaContaVisitaEstudo", resourceCulture);
            }
        }
        
        public static string PrefixoPlanoUsaNProcesso {
            get {
                return ResourceManager.GetString("PrefixoPlanoUsaNProcesso", resourceCulture);
            }
        }
        
        public static string PreInscricaoProcessamentos {
            get {
                return ResourceManager.GetString("PreInscricaoProcessamentos", resourceCulture);
            }
        }
        
        public static string PreInscricaoUtilizador {
            get {
                return ResourceManager.GetString("PreInscricaoUtilizador", resourceCulture);
            }
        }
        
        public static string PreInscricaoUtilizadores {
            get {
                return ResourceManager.GetString("PreInscricaoUtilizadores", resourceCulture);
            }
        }
        
        public static string PreInscricoes {
            get {
                return ResourceManager.GetString("PreInscricoes", resourceCulture);
            }
        }
        
        public static string Préinscrições {
            get {
                return ResourceManager.GetString("Préinscrições", resourceCulture);
            }
        }
        
        public static string PreInscrito {
            get {
                return ResourceManager.GetString("PreInscrito", resourceCulture);
            }
        }
        
        public static string PreInscritos {
            get {
                return ResourceManager.GetString("PreInscritos", resourceCulture);
            }
        }
        
        public static string PrePago {
            get {
                return ResourceManager.GetString("PrePago", resourceCulture);
            }
        }
        
        public static string Preparacao {
            get {
                return ResourceManager.GetString("Preparacao", resourceCulture);
            }
        }
        
        public static string Preparacao_de_faturacao {
            get {
                return ResourceManager.GetString("Preparacao_de_faturacao", resourceCulture);
            }
        }
        
        public static string Preparacao_de_nota_de_credito {
            get {
                return ResourceManager.GetString("Preparacao_de_nota_de_credito", resourceCulture);
            }
        }
        
        public static string Preparacao_de_produtos {
            get {
                return ResourceManager.GetString("Preparacao_de_produtos", resourceCulture);
            }
        }
        
        public static string PrepararProcessamento {
            get {
                return ResourceManager.GetString("PrepararProcessamento", resourceCulture);
            }
        }
        
        public static string PresençaProfessor {
            get {
                return ResourceManager.GetString("PresençaProfessor", resourceCulture);
            }
        }
        
        public static string PresençasMensal {
            get {
                return ResourceManager.GetString("PresençasMensal", resourceCulture);
            }
        }
        
        public static string Pretende_seguir_para_a_volta_anterior {
            get {
                return ResourceManager.GetString("Pretende_seguir_para_a_volta_anterior", resourceCulture);
            }
        }
        
        public static string Pretende_seguir_para_a_volta_seguinte {
            get {
                return ResourceManager.GetString("Pretende_seguir_para_a_volta_seguinte", resourceCulture);
            }
        }
        
        public static string PretendeAssociarOFornecedor {
            get {
                return ResourceManager.GetString("PretendeAssociarOFornecedor", resourceCulture);
            }
        }
        
        public static string PretendeContinuar {
            get {
                return ResourceManager.GetString("PretendeContinuar", resourceCulture);
            }
        }
        
        public static string Preto {
            get {
                return ResourceManager.GetString("Preto", resourceCulture);
            }
        }
        
        public static string PrevF {
            get {
                return ResourceManager.GetString("PrevF", resourceCulture);
            }
        }
        
        public static string PrevisaoEntrega {
            get {
                return ResourceManager.GetString("PrevisaoEntrega", resourceCulture);
            }
        }
        
        public static string PreVisualizacao {
            get {
                return ResourceManager.GetString("PreVisualizacao", resourceCulture);
            }
        }
        
        public static string Primeira_vez {
            get {
                return ResourceManager.GetString("Primeira_vez", resourceCulture);
            }
        }
        
        public static string PrimeiraProvaGlobal {
            get {
                return ResourceManager.GetString("PrimeiraProvaGlobal", resourceCulture);
            }
        }
        
        public static string Primeiro_acesso {
            get {
                return ResourceManager.GetString("Primeiro_acesso", resourceCulture);
            }
        }
        
        public static string Primeiro_do_dia {
            get {
                return ResourceManager.GetString("Primeiro_do_dia", resourceCulture);
            }
        }
        
        public static string Primeiro_tem_de_salvar_o_formulario_de {
            get {
                return ResourceManager.GetString("Primeiro_tem_de_salvar_o_formulario_de", resourceCulture);
            }
        }
        
        public static string PrimeiroCiclo {
            get {
                return ResourceManager.GetString("PrimeiroCiclo", resourceCulture);
            }
        }
        
        public static string PrimeiroPeriodo {
            get {
                return ResourceManager.GetString("PrimeiroPeriodo", resourceCulture);
            }
        }
        
        public static string PrimeiroRegisto_ {
            get {
                return ResourceManager.GetString("PrimeiroRegisto_", resourceCulture);
            }
        }
        
        public static string PrimeirosDigitosBI {
            get {
                return ResourceManager.GetString("PrimeirosDigitosBI", resourceCulture);
            }
        }
        
        public static string Principal {
            get {
                return ResourceManager.GetString("Principal", resourceCulture);
            }
        }
        
        public static string PrinterExtraName {
            get {
                return ResourceManager.GetString("PrinterExtraName", resourceCulture);
            }
        }
        
        public static string Proc_ {
            get {
                return ResourceManager.GetString("Proc_", resourceCulture);
            }
        }
        
        public static string ProcedimentosEfectuar {
            get {
                return ResourceManager.GetString("ProcedimentosEfectuar", resourceCulture);
            }
        }
        
        public static string Processado {
            get {
                return ResourceManager.GetString("Processado", resourceCulture);
            }
        }
        
        public static string ProcessadoComErros {
            get {
                return ResourceManager.GetString("ProcessadoComErros", resourceCulture);
            }
        }
        
        public static string ProcessadoComSucesso {
            get {
                return ResourceManager.GetString("ProcessadoComSucesso", resourceCulture);
            }
        }
        
        public static string Processador_ {
            get {
                return ResourceManager.GetString("Processador_", resourceCulture);
            }
        }
        
        public static string Processados {
            get {
                return ResourceManager.GetString("Processados", resourceCulture);
            }
        }
        
        public static string Processamento {
            get {
                return ResourceManager.GetString("Processamento", resourceCulture);
            }
        }
        
        public static string Processamento_de {
            get {
                return ResourceManager.GetString("Processamento_de", resourceCulture);
            }
        }
        
        public static string Processamento_de_pontos {
            get {
                return ResourceManager.GetString("Processamento_de_pontos", resourceCulture);
            }
        }
        
        public static string Processamento_manual {
            get {
                return ResourceManager.GetString("Processamento_manual", resourceCulture);
            }
        }
        
        public static string ProcessamentoAnulacoes {
            get {
                return ResourceManager.GetString("ProcessamentoAnulacoes", resourceCulture);
            }
        }
        
        public static string ProcessamentoAutomatico {
            get {
                return ResourceManager.GetString("ProcessamentoAutomatico", resourceCulture);
            }
        }
        
        public static string ProcessamentoConcluidoComSucesso {
            get {
                return ResourceManager.GetString("ProcessamentoConcluidoComSucesso", resourceCulture);
            }
        }
        
        public static string ProcessamentoContabilidade {
            get {
                return ResourceManager.GetString("ProcessamentoContabilidade", resourceCulture);
            }
        }
        
        public static string ProcessamentoContabilistico {
            get {
                return ResourceManager.GetString("ProcessamentoContabilistico", resourceCulture);
            }
        }
        
        public static string ProcessamentoEfectuado {
            get {
                return ResourceManager.GetString("ProcessamentoEfectuado", resourceCulture);
            }
        }
        
        public static string ProcessamentoEfectuadoSucesso {
            get {
                return ResourceManager.GetString("ProcessamentoEfectuadoSucesso", resourceCulture);
            }
        }
        
        public static string ProcessamentoTordeLio {
            get {
                return ResourceManager.GetString("ProcessamentoTordeLio", resourceCulture);
            }
        }
        
        public static string ProcessamentoMultibanco {
            get {
                return ResourceManager.GetString("ProcessamentoMultibanco", resourceCulture);
            }
        }
        
        public static string ProcessamentoParaCentroCusto {
            get {
                return ResourceManager.GetString("ProcessamentoParaCentroCusto", resourceCulture);
            }
        }
    }
}
