namespace QuabeLor.Strings {
    public partial class MioResources {

        public static string Utilizadoresapóshora {
            get {
                return ResourceManager.GetString("Utilizadoresapóshora", resourceCulture);
            }
        }

        public static string Utilizadoresapóshoradentro {
            get {
                return ResourceManager.GetString("Utilizadoresapóshoradentro", resourceCulture);
            }
        }

        public static string UtilizadorEscalaoRequerimento {
            get {
                return ResourceManager.GetString("UtilizadorEscalaoRequerimento", resourceCulture);
            }
        }

        public static string UtilizadorEscalaoRequerimentos {
            get {
                return ResourceManager.GetString("UtilizadorEscalaoRequerimentos", resourceCulture);
            }
        }

        public static string UtilizadoresDentro {
            get {
                return ResourceManager.GetString("UtilizadoresDentro", resourceCulture);
            }
        }

        public static string Utilizadoresdentrodolocal {
            get {
                return ResourceManager.GetString("Utilizadoresdentrodolocal", resourceCulture);
            }
        }

        public static string UtilizadoresDentroPesquisaDescricao {
            get {
                return ResourceManager.GetString("UtilizadoresDentroPesquisaDescricao", resourceCulture);
            }
        }

        public static string UtilizadoresEscaloes {
            get {
                return ResourceManager.GetString("UtilizadoresEscaloes", resourceCulture);
            }
        }

        public static string UtilizadoresHorarios {
            get {
                return ResourceManager.GetString("UtilizadoresHorarios", resourceCulture);
            }
        }

        public static string UtilizadoresInactivos {
            get {
                return ResourceManager.GetString("UtilizadoresInactivos", resourceCulture);
            }
        }

        public static string UtilizadoresObrigatorioCartao {
            get {
                return ResourceManager.GetString("UtilizadoresObrigatorioCartao", resourceCulture);
            }
        }

        public static string utilizadoresParaEscalao {
            get {
                return ResourceManager.GetString("utilizadoresParaEscalao", resourceCulture);
            }
        }

        public static string UtilizadoresProcessados {
            get {
                return ResourceManager.GetString("UtilizadoresProcessados", resourceCulture);
            }
        }

        public static string UtilizadoresProcessamento {
            get {
                return ResourceManager.GetString("UtilizadoresProcessamento", resourceCulture);
            }
        }

        public static string Utilizadoressemmovimentoshá90dias {
            get {
                return ResourceManager.GetString("Utilizadoressemmovimentoshá90dias", resourceCulture);
            }
        }

        public static string UtilizadoresUmaEntradaTolerancia {
            get {
                return ResourceManager.GetString("UtilizadoresUmaEntradaTolerancia", resourceCulture);
            }
        }

        public static string UtilizadorExpirado {
            get {
                return ResourceManager.GetString("UtilizadorExpirado", resourceCulture);
            }
        }

        public static string UtilizadorFicouComSaldoNegativo {
            get {
                return ResourceManager.GetString("UtilizadorFicouComSaldoNegativo", resourceCulture);
            }
        }

        public static string UtilizadorGrupo {
            get {
                return ResourceManager.GetString("UtilizadorGrupo", resourceCulture);
            }
        }

        public static string UtilizadorGrupos {
            get {
                return ResourceManager.GetString("UtilizadorGrupos", resourceCulture);
            }
        }

        public static string UtilizadorInvalido {
            get {
                return ResourceManager.GetString("UtilizadorInvalido", resourceCulture);
            }
        }

        public static string UtilizadorIraFicarComSaldoNegativo {
            get {
                return ResourceManager.GetString("UtilizadorIraFicarComSaldoNegativo", resourceCulture);
            }
        }

        public static string UtilizadorJaInserido {
            get {
                return ResourceManager.GetString("UtilizadorJaInserido", resourceCulture);
            }
        }

        public static string UtilizadorJaSeEncontraInscrito {
            get {
                return ResourceManager.GetString("UtilizadorJaSeEncontraInscrito", resourceCulture);
            }
        }

        public static string UtilizadorJaTemDisciplinaAssociada {
            get {
                return ResourceManager.GetString("UtilizadorJaTemDisciplinaAssociada", resourceCulture);
            }
        }

        public static string UtilizadorJaTemHorarioAtribuido {
            get {
                return ResourceManager.GetString("UtilizadorJaTemHorarioAtribuido", resourceCulture);
            }
        }

        public static string UtilizadorNaoAutorizado_ {
            get {
                return ResourceManager.GetString("UtilizadorNaoAutorizado_", resourceCulture);
            }
        }

        public static string UtilizadorNaoEResidente {
            get {
                return ResourceManager.GetString("UtilizadorNaoEResidente", resourceCulture);
            }
        }

        public static string UtilizadorNaoExiste {
            get {
                return ResourceManager.GetString("UtilizadorNaoExiste", resourceCulture);
            }
        }

        public static string UtilizadorNaoLigadoCliente {
            get {
                return ResourceManager.GetString("UtilizadorNaoLigadoCliente", resourceCulture);
            }
        }

        public static string UtilizadorNaoPertenceNenhumaTurma {
            get {
                return ResourceManager.GetString("UtilizadorNaoPertenceNenhumaTurma", resourceCulture);
            }
        }

        public static string UtilizadorNaoPodeComprarRefeicões {
            get {
                return ResourceManager.GetString("UtilizadorNaoPodeComprarRefeicões", resourceCulture);
            }
        }

        public static string UtilizadorNaoTemFacturacao {
            get {
                return ResourceManager.GetString("UtilizadorNaoTemFacturacao", resourceCulture);
            }
        }

        public static string UtilizadorPin {
            get {
                return ResourceManager.GetString("UtilizadorPin", resourceCulture);
            }
        }

        public static string UtilizadorRefecoes_nao_implementado {
            get {
                return ResourceManager.GetString("UtilizadorRefecoes_nao_implementado", resourceCulture);
            }
        }

        public static string UtilizadorRefeitorio {
            get {
                return ResourceManager.GetString("UtilizadorRefeitorio", resourceCulture);
            }
        }

        public static string UtilizadorSaidasAutorizadas {
            get {
                return ResourceManager.GetString("UtilizadorSaidasAutorizadas", resourceCulture);
            }
        }

        public static string UtilizadorSemAno {
            get {
                return ResourceManager.GetString("UtilizadorSemAno", resourceCulture);
            }
        }

        public static string UtilizadorSemCartao {
            get {
                return ResourceManager.GetString("UtilizadorSemCartao", resourceCulture);
            }
        }

        public static string UtilizadorSemCartaoAtribuido {
            get {
                return ResourceManager.GetString("UtilizadorSemCartaoAtribuido", resourceCulture);
            }
        }

        public static string UtilizadorSemCategoriaDefinida {
            get {
                return ResourceManager.GetString("UtilizadorSemCategoriaDefinida", resourceCulture);
            }
        }

        public static string UtilizadorSemContaCorrente {
            get {
                return ResourceManager.GetString("UtilizadorSemContaCorrente", resourceCulture);
            }
        }

        public static string UtilizadorSemFoto {
            get {
                return ResourceManager.GetString("UtilizadorSemFoto", resourceCulture);
            }
        }

        public static string UtilizadorSemHorarioAtribuido {
            get {
                return ResourceManager.GetString("UtilizadorSemHorarioAtribuido", resourceCulture);
            }
        }

        public static string UtilizadorSemHorarioDefinido {
            get {
                return ResourceManager.GetString("UtilizadorSemHorarioDefinido", resourceCulture);
            }
        }

        public static string UtilizadorSemNome {
            get {
                return ResourceManager.GetString("UtilizadorSemNome", resourceCulture);
            }
        }

        public static string UtilizadorSemNProcesso {
            get {
                return ResourceManager.GetString("UtilizadorSemNProcesso", resourceCulture);
            }
        }

        public static string UtilizadorSemPermissao {
            get {
                return ResourceManager.GetString("UtilizadorSemPermissao", resourceCulture);
            }
        }

        public static string UtilizadorSemPreVenda {
            get {
                return ResourceManager.GetString("UtilizadorSemPreVenda", resourceCulture);
            }
        }

        public static string UtilizadorSemTurmaDefinida {
            get {
                return ResourceManager.GetString("UtilizadorSemTurmaDefinida", resourceCulture);
            }
        }

        public static string UtilizadorSemZonaConfigurada {
            get {
                return ResourceManager.GetString("UtilizadorSemZonaConfigurada", resourceCulture);
            }
        }

        public static string UtilizadorSuspenso {
            get {
                return ResourceManager.GetString("UtilizadorSuspenso", resourceCulture);
            }
        }

        public static string UtilizadorTerceiros {
            get {
                return ResourceManager.GetString("UtilizadorTerceiros", resourceCulture);
            }
        }

        public static string UtilizadorTurma {
            get {
                return ResourceManager.GetString("UtilizadorTurma", resourceCulture);
            }
        }

        public static string UtilizadorWindows {
            get {
                return ResourceManager.GetString("UtilizadorWindows", resourceCulture);
            }
        }

        public static string Utilizar_pin {
            get {
                return ResourceManager.GetString("Utilizar_pin", resourceCulture);
            }
        }

        public static string Utilizar_PIN_para_validacao_de_identificacao_no_Quiosque {
            get {
                return ResourceManager.GetString("Utilizar_PIN_para_validacao_de_identificacao_no_Quiosque", resourceCulture);
            }
        }

        public static string UtilizarCoresNosBotões {
            get {
                return ResourceManager.GetString("UtilizarCoresNosBotões", resourceCulture);
            }
        }

        public static string UtilizarSistemaCancelamentoMarcacao {
            get {
                return ResourceManager.GetString("UtilizarSistemaCancelamentoMarcacao", resourceCulture);
            }
        }

        public static string UtilizarSistemaMultas {
            get {
                return ResourceManager.GetString("UtilizarSistemaMultas", resourceCulture);
            }
        }

        public static string UtilizaValidade {
            get {
                return ResourceManager.GetString("UtilizaValidade", resourceCulture);
            }
        }

        public static string Utillizador {
            get {
                return ResourceManager.GetString("Utillizador", resourceCulture);
            }
        }

        public static string UtillizadorClasse {
            get {
                return ResourceManager.GetString("UtillizadorClasse", resourceCulture);
            }
        }

        public static string UtlimaAtualizacao {
            get {
                return ResourceManager.GetString("UtlimaAtualizacao", resourceCulture);
            }
        }

        public static string Vaga {
            get {
                return ResourceManager.GetString("Vaga", resourceCulture);
            }
        }

        public static string Vagas {
            get {
                return ResourceManager.GetString("Vagas", resourceCulture);
            }
        }

        public static string Vai_pagar_Documento_e_Multas {
            get {
                return ResourceManager.GetString("Vai_pagar_Documento_e_Multas", resourceCulture);
            }
        }

        public static string VaiSerTransferidoValor {
            get {
                return ResourceManager.GetString("VaiSerTransferidoValor", resourceCulture);
            }
        }

        public static string Vale {
            get {
                return ResourceManager.GetString("Vale", resourceCulture);
            }
        }

        public static string Vali_ {
            get {
                return ResourceManager.GetString("Vali_", resourceCulture);
            }
        }

        public static string ValidacaoInscricao {
            get {
                return ResourceManager.GetString("ValidacaoInscricao", resourceCulture);
            }
        }

        public static string Validade {
            get {
                return ResourceManager.GetString("Validade", resourceCulture);
            }
        }

        public static string Validade_do_cartao_expirada {
            get {
                return ResourceManager.GetString("Validade_do_cartao_expirada", resourceCulture);
            }
        }

        public static string validade_geral {
            get {
                return ResourceManager.GetString("validade_geral", resourceCulture);
            }
        }

        public static string ValidadeActualizacao_ {
            get {
                return ResourceManager.GetString("ValidadeActualizacao_", resourceCulture);
            }
        }

        public static string ValidadeAtiva {
            get {
                return ResourceManager.GetString("ValidadeAtiva", resourceCulture);
            }
        }

        public static string ValidadeCartao {
            get {
                return ResourceManager.GetString("ValidadeCartao", resourceCulture);
            }
        }

        public static string ValidadeCartoes {
            get {
                return ResourceManager.GetString("ValidadeCartoes", resourceCulture);
            }
        }

        public static string ValidadeCartoesDescricao {
            get {
                return ResourceManager.GetString("ValidadeCartoesDescricao", resourceCulture);
            }
        }

        public static string ValidadeCartoesSubstituicao {
            get {
                return ResourceManager.GetString("ValidadeCartoesSubstituicao", resourceCulture);
            }
        }

        public static string ValidadeDeCartoesRegistadoNoQuiosque {
            get {
                return ResourceManager.GetString("ValidadeDeCartoesRegistadoNoQuiosque", resourceCulture);
            }
        }

        public static string ValidadeDeCartoesRegistadoNoQuiosqueDescricao {
            get {
                return ResourceManager.GetString("ValidadeDeCartoesRegistadoNoQuiosqueDescricao", resourceCulture);
            }
        }

        public static string ValidadeExperada_ {
            get {
                return ResourceManager.GetString("ValidadeExperada_", resourceCulture);
            }
        }

        public static string ValidadeExpirou_ {
            get {
                return ResourceManager.GetString("ValidadeExpirou_", resourceCulture);
            }
        }

        public static string ValidadeInformacao {
            get {
                return ResourceManager.GetString("ValidadeInformacao", resourceCulture);
            }
        }

        public static string ValidadeParaRenovacaoPre_InscricaoEmDias {
            get {
                return ResourceManager.GetString("ValidadeParaRenovacaoPre_InscricaoEmDias", resourceCulture);
            }
        }

        public static string ValidadePorData {
            get {
                return ResourceManager.GetString("ValidadePorData", resourceCulture);
            }
        }

        public static string ValidadePorDias {
            get {
                return ResourceManager.GetString("ValidadePorDias", resourceCulture);
            }
        }

        public static string ValidadeRenovacao {
            get {
                return ResourceManager.GetString("ValidadeRenovacao", resourceCulture);
            }
        }

        public static string Validades {
            get {
                return ResourceManager.GetString("Validades", resourceCulture);
            }
        }

        public static string ValidadeTemSerSuperiorDataAtual_ {
            get {
                return ResourceManager.GetString("ValidadeTemSerSuperiorDataAtual_", resourceCulture);
            }
        }

        public static string Validar_o_nif {
            get {
                return ResourceManager.GetString("Validar_o_nif", resourceCulture);
            }
        }

        public static string ValidarNIFDescricao {
            get {
                return ResourceManager.GetString("ValidarNIFDescricao", resourceCulture);
            }
        }

        public static string Valido {
            get {
                return ResourceManager.GetString("Valido", resourceCulture);
            }
        }

        public static string Valor {
            get {
                return ResourceManager.GetString("Valor", resourceCulture);
            }
        }

        public static string Valor_a_depositar {
            get {
                return ResourceManager.GetString("Valor_a_depositar", resourceCulture);
            }
        }

        public static string Valor_a_pagar {
            get {
                return ResourceManager.GetString("Valor_a_pagar", resourceCulture);
            }
        }

        public static string Valor_Adiantamento {
            get {
                return ResourceManager.GetString("Valor_Adiantamento", resourceCulture);
            }
        }

        public static string Valor_de_desconto {
            get {
                return ResourceManager.GetString("Valor_de_desconto", resourceCulture);
            }
        }

        public static string Valor_de_fecho {
            get {
                return ResourceManager.GetString("Valor_de_fecho", resourceCulture);
            }
        }

        public static string Valor_do_fundo_de_caixa {
            get {
                return ResourceManager.GetString("Valor_do_fundo_de_caixa", resourceCulture);
            }
        }

        public static string Valor_identificado_diferente_do_valor_em_caixa {
            get {
                return ResourceManager.GetString("Valor_identificado_diferente_do_valor_em_caixa", resourceCulture);
            }
        }

        public static string Valor_inválido {
            get {
                return ResourceManager.GetString("Valor_inválido", resourceCulture);
            }
        }

        public static string Valor_max {
            get {
                return ResourceManager.GetString("Valor_max", resourceCulture);
            }
        }

        public static string Valor_Pago {
            get {
                return ResourceManager.GetString("Valor_Pago", resourceCulture);
            }
        }

        public static string Valor_que_fica_em_caixa {
            get {
                return ResourceManager.GetString("Valor_que_fica_em_caixa", resourceCulture);
            }
        }

        public static string Valor_superior_ao_valor_de_caixa {
            get {
                return ResourceManager.GetString("Valor_superior_ao_valor_de_caixa", resourceCulture);
            }
        }

        public static string ValorACarregar {
            get {
                return ResourceManager.GetString("ValorACarregar", resourceCulture);
            }
        }

        public static string ValorAPagar_ {
            get {
                return ResourceManager.GetString("ValorAPagar_", resourceCulture);
            }
        }

        public static string ValorATransferir_ {
            get {
                return ResourceManager.GetString("ValorATransferir_", resourceCulture);
            }
        }

        public static string ValorComMulta {
            get {
                return ResourceManager.GetString("ValorComMulta", resourceCulture);
            }
        }

        public static string ValorContabilizado {
            get {
                return ResourceManager.GetString("ValorContabilizado", resourceCulture);
            }
        }

        public static string ValorDoCaixa {
            get {
                return ResourceManager.GetString("ValorDoCaixa", resourceCulture);
            }
        }

        public static string ValorEmFalta {
            get {
                return ResourceManager.GetString("ValorEmFalta", resourceCulture);
            }
        }

        public static string ValorEmMinutos {
            get {
                return ResourceManager.GetString("ValorEmMinutos", resourceCulture);
            }
        }

        public static string ValorEntregue {
            get {
                return ResourceManager.GetString("ValorEntregue", resourceCulture);
            }
        }

        public static string Valores {
            get {
                return ResourceManager.GetString("Valores", resourceCulture);
            }
        }

        public static string ValoresdeIRSPorTerceiroeDocumento {
            get {
                return ResourceManager.GetString("ValoresdeIRSPorTerceiroeDocumento", resourceCulture);
            }
        }

        public static string ValoresDivida {
            get {
                return ResourceManager.GetString("ValoresDivida", resourceCulture);
            }
        }

        public static string ValorInvalido {
            get {
                return ResourceManager.GetString("ValorInvalido", resourceCulture);
            }
        }

        public static string ValorMultaPorDia {
            get {
                return ResourceManager.GetString("ValorMultaPorDia", resourceCulture);
            }
        }

        public static string ValorNegativo {
            get {
                return ResourceManager.GetString("ValorNegativo", resourceCulture);
            }
        }

        public static string ValorSIVA {
            get {
                return ResourceManager.GetString("ValorSIVA", resourceCulture);
            }
        }

        public static string ValorTotal {
            get {
                return ResourceManager.GetString("ValorTotal", resourceCulture);
            }
        }

        public static string ValorUnitario {
            get {
                return ResourceManager.GetString("ValorUnitario", resourceCulture);
            }
        }

        public static string Value_ {
            get {
                return ResourceManager.GetString("Value_", resourceCulture);
            }
        }

        public static string Vao_ser_apagados_os_dados_pessoais_deseja_continuar {
            get {
                return ResourceManager.GetString("Vao_ser_apagados_os_dados_pessoais_deseja_continuar", resourceCulture);
            }
        }

        public static string VD {
            get {
                return ResourceManager.GetString("VD", resourceCulture);
            }
        }

        public static string VDUtilizadorPedeDados {
            get {
                return ResourceManager.GetString("VDUtilizadorPedeDados", resourceCulture);
            }
        }

        public static string VDUtilizadorPedeDadosDescricao {
            get {
                return ResourceManager.GetString("VDUtilizadorPedeDadosDescricao", resourceCulture);
            }
        }

        public static string Vector {
            get {
                return ResourceManager.GetString("Vector", resourceCulture);
            }
        }

        public static string VectorBase {
            get {
                return ResourceManager.GetString("VectorBase", resourceCulture);
            }
        }

        public static string VectorBases {
            get {
                return ResourceManager.GetString("VectorBases", resourceCulture);
            }
        }

        public static string VemFornecerDadosParaGeracaoChaveActivacaoSoftware {
            get {
                return ResourceManager.GetString("VemFornecerDadosParaGeracaoChaveActivacaoSoftware", resourceCulture);
            }
        }

        public static string Vencimento {
            get {
                return ResourceManager.GetString("Vencimento", resourceCulture);
            }
        }

        public static string Venda {
            get {
                return ResourceManager.GetString("Venda", resourceCulture);
            }
        }

        public static string Venda_a_dinheiro_manual {
            get {
                return ResourceManager.GetString("Venda_a_dinheiro_manual", resourceCulture);
            }
        }

        public static string Venda_a_dinheiro_na_conta_corrente {
            get {
                return ResourceManager.GetString("Venda_a_dinheiro_na_conta_corrente", resourceCulture);
            }
        }

        public static string Venda_de_parque_em_exclusivo {
            get {
                return ResourceManager.GetString("Venda_de_parque_em_exclusivo", resourceCulture);
            }
        }

        public static string Venda_mercadorias_ordinario {
            get {
                return ResourceManager.GetString("Venda_mercadorias_ordinario", resourceCulture);
            }
        }

        public static string Venda_mercadorias_Subsidiadas {
            get {
                return ResourceManager.GetString("Venda_mercadorias_Subsidiadas", resourceCulture);
            }
        }

        public static string VendaADinheiroPosto {
            get {
                return ResourceManager.GetString("VendaADinheiroPosto", resourceCulture);
            }
        }

        public static string Vendadeprodutosporescalão {
            get {
                return ResourceManager.GetString("Vendadeprodutosporescalão", resourceCulture);
            }
        }

        public static string VendaDinheiro {
            get {
                return ResourceManager.GetString("VendaDinheiro", resourceCulture);
            }
        }

        public static string VendaDinheiroEstorno {
            get {
                return ResourceManager.GetString("VendaDinheiroEstorno", resourceCulture);
            }
        }

        public static string VendaDirecta {
            get {
                return ResourceManager.GetString("VendaDirecta", resourceCulture);
            }
        }

        public static string VendaEmSerie {
            get {
                return ResourceManager.GetString("VendaEmSerie", resourceCulture);
            }
        }

        public static string VendaMultipla {
            get {
                return ResourceManager.GetString("VendaMultipla", resourceCulture);
            }
        }

        public static string VendaMultiplosClientes {
            get {
                return ResourceManager.GetString("VendaMultiplosClientes", resourceCulture);
            }
        }

        public static string VendaPassesEmExclusivo {
            get {
                return ResourceManager.GetString("VendaPassesEmExclusivo", resourceCulture);
            }
        }

        public static string VendaPendente {
            get {
                return ResourceManager.GetString("VendaPendente", resourceCulture);
            }
        }

        public static string VendaRefeicao {
            get {
                return ResourceManager.GetString("VendaRefeicao", resourceCulture);
            }
        }

        public static string VendaRefeicoes {
            get {
                return ResourceManager.GetString("VendaRefeicoes", resourceCulture);
            }
        }

        public static string VendaRefeicoesEmExclusivo {
            get {
                return ResourceManager.GetString("VendaRefeicoesEmExclusivo", resourceCulture);
            }
        }

        public static string Vendas {
            get {
                return ResourceManager.GetString("Vendas", resourceCulture);
            }
        }

        public static string Vendas_a_cartao {
            get {
                return ResourceManager.GetString("Vendas_a_cartao", resourceCulture);
            }
        }

        public static string Vendas_a_dinheiro {
            get {
                return ResourceManager.GetString("Vendas_a_dinheiro", resourceCulture);
            }
        }

        public static string Vendas_com_cartao {
            get {
                return ResourceManager.GetString("Vendas_com_cartao", resourceCulture);
            }
        }

        public static string Vendascompontosdescritivo {
            get {
                return ResourceManager.GetString("Vendascompontosdescritivo", resourceCulture);
            }
        }

        public static string Vendascompontosresumo {
            get {
                return ResourceManager.GetString("Vendascompontosresumo", resourceCulture);
            }
        }

        public static string VendasConsumosSenhasdeProdutos {
            get {
                return ResourceManager.GetString("VendasConsumosSenhasdeProdutos", resourceCulture);
            }
        }

        public static string VendasdeProdutos {
            get {
                return ResourceManager.GetString("VendasdeProdutos", resourceCulture);
            }
        }

        public static string VendaSerie {
            get {
                return ResourceManager.GetString("VendaSerie", resourceCulture);
            }
        }

        public static string Vendasporcontadevendas {
            get {
                return ResourceManager.GetString("Vendasporcontadevendas", resourceCulture);
            }
        }

        public static string Vendasporperfilfinanceirodetalhe {
            get {
                return ResourceManager.GetString("Vendasporperfilfinanceirodetalhe", resourceCulture);
            }
        }

        public static string VendasSenhasdeProdutos {
            get {
                return ResourceManager.GetString("VendasSenhasdeProdutos", resourceCulture);
            }
        }

        public static string VendasSubsidiadasporGrupo {
            get {
                return ResourceManager.GetString("VendasSubsidiadasporGrupo", resourceCulture);
            }
        }

        public static string VendasSubsidiadasResumoporGrupo {
            get {
                return ResourceManager.GetString("VendasSubsidiadasResumoporGrupo", resourceCulture);
            }
        }

        public static string Vende_com_saldo_a_negativo {
            get {
                return ResourceManager.GetString("Vende_com_saldo_a_negativo", resourceCulture);
            }
        }

        public static string VenderRefeicao {
            get {
                return ResourceManager.GetString("VenderRefeicao", resourceCulture);
            }
        }

        public static string Vending {
            get {
                return ResourceManager.GetString("Vending", resourceCulture);
            }
        }

        public static string Ver {
            get {
                return ResourceManager.GetString("Ver", resourceCulture);
            }
        }

        public static string Ver_clientes {
            get {
                return ResourceManager.GetString("Ver_clientes", resourceCulture);
            }
        }

        public static string Ver_detalhes {
            get {
                return ResourceManager.GetString("Ver_detalhes", resourceCulture);
            }
        }

        public static string Ver_documentos {
            get {
                return ResourceManager.GetString("Ver_documentos", resourceCulture);
            }
        }

        public static string Ver_Estornos {
            get {
                return ResourceManager.GetString("Ver_Estornos", resourceCulture);
            }
        }

        public static string Ver_extrato {
            get {
                return ResourceManager.GetString("Ver_extrato", resourceCulture);
            }
        }

        public static string Ver_faltas {
            get {
                return ResourceManager.GetString("Ver_faltas", resourceCulture);
            }
        }

        public static string Ver_loja {
            get {
                return ResourceManager.GetString("Ver_loja", resourceCulture);
            }
        }

        public static string Ver_mensagens {
            get {
                return ResourceManager.GetString("Ver_mensagens", resourceCulture);
            }
        }

        public static string Ver_Movimentos {
            get {
                return ResourceManager.GetString("Ver_Movimentos", resourceCulture);
            }
        }

        public static string Ver_notas {
            get {
                return ResourceManager.GetString("Ver_notas", resourceCulture);
            }
        }

        public static string Ver_opcoes {
            get {
                return ResourceManager.GetString("Ver_opcoes", resourceCulture);
            }
        }

        public static string Ver_por_periodos {
            get {
                return ResourceManager.GetString("Ver_por_periodos", resourceCulture);
            }
        }

        public static string Ver_por_prato {
            get {
                return ResourceManager.GetString("Ver_por_prato", resourceCulture);
            }
        }

        public static string Ver_refeicoes {
            get {
                return ResourceManager.GetString("Ver_refeicoes", resourceCulture);
            }
        }

        public static string Ver_takeaway {
            get {
                return ResourceManager.GetString("Ver_takeaway", resourceCulture);
            }
        }

        public static string VerDocumento {
            get {
                return ResourceManager.GetString("VerDocumento", resourceCulture);
            }
        }

        public static string VerEditar {
            get {
                return ResourceManager.GetString("VerEditar", resourceCulture);
            }
        }

        public static string Verificacao {
            get {
                return ResourceManager.GetString("Verificacao", resourceCulture);
            }
        }

        public static string Verificacao_de_dados {
            get {
                return ResourceManager.GetString("Verificacao_de_dados", resourceCulture);
            }
        }

        public static string VerificacaoLicencaAplicacao {
            get {
                return ResourceManager.GetString("VerificacaoLicencaAplicacao", resourceCulture);
            }
        }

        public static string VerificacaoProcessamento {
            get {
                return ResourceManager.GetString("VerificacaoProcessamento", resourceCulture);
            }
        }

        public static string VerificacaoRecusada {
            get {
                return ResourceManager.GetString("VerificacaoRecusada", resourceCulture);
            }
        }

        public static string VerificaDataFim {
            get {
                return ResourceManager.GetString("VerificaDataFim", resourceCulture);
            }
        }

        public static string VerificaFim {
            get {
                return ResourceManager.GetString("VerificaFim", resourceCulture);
            }
        }

        public static string VerificaInscricaoNaActividade {
            get {
                return ResourceManager.GetString("VerificaInscricaoNaActividade", resourceCulture);
            }
        }

        public static string VerificaLigacao {
            get {
                return ResourceManager.GetString("VerificaLigacao", resourceCulture);
            }
        }

        public static string VerificaLimiteDiario {
            get {
                return ResourceManager.GetString("VerificaLimiteDiario", resourceCulture);
            }
        }

        public static string VerificaPeriodoParaVendaPasseBilhete {
            get {
                return ResourceManager.GetString("VerificaPeriodoParaVendaPasseBilhete", resourceCulture);
            }
        }

        public static string VerificaPrecedenciaParaVendaPasseBilhete {
            get {
                return ResourceManager.GetString("VerificaPrecedenciaParaVendaPasseBilhete", resourceCulture);
            }
        }

        public static string Verificar_Registo_de_eventos {
            get {
                return ResourceManager.GetString("Verificar_Registo_de_eventos", resourceCulture);
            }
        }

        public static string VerificarServidorEstaActualizar {
            get {
                return ResourceManager.GetString("VerificarServidorEstaActualizar", resourceCulture);
            }
        }

        public static string VerificarSincronizacao {
            get {
                return ResourceManager.GetString("VerificarSincronizacao", resourceCulture);
            }
        }

        public static string VerificaSaldoFimCompra {
            get {
                return ResourceManager.GetString("VerificaSaldoFimCompra", resourceCulture);
            }
        }

        public static string VerificaSaldoFimCompraDescricao {
            get {
                return ResourceManager.GetString("VerificaSaldoFimCompraDescricao", resourceCulture);
            }
        }

        public static string VerificaSeEntrouEscola {
            get {
                return ResourceManager.GetString("VerificaSeEntrouEscola", resourceCulture);
            }
        }

        public static string Verifique_os_campos_a_importar {
            get {
                return ResourceManager.GetString("Verifique_os_campos_a_importar", resourceCulture);
            }
        }

        public static string Verifique_os_dados_do_ficheiro {
            get {
                return ResourceManager.GetString("Verifique_os_dados_do_ficheiro", resourceCulture);
            }
        }

        public static string Verifique_os_parametros {
            get {
                return ResourceManager.GetString("Verifique_os_parametros", resourceCulture);
            }
        }

        public static string VerifiqueDatasAgendamento {
            get {
                return ResourceManager.GetString("VerifiqueDatasAgendamento", resourceCulture);
            }
        }

        public static string VerifiqueMaisTarde {
            get {
                return ResourceManager.GetString("VerifiqueMaisTarde", resourceCulture);
            }
        }

        public static string Versao {
            get {
                return ResourceManager.GetString("Versao", resourceCulture);
            }
        }

        public static string VersaoBaseDados {
            get {
                return ResourceManager.GetString("VersaoBaseDados", resourceCulture);
            }
        }

        public static string VersaoBDIncorrecta {
            get {
                return ResourceManager.GetString("VersaoBDIncorrecta", resourceCulture);
            }
        }

        public static string VerTodosOsUtilizadores {
            get {
                return ResourceManager.GetString("VerTodosOsUtilizadores", resourceCulture);
            }
        }
    }
}
