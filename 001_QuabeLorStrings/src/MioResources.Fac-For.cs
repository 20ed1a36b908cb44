namespace QuabeLor.Strings {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class MioResources {

        /// <summary>
        ///   Looks up a localized string similar to Factura.
        /// </summary>
        public static string Factura {
            get {
                return ResourceManager.GetString("Factura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Facturação.
        /// </summary>
        public static string Facturacao {
            get {
                return ResourceManager.GetString("Facturacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Facturação automática.
        /// </summary>
        public static string FacturacaoAutomatica {
            get {
                return ResourceManager.GetString("FacturacaoAutomatica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Faturação V3.
        /// </summary>
        public static string FacturacaoV3 {
            get {
                return ResourceManager.GetString("FacturacaoV3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fatura dividida.
        /// </summary>
        public static string FacturaDividida {
            get {
                return ResourceManager.GetString("FacturaDividida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fatura manual.
        /// </summary>
        public static string FacturaManual {
            get {
                return ResourceManager.GetString("FacturaManual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Faturas pendentes: percentagem.
        /// </summary>
        public static string FacturaPendentePercentagem {
            get {
                return ResourceManager.GetString("FacturaPendentePercentagem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Faturas pendentes percentagem.
        /// </summary>
        public static string FacturaPendentePercentagemDescricao {
            get {
                return ResourceManager.GetString("FacturaPendentePercentagemDescricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Faturas pendentes: processa multa.
        /// </summary>
        public static string FacturaPendenteProcessaMulta {
            get {
                return ResourceManager.GetString("FacturaPendenteProcessaMulta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Faturas pendentes mensalidade processa multa.
        /// </summary>
        public static string FacturaPendenteProcessaMultaDescricao {
            get {
                return ResourceManager.GetString("FacturaPendenteProcessaMultaDescricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Faturas pendentes_Produto.
        /// </summary>
        public static string FacturaPendenteProduto {
            get {
                return ResourceManager.GetString("FacturaPendenteProduto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Faturas pendentes produto.
        /// </summary>
        public static string FacturaPendenteProdutoDescricao {
            get {
                return ResourceManager.GetString("FacturaPendenteProdutoDescricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fatura: multa de produto.
        /// </summary>
        public static string FacturaProdutoMulta {
            get {
                return ResourceManager.GetString("FacturaProdutoMulta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fatura multa por produto.
        /// </summary>
        public static string FacturaProdutoMultaDescricao {
            get {
                return ResourceManager.GetString("FacturaProdutoMultaDescricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Facturar.
        /// </summary>
        public static string Facturar {
            get {
                return ResourceManager.GetString("Facturar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Facturar de:.
        /// </summary>
        public static string FacturarDe_ {
            get {
                return ResourceManager.GetString("FacturarDe_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fatura Simplificada.
        /// </summary>
        public static string FacturaSimplificada {
            get {
                return ResourceManager.GetString("FacturaSimplificada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falha ao atribuir o campo.
        /// </summary>
        public static string Falha_ao_atribuir_o_campo {
            get {
                return ResourceManager.GetString("Falha_ao_atribuir_o_campo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falha ao efetuar backup.
        /// </summary>
        public static string Falha_ao_efetuar_backup {
            get {
                return ResourceManager.GetString("Falha_ao_efetuar_backup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falha na Atualizacao: .
        /// </summary>
        public static string Falha_na_atualizacao_ {
            get {
                return ResourceManager.GetString("Falha_na_atualizacao_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falha na comunicação com o servidor.
        /// </summary>
        public static string FalhaComunicacaoServidor {
            get {
                return ResourceManager.GetString("FalhaComunicacaoServidor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falha de segurança do Formulario. Por Favor tente novamente..
        /// </summary>
        public static string FalhaSegurancaForm {
            get {
                return ResourceManager.GetString("FalhaSegurancaForm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta.
        /// </summary>
        public static string Falta {
            get {
                return ResourceManager.GetString("Falta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta configurar conta de proveitos.
        /// </summary>
        public static string Falta_configurar_conta_de_proveitos {
            get {
                return ResourceManager.GetString("Falta_configurar_conta_de_proveitos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta configurar o perfil financeiro para os produtos a importar.
        /// </summary>
        public static string Falta_configurar_o_perfil_financeiro_para_os_produtos_a_importar {
            get {
                return ResourceManager.GetString("Falta_configurar_o_perfil_financeiro_para_os_produtos_a_importar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta configurar parametros!.
        /// </summary>
        public static string Falta_configurar_parametros_ {
            get {
                return ResourceManager.GetString("Falta_configurar_parametros_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta conta de aluno.
        /// </summary>
        public static string Falta_conta_aluno {
            get {
                return ResourceManager.GetString("Falta_conta_aluno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta criar ou ativar o ano letivo corrente.
        /// </summary>
        public static string Falta_criar_ativar_o_ano_letivo_corrente {
            get {
                return ResourceManager.GetString("Falta_criar_ativar_o_ano_letivo_corrente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta definir a conta de adiantamentos a usar.
        /// </summary>
        public static string Falta_definir_conta_adiantamentos_a_usar {
            get {
                return ResourceManager.GetString("Falta_definir_conta_adiantamentos_a_usar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta indicar a conta de custo.
        /// </summary>
        public static string Falta_indicar_a_conta {
            get {
                return ResourceManager.GetString("Falta_indicar_a_conta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta indicar a conta de devolução de vendas no produto.
        /// </summary>
        public static string Falta_indicar_a_conta_de_devolucao_de_vendas_no_produto {
            get {
                return ResourceManager.GetString("Falta_indicar_a_conta_de_devolucao_de_vendas_no_produto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta indicar a conta de IVA liquidado no produto.
        /// </summary>
        public static string Falta_indicar_a_conta_de_iva_liquidado_no_produto {
            get {
                return ResourceManager.GetString("Falta_indicar_a_conta_de_iva_liquidado_no_produto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta indicar a conta de vendas no produto.
        /// </summary>
        public static string Falta_indicar_a_conta_vendas_produto {
            get {
                return ResourceManager.GetString("Falta_indicar_a_conta_vendas_produto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta indicar a descriçao do produto a facturar.
        /// </summary>
        public static string Falta_indicar_a_descriçao_do_produto_a_facturar {
            get {
                return ResourceManager.GetString("Falta_indicar_a_descriçao_do_produto_a_facturar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta indicar a periodicidade da produto a facturar.
        /// </summary>
        public static string Falta_indicar_a_periodicidade_da_produto_a_facturar {
            get {
                return ResourceManager.GetString("Falta_indicar_a_periodicidade_da_produto_a_facturar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta indicar a quantidade do produto a facturar.
        /// </summary>
        public static string Falta_indicar_a_quantidade_do_produto_a_facturar {
            get {
                return ResourceManager.GetString("Falta_indicar_a_quantidade_do_produto_a_facturar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta indicar a sala.
        /// </summary>
        public static string Falta_indicar_a_sala {
            get {
                return ResourceManager.GetString("Falta_indicar_a_sala", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta indicar a taxa de IVA.
        /// </summary>
        public static string Falta_indicar_a_taxa_de_iva {
            get {
                return ResourceManager.GetString("Falta_indicar_a_taxa_de_iva", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta indicar as contas na configuração.
        /// </summary>
        public static string Falta_indicar_as_contas_na_configuracao {
            get {
                return ResourceManager.GetString("Falta_indicar_as_contas_na_configuracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta indicar o bloco.
        /// </summary>
        public static string Falta_indicar_o_bloco {
            get {
                return ResourceManager.GetString("Falta_indicar_o_bloco", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta indicar o local.
        /// </summary>
        public static string Falta_indicar_o_local {
            get {
                return ResourceManager.GetString("Falta_indicar_o_local", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta indicar o perfil financeiro.
        /// </summary>
        public static string Falta_indicar_o_perfil_financeiro {
            get {
                return ResourceManager.GetString("Falta_indicar_o_perfil_financeiro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta indicar o perfil financeiro do artigo de apoio.
        /// </summary>
        public static string Falta_indicar_o_perfil_financeiro_do_artigo_de_apoio {
            get {
                return ResourceManager.GetString("Falta_indicar_o_perfil_financeiro_do_artigo_de_apoio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta indicar o perfil financeiro do subsídio.
        /// </summary>
        public static string Falta_indicar_o_perfil_financeiro_do_subsídio {
            get {
                return ResourceManager.GetString("Falta_indicar_o_perfil_financeiro_do_subsídio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta indicar o periodo.
        /// </summary>
        public static string Falta_indicar_o_periodo {
            get {
                return ResourceManager.GetString("Falta_indicar_o_periodo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta indicar o tipo de acesso.
        /// </summary>
        public static string Falta_indicar_o_tipo_de_acesso {
            get {
                return ResourceManager.GetString("Falta_indicar_o_tipo_de_acesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta indicar o tipo de Conta.
        /// </summary>
        public static string Falta_indicar_o_tipo_de_Conta {
            get {
                return ResourceManager.GetString("Falta_indicar_o_tipo_de_Conta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta indicar o tipo do produto a facturar.
        /// </summary>
        public static string Falta_indicar_o_tipo_do_produto_a_facturar {
            get {
                return ResourceManager.GetString("Falta_indicar_o_tipo_do_produto_a_facturar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta introduzir.
        /// </summary>
        public static string Falta_introduzir_ {
            get {
                return ResourceManager.GetString("Falta_introduzir_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta introduzir o nome do Grupo.
        /// </summary>
        public static string Falta_introduzir_o_nome_do_Grupo {
            get {
                return ResourceManager.GetString("Falta_introduzir_o_nome_do_Grupo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta preencher campo obrigatorio.
        /// </summary>
        public static string Falta_preencher_campo_obrigatorio_ {
            get {
                return ResourceManager.GetString("Falta_preencher_campo_obrigatorio_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta preencher os ciclos..
        /// </summary>
        public static string Falta_preencher_os_ciclos_ {
            get {
                return ResourceManager.GetString("Falta_preencher_os_ciclos_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta seleccionar o tipo do Grupo.
        /// </summary>
        public static string Falta_seleccionar_o_tipo_do_Grupo {
            get {
                return ResourceManager.GetString("Falta_seleccionar_o_tipo_do_Grupo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta seleccionar tipo.
        /// </summary>
        public static string Falta_seleccionar_tipo {
            get {
                return ResourceManager.GetString("Falta_seleccionar_tipo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta configurar ano letivo.
        /// </summary>
        public static string FaltaConfigurarAnoLetivo {
            get {
                return ResourceManager.GetString("FaltaConfigurarAnoLetivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta configurar ano letivo ativo.
        /// </summary>
        public static string FaltaConfigurarAnoLetivoAtivo {
            get {
                return ResourceManager.GetString("FaltaConfigurarAnoLetivoAtivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta configurar a série de documentos Faturação.
        /// </summary>
        public static string FaltaConfigurarASerieDeFacturaNaoSimplificada {
            get {
                return ResourceManager.GetString("FaltaConfigurarASerieDeFacturaNaoSimplificada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta parametro configurar a conta para cliente publico.
        /// </summary>
        public static string FaltaConfigurarContaClientePublico {
            get {
                return ResourceManager.GetString("FaltaConfigurarContaClientePublico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta configurar parametro.
        /// </summary>
        public static string FaltaConfigurarParametro_ {
            get {
                return ResourceManager.GetString("FaltaConfigurarParametro_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta configurar ponto de acesso para assiduidade.
        /// </summary>
        public static string FaltaConfigurarPontoAcessoAssiduidade {
            get {
                return ResourceManager.GetString("FaltaConfigurarPontoAcessoAssiduidade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta configurar serie!.
        /// </summary>
        public static string FaltaConfigurarSerie {
            get {
                return ResourceManager.GetString("FaltaConfigurarSerie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta configurar séria de documento interno.
        /// </summary>
        public static string FaltaConfigurarSérieDeDocumentoInterno {
            get {
                return ResourceManager.GetString("FaltaConfigurarSérieDeDocumentoInterno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta configurar Serie Documento.
        /// </summary>
        public static string FaltaConfigurarSerieDocumento {
            get {
                return ResourceManager.GetString("FaltaConfigurarSerieDocumento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta configurar Serie Requisição a Fornecedor.
        /// </summary>
        public static string FaltaConfigurarSerieRequisicaoFornecedor {
            get {
                return ResourceManager.GetString("FaltaConfigurarSerieRequisicaoFornecedor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta configurar série de documento de emissão de tickets.
        /// </summary>
        public static string FaltaConfigurarSerieTickets {
            get {
                return ResourceManager.GetString("FaltaConfigurarSerieTickets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta definir série a usar para tickets.
        /// </summary>
        public static string FaltaDefenirSerieUsarParaTickets {
            get {
                return ResourceManager.GetString("FaltaDefenirSerieUsarParaTickets", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta escolher o motorista.
        /// </summary>
        public static string FaltaEscolherMotorista {
            get {
                return ResourceManager.GetString("FaltaEscolherMotorista", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta indicar a descrição do produto a facturar.
        /// </summary>
        public static string FaltaIndicarDescricaoProdutoFacturar {
            get {
                return ResourceManager.GetString("FaltaIndicarDescricaoProdutoFacturar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta indicar a periodicidade do produto a facturar.
        /// </summary>
        public static string FaltaIndicarPeriodicidadeProdutoFacturar {
            get {
                return ResourceManager.GetString("FaltaIndicarPeriodicidadeProdutoFacturar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta indicar a quantidade do produto a facturar.
        /// </summary>
        public static string FaltaIndicarQuantidadeProdutoFacturar {
            get {
                return ResourceManager.GetString("FaltaIndicarQuantidadeProdutoFacturar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta indicar o tipo  do produto a facturar.
        /// </summary>
        public static string FaltaIndicarTipoProdutoFacturar {
            get {
                return ResourceManager.GetString("FaltaIndicarTipoProdutoFacturar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Faltam indicar contas.
        /// </summary>
        public static string Faltam_indicar_contas {
            get {
                return ResourceManager.GetString("Faltam_indicar_contas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Faltas.
        /// </summary>
        public static string Faltas {
            get {
                return ResourceManager.GetString("Faltas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Faltas injustificadas.
        /// </summary>
        public static string FaltasInjustificadas {
            get {
                return ResourceManager.GetString("FaltasInjustificadas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Faltas justificadas.
        /// </summary>
        public static string FaltasJustificadas {
            get {
                return ResourceManager.GetString("FaltasJustificadas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Falta ultimo tempo do permanencias.
        /// </summary>
        public static string FaltaUltimoTempo {
            get {
                return ResourceManager.GetString("FaltaUltimoTempo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Família.
        /// </summary>
        public static string Familia {
            get {
                return ResourceManager.GetString("Familia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Famílias.
        /// </summary>
        public static string Familias {
            get {
                return ResourceManager.GetString("Familias", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Faturar manual.
        /// </summary>
        public static string Fatura_manual {
            get {
                return ResourceManager.GetString("Fatura_manual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Faturado.
        /// </summary>
        public static string Faturado {
            get {
                return ResourceManager.GetString("Faturado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fatura de documentos em aberto.
        /// </summary>
        public static string FaturaDocumentosEmAberto {
            get {
                return ResourceManager.GetString("FaturaDocumentosEmAberto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fatura documentos em aberto.
        /// </summary>
        public static string FaturaDocumentosEmAbertoDescricao {
            get {
                return ResourceManager.GetString("FaturaDocumentosEmAbertoDescricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Faturar caução.
        /// </summary>
        public static string FaturarCaução {
            get {
                return ResourceManager.GetString("FaturarCaução", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fax.
        /// </summary>
        public static string Fax {
            get {
                return ResourceManager.GetString("Fax", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fax:.
        /// </summary>
        public static string Fax_ {
            get {
                return ResourceManager.GetString("Fax_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fechado.
        /// </summary>
        public static string Fechado {
            get {
                return ResourceManager.GetString("Fechado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fechar.
        /// </summary>
        public static string Fechar {
            get {
                return ResourceManager.GetString("Fechar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fechar conta.
        /// </summary>
        public static string FecharAConta {
            get {
                return ResourceManager.GetString("FecharAConta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fechar Caixa.
        /// </summary>
        public static string FecharCaixa {
            get {
                return ResourceManager.GetString("FecharCaixa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho de caixa.
        /// </summary>
        public static string Fecho_de_caixa {
            get {
                return ResourceManager.GetString("Fecho_de_caixa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho de caixa resumo.
        /// </summary>
        public static string Fecho_de_caixa_resumo {
            get {
                return ResourceManager.GetString("Fecho_de_caixa_resumo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho de sessão.
        /// </summary>
        public static string Fecho_de_sessao {
            get {
                return ResourceManager.GetString("Fecho_de_sessao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho Caixa safebag.
        /// </summary>
        public static string FechoCaixa_Safebag {
            get {
                return ResourceManager.GetString("FechoCaixa_Safebag", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho caixa safebag.
        /// </summary>
        public static string FechoCaixa_SafebagDescricao {
            get {
                return ResourceManager.GetString("FechoCaixa_SafebagDescricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho de caixa concluido com sucesso.
        /// </summary>
        public static string FechoCaixaConcluido {
            get {
                return ResourceManager.GetString("FechoCaixaConcluido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho caixa descrição valores.
        /// </summary>
        public static string FechoCaixaDescricaoValores {
            get {
                return ResourceManager.GetString("FechoCaixaDescricaoValores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho caixa descricao dos valores.
        /// </summary>
        public static string FechoCaixaDescricaoValoresDescricao {
            get {
                return ResourceManager.GetString("FechoCaixaDescricaoValoresDescricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho de caixa efectuado.
        /// </summary>
        public static string FechoCaixaEfectuado {
            get {
                return ResourceManager.GetString("FechoCaixaEfectuado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho de caixa multientidade.
        /// </summary>
        public static string FechocaixaMultiEntidade {
            get {
                return ResourceManager.GetString("FechocaixaMultiEntidade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho de caixa Multientidade.
        /// </summary>
        public static string FechocaixaMultiEntidadeDescricao {
            get {
                return ResourceManager.GetString("FechocaixaMultiEntidadeDescricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho de caixa resumo multi empresas.
        /// </summary>
        public static string FechocaixaMultiResumo {
            get {
                return ResourceManager.GetString("FechocaixaMultiResumo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho de caixa resumo multiempresas.
        /// </summary>
        public static string FechocaixaMultiResumoDescricao {
            get {
                return ResourceManager.GetString("FechocaixaMultiResumoDescricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fechodecaixa.
        /// </summary>
        public static string Fechodecaixa {
            get {
                return ResourceManager.GetString("Fechodecaixa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Executa as operações de fecho de caixa automáticas.
        /// </summary>
        public static string FechoDeCaixaAutomaticoDescricao {
            get {
                return ResourceManager.GetString("FechoDeCaixaAutomaticoDescricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho de caixa conta.
        /// </summary>
        public static string FechoDeCaixaConta {
            get {
                return ResourceManager.GetString("FechoDeCaixaConta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recolha de informações de consumos para calculo do fecho de caixa.
        /// </summary>
        public static string FechoDeCaixaInformacaoConsumos {
            get {
                return ResourceManager.GetString("FechoDeCaixaInformacaoConsumos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recolhe a informação para calcular o fecho de caixa utilizando a informação de consumos.
        /// </summary>
        public static string FechoDeCaixaInformacaoConsumosDetalhe {
            get {
                return ResourceManager.GetString("FechoDeCaixaInformacaoConsumosDetalhe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recolhe informação com base nas vendas.
        /// </summary>
        public static string FechoDeCaixaInformacaoVendas {
            get {
                return ResourceManager.GetString("FechoDeCaixaInformacaoVendas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Recolhe informação de vendas para calcular o fecho de caixa.
        /// </summary>
        public static string FechoDeCaixaInformacaoVendasDetalhe {
            get {
                return ResourceManager.GetString("FechoDeCaixaInformacaoVendasDetalhe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho de caixa total IVA.
        /// </summary>
        public static string FechoDeCaixaTotalIVA {
            get {
                return ResourceManager.GetString("FechoDeCaixaTotalIVA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho de caixa total modo de pagamento.
        /// </summary>
        public static string FechoDeCaixaTotalModoPagamento {
            get {
                return ResourceManager.GetString("FechoDeCaixaTotalModoPagamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho de caixa total modo de pagamento.
        /// </summary>
        public static string FechoDeCaixaTotalModoPagamentoDetalhe {
            get {
                return ResourceManager.GetString("FechoDeCaixaTotalModoPagamentoDetalhe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho de caixa total produto.
        /// </summary>
        public static string FechoDeCaixaTotalProduto {
            get {
                return ResourceManager.GetString("FechoDeCaixaTotalProduto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho de caixa total tipo documento.
        /// </summary>
        public static string FechoDeCaixaTotalTipoDocumento {
            get {
                return ResourceManager.GetString("FechoDeCaixaTotalTipoDocumento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho de caixa total tipo de documento.
        /// </summary>
        public static string FechoDeCaixaTotalTipoDocumentoDetalhe {
            get {
                return ResourceManager.GetString("FechoDeCaixaTotalTipoDocumentoDetalhe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fechodecaixavalorcontado.
        /// </summary>
        public static string Fechodecaixavalorcontado {
            get {
                return ResourceManager.GetString("Fechodecaixavalorcontado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho de caixa vendas da famlia.
        /// </summary>
        public static string FechoDeCaixaVendasFamilia {
            get {
                return ResourceManager.GetString("FechoDeCaixaVendasFamilia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho de caixa vendas da família.
        /// </summary>
        public static string FechoDeCaixaVendasFamiliaDetalhe {
            get {
                return ResourceManager.GetString("FechoDeCaixaVendasFamiliaDetalhe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho de caixa vendas por iva.
        /// </summary>
        public static string FechoDeCaixaVendasIva {
            get {
                return ResourceManager.GetString("FechoDeCaixaVendasIva", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho de caixa vendas por iva.
        /// </summary>
        public static string FechoDeCaixaVendasIvaDetalhe {
            get {
                return ResourceManager.GetString("FechoDeCaixaVendasIvaDetalhe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho de caixa vendas por produto.
        /// </summary>
        public static string FechoDeCaixaVendasProduto {
            get {
                return ResourceManager.GetString("FechoDeCaixaVendasProduto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho de caixa vendas por produto.
        /// </summary>
        public static string FechoDeCaixaVendasProdutoDetalhe {
            get {
                return ResourceManager.GetString("FechoDeCaixaVendasProdutoDetalhe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho de caixa vendas por documento.
        /// </summary>
        public static string FechoDeCaixaVendasTipoDocumento {
            get {
                return ResourceManager.GetString("FechoDeCaixaVendasTipoDocumento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho de caixa vendas por documento.
        /// </summary>
        public static string FechoDeCaixaVendasTipoDocumentoDetalhe {
            get {
                return ResourceManager.GetString("FechoDeCaixaVendasTipoDocumentoDetalhe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fecho de mês.
        /// </summary>
        public static string FechoDeMes {
            get {
                return ResourceManager.GetString("FechoDeMes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fechos de caixa.
        /// </summary>
        public static string FechosCaixa {
            get {
                return ResourceManager.GetString("FechosCaixa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fechos de caixa efetuados com sucesso.
        /// </summary>
        public static string FechosCaixaEfectuados {
            get {
                return ResourceManager.GetString("FechosCaixaEfectuados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fechou o carregamento com timeout.
        /// </summary>
        public static string Fechou_carregamento_com_timeout {
            get {
                return ResourceManager.GetString("Fechou_carregamento_com_timeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feminino.
        /// </summary>
        public static string Feminino {
            get {
                return ResourceManager.GetString("Feminino", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feriado.
        /// </summary>
        public static string Feriado {
            get {
                return ResourceManager.GetString("Feriado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feriado adicionado com sucesso.
        /// </summary>
        public static string FeriadoAdicionado {
            get {
                return ResourceManager.GetString("FeriadoAdicionado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feriado apagado com sucesso.
        /// </summary>
        public static string FeriadoApagado {
            get {
                return ResourceManager.GetString("FeriadoApagado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feriado apagar nao efectuado.
        /// </summary>
        public static string FeriadoProblemaApagar {
            get {
                return ResourceManager.GetString("FeriadoProblemaApagar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feriado gravar nao efectuado.
        /// </summary>
        public static string FeriadoProblemaGravar {
            get {
                return ResourceManager.GetString("FeriadoProblemaGravar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Feriados.
        /// </summary>
        public static string Feriados {
            get {
                return ResourceManager.GetString("Feriados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ferias.
        /// </summary>
        public static string Ferias {
            get {
                return ResourceManager.GetString("Ferias", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ferias / Perfis.
        /// </summary>
        public static string FeriasPerfis {
            get {
                return ResourceManager.GetString("FeriasPerfis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ferramentas.
        /// </summary>
        public static string Ferramentas {
            get {
                return ResourceManager.GetString("Ferramentas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fevereiro.
        /// </summary>
        public static string Fevereiro {
            get {
                return ResourceManager.GetString("Fevereiro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ficha.
        /// </summary>
        public static string Ficha {
            get {
                return ResourceManager.GetString("Ficha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ficheiro.
        /// </summary>
        public static string Ficheiro {
            get {
                return ResourceManager.GetString("Ficheiro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ficheiro a importar .
        /// </summary>
        public static string Ficheiro_a_importar_ {
            get {
                return ResourceManager.GetString("Ficheiro_a_importar_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ficheiro vazio.
        /// </summary>
        public static string Ficheiro_vazio {
            get {
                return ResourceManager.GetString("Ficheiro_vazio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ficheiro base.
        /// </summary>
        public static string FicheiroBase {
            get {
                return ResourceManager.GetString("FicheiroBase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ficheiro .csv.
        /// </summary>
        public static string FicheiroCSV {
            get {
                return ResourceManager.GetString("FicheiroCSV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ficheiro inválido.
        /// </summary>
        public static string FicheiroInvalido {
            get {
                return ResourceManager.GetString("FicheiroInvalido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ficheiro para importar.
        /// </summary>
        public static string FicheiroInventario {
            get {
                return ResourceManager.GetString("FicheiroInventario", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ficheiro de Pedido cartões.
        /// </summary>
        public static string FicheiroPedidoCartoes {
            get {
                return ResourceManager.GetString("FicheiroPedidoCartoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ficheiro de PINS.
        /// </summary>
        public static string FicheiroPins {
            get {
                return ResourceManager.GetString("FicheiroPins", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ficheiros.
        /// </summary>
        public static string Ficheiros {
            get {
                return ResourceManager.GetString("Ficheiros", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ficheiros CSV.
        /// </summary>
        public static string FicheirosCSV {
            get {
                return ResourceManager.GetString("FicheirosCSV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filiação.
        /// </summary>
        public static string Filiacao {
            get {
                return ResourceManager.GetString("Filiacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtra utilizadores pelo Gestor Processo.
        /// </summary>
        public static string FiltraUtilizadoresPeloGestorProcesso {
            get {
                return ResourceManager.GetString("FiltraUtilizadoresPeloGestorProcesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtro.
        /// </summary>
        public static string Filtro {
            get {
                return ResourceManager.GetString("Filtro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtro grupo.
        /// </summary>
        public static string Filtro_grupo {
            get {
                return ResourceManager.GetString("Filtro_grupo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtro plano de contas.
        /// </summary>
        public static string FiltroPlanoContas {
            get {
                return ResourceManager.GetString("FiltroPlanoContas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtro por clientes.
        /// </summary>
        public static string FiltroPorClientes {
            get {
                return ResourceManager.GetString("FiltroPorClientes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtro por data.
        /// </summary>
        public static string FiltroporData {
            get {
                return ResourceManager.GetString("FiltroporData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtro por datas.
        /// </summary>
        public static string FiltroporDatas {
            get {
                return ResourceManager.GetString("FiltroporDatas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtro por escalões.
        /// </summary>
        public static string FiltroporEscaloes {
            get {
                return ResourceManager.GetString("FiltroporEscaloes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtro por grupo de produtos.
        /// </summary>
        public static string FiltroporGrupodeProdutos {
            get {
                return ResourceManager.GetString("FiltroporGrupodeProdutos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtro por grupos.
        /// </summary>
        public static string FiltroporGrupos {
            get {
                return ResourceManager.GetString("FiltroporGrupos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtro por mês.
        /// </summary>
        public static string FiltroPorMesAno {
            get {
                return ResourceManager.GetString("FiltroPorMesAno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtro por número.
        /// </summary>
        public static string FiltroporNumero {
            get {
                return ResourceManager.GetString("FiltroporNumero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtro por plano de contas.
        /// </summary>
        public static string FiltroporPlanodeContas {
            get {
                return ResourceManager.GetString("FiltroporPlanodeContas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtro por postos.
        /// </summary>
        public static string FiltroporPostos {
            get {
                return ResourceManager.GetString("FiltroporPostos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtro por produtos.
        /// </summary>
        public static string FiltroporProdutos {
            get {
                return ResourceManager.GetString("FiltroporProdutos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtro por refeitorios.
        /// </summary>
        public static string FiltroporRefeitorios {
            get {
                return ResourceManager.GetString("FiltroporRefeitorios", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtro por turmas.
        /// </summary>
        public static string FiltroporTurmas {
            get {
                return ResourceManager.GetString("FiltroporTurmas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtro por utilizadores.
        /// </summary>
        public static string FiltroporUtilizadores {
            get {
                return ResourceManager.GetString("FiltroporUtilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtros.
        /// </summary>
        public static string Filtros {
            get {
                return ResourceManager.GetString("Filtros", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtros de utilizadores.
        /// </summary>
        public static string FiltrosUtilizadores {
            get {
                return ResourceManager.GetString("FiltrosUtilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fim.
        /// </summary>
        public static string Fim {
            get {
                return ResourceManager.GetString("Fim", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fim o dia não é valido para esse mês.
        /// </summary>
        public static string Fim_o_dia_nao_e_valido_para_esse_mes {
            get {
                return ResourceManager.GetString("Fim_o_dia_nao_e_valido_para_esse_mes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fim activo:.
        /// </summary>
        public static string FimActivo {
            get {
                return ResourceManager.GetString("FimActivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fim contracto em.
        /// </summary>
        public static string FimContractoEm_ {
            get {
                return ResourceManager.GetString("FimContractoEm_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fim horario almoco.
        /// </summary>
        public static string FimHorarioAlmoco {
            get {
                return ResourceManager.GetString("FimHorarioAlmoco", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fim inscrição:.
        /// </summary>
        public static string FimInscricao {
            get {
                return ResourceManager.GetString("FimInscricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fim renovação:.
        /// </summary>
        public static string FimRenovacao {
            get {
                return ResourceManager.GetString("FimRenovacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fim venda.
        /// </summary>
        public static string FimVenda {
            get {
                return ResourceManager.GetString("FimVenda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Final.
        /// </summary>
        public static string Final {
            get {
                return ResourceManager.GetString("Final", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finalisar.
        /// </summary>
        public static string Finalisar {
            get {
                return ResourceManager.GetString("Finalisar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Financeiro.
        /// </summary>
        public static string Financeiro {
            get {
                return ResourceManager.GetString("Financeiro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fixo.
        /// </summary>
        public static string Fixo {
            get {
                return ResourceManager.GetString("Fixo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Foi criado um ficheiro de erros na pasta do ficheiro a importar.
        /// </summary>
        public static string Foi_criado_um_ficheiro_de_erros_na_pasta_do_ficheiro_a_importar {
            get {
                return ResourceManager.GetString("Foi_criado_um_ficheiro_de_erros_na_pasta_do_ficheiro_a_importar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fonte.
        /// </summary>
        public static string Fonte {
            get {
                return ResourceManager.GetString("Fonte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to fonte da linha.
        /// </summary>
        public static string fonte_da_linha {
            get {
                return ResourceManager.GetString("fonte_da_linha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fonte do campo.
        /// </summary>
        public static string Fonte_do_campo {
            get {
                return ResourceManager.GetString("Fonte_do_campo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Documento original processado por meio informatico /Ralbevan@nyware.
        /// </summary>
        public static string Footer_3 {
            get {
                return ResourceManager.GetString("Footer_3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data fora de prazo.
        /// </summary>
        public static string Fora_de_prazo {
            get {
                return ResourceManager.GetString("Fora_de_prazo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fora do horario.
        /// </summary>
        public static string Fora_do_horario {
            get {
                return ResourceManager.GetString("Fora_do_horario", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fora do horario de funcionamento.
        /// </summary>
        public static string Fora_do_horario_de_funcionamento {
            get {
                return ResourceManager.GetString("Fora_do_horario_de_funcionamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to fora periodo venda.
        /// </summary>
        public static string fora_periodo_venda {
            get {
                return ResourceManager.GetString("fora_periodo_venda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fora de turno.
        /// </summary>
        public static string ForaDeTurno {
            get {
                return ResourceManager.GetString("ForaDeTurno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Foram anuladas:.
        /// </summary>
        public static string ForamAnuladas {
            get {
                return ResourceManager.GetString("ForamAnuladas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fora do período de inscrições.
        /// </summary>
        public static string ForaPeriodoInscricoes {
            get {
                return ResourceManager.GetString("ForaPeriodoInscricoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Força quebra de página.
        /// </summary>
        public static string Forca_quebra_de_pagina {
            get {
                return ResourceManager.GetString("Forca_quebra_de_pagina", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Força carregamento.
        /// </summary>
        public static string ForcaCarregamento {
            get {
                return ResourceManager.GetString("ForcaCarregamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Força à entidade principal.
        /// </summary>
        public static string ForcaEntidadePrincipal {
            get {
                return ResourceManager.GetString("ForcaEntidadePrincipal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Força seleção de utilizador.
        /// </summary>
        public static string ForcaSelecaoUtilizador {
            get {
                return ResourceManager.GetString("ForcaSelecaoUtilizador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TordeLio.
        /// </summary>
        public static string TordeLio {
            get {
                return ResourceManager.GetString("TordeLio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to TordelioAgenda.
        /// </summary>
        public static string TordelioAgenda {
            get {
                return ResourceManager.GetString("TordelioAgenda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forma de pagamento.
        /// </summary>
        public static string Forma_de_pagamento_ {
            get {
                return ResourceManager.GetString("Forma_de_pagamento_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Formatação.
        /// </summary>
        public static string Formatacao {
            get {
                return ResourceManager.GetString("Formatacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Formatação automática.
        /// </summary>
        public static string FormatacaoAutomatica {
            get {
                return ResourceManager.GetString("FormatacaoAutomatica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Formato.
        /// </summary>
        public static string Formato {
            get {
                return ResourceManager.GetString("Formato", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Formato Alias inválido.
        /// </summary>
        public static string FormatoAliasInvalido {
            get {
                return ResourceManager.GetString("FormatoAliasInvalido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Formato Data Curto:.
        /// </summary>
        public static string FormatoDataCurto_ {
            get {
                return ResourceManager.GetString("FormatoDataCurto_", resourceCulture);
            }
        }
    }
}
