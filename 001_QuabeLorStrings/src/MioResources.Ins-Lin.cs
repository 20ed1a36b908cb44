namespace QuabeLor.Strings {
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    ///   Uma classe de recurso fortemente tipada para procurar cadeias de caracteres localizadas.
    /// </summary>
    // Esta classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para acrescentar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    public partial class MioResources {
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Inserir fecho da caixa.
        /// </summary>
        public static string InserirFechoCaixa {
            get {
                return ResourceManager.GetString("InserirFechoCaixa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Inserir Linhas.
        /// </summary>
        public static string InserirLinhas {
            get {
                return ResourceManager.GetString("InserirLinhas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Inserir Linhas de Texto.
        /// </summary>
        public static string InserirLinhasTexto {
            get {
                return ResourceManager.GetString("InserirLinhasTexto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Insira as moedas para carregar do seu cartão.
        /// </summary>
        public static string Insira_as_moedas_para_carregar {
            get {
                return ResourceManager.GetString("Insira_as_moedas_para_carregar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Insira o PIN.
        /// </summary>
        public static string InsiraPIN {
            get {
                return ResourceManager.GetString("InsiraPIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Instituição.
        /// </summary>
        public static string Instituicao {
            get {
                return ResourceManager.GetString("Instituicao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Instruir.
        /// </summary>
        public static string Instruir {
            get {
                return ResourceManager.GetString("Instruir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Integração.
        /// </summary>
        public static string Integracao {
            get {
                return ResourceManager.GetString("Integracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Integração com o equitrac.
        /// </summary>
        public static string Integracao_com_o_equitrac {
            get {
                return ResourceManager.GetString("Integracao_com_o_equitrac", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Integração AD.
        /// </summary>
        public static string IntegracaoAD {
            get {
                return ResourceManager.GetString("IntegracaoAD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Integração/Desintegração de lotes em série.
        /// </summary>
        public static string IntegracaoEmSerie {
            get {
                return ResourceManager.GetString("IntegracaoEmSerie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Integração terminada.
        /// </summary>
        public static string IntegracaoTerminada {
            get {
                return ResourceManager.GetString("IntegracaoTerminada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Integrações.
        /// </summary>
        public static string Integracoes {
            get {
                return ResourceManager.GetString("Integracoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Integrar.
        /// </summary>
        public static string Integrar {
            get {
                return ResourceManager.GetString("Integrar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Integrar e desintegrar lotes em série.
        /// </summary>
        public static string Integrar_e_desintegrar_em_serie {
            get {
                return ResourceManager.GetString("Integrar_e_desintegrar_em_serie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Integrar Documento.
        /// </summary>
        public static string IntegrarDocumento {
            get {
                return ResourceManager.GetString("IntegrarDocumento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Intermediá.
        /// </summary>
        public static string Intermedia {
            get {
                return ResourceManager.GetString("Intermedia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Interrupção escolar.
        /// </summary>
        public static string InterrupcaoEscolar {
            get {
                return ResourceManager.GetString("InterrupcaoEscolar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Interrupções escolares.
        /// </summary>
        public static string InterrupcoesEscolares {
            get {
                return ResourceManager.GetString("InterrupcoesEscolares", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Intervalo.
        /// </summary>
        public static string Intervalo {
            get {
                return ResourceManager.GetString("Intervalo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Intervalo de tempo em minutos entre as sincronizações com outras bases de dados (0 para desactivar).
        /// </summary>
        public static string Intervalo_de_tempo_em_minutos_entre_sincronizacoes {
            get {
                return ResourceManager.GetString("Intervalo_de_tempo_em_minutos_entre_sincronizacoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Intervalo de.
        /// </summary>
        public static string IntervaloDe {
            get {
                return ResourceManager.GetString("IntervaloDe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Introduza dinheiro.
        /// </summary>
        public static string IntroduzaDinheiro {
            get {
                return ResourceManager.GetString("IntroduzaDinheiro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Introduza o nº do cartão do utilizador.
        /// </summary>
        public static string IntroduzaNCartaoUtilizador {
            get {
                return ResourceManager.GetString("IntroduzaNCartaoUtilizador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Introduza o nº da Conta….
        /// </summary>
        public static string IntroduzaNConta_ {
            get {
                return ResourceManager.GetString("IntroduzaNConta_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Introduza o novo PIN.
        /// </summary>
        public static string IntroduzaNovoPIN {
            get {
                return ResourceManager.GetString("IntroduzaNovoPIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Introduza o PIN original.
        /// </summary>
        public static string IntroduzaPINOriginal {
            get {
                return ResourceManager.GetString("IntroduzaPINOriginal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Introduzir valor.
        /// </summary>
        public static string Introduzir_valor {
            get {
                return ResourceManager.GetString("Introduzir_valor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Introduzir nome de utilizador.
        /// </summary>
        public static string IntroduzirNomeUtilizador {
            get {
                return ResourceManager.GetString("IntroduzirNomeUtilizador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Introduzir palavra passe.
        /// </summary>
        public static string IntroduzirPalavraPasse {
            get {
                return ResourceManager.GetString("IntroduzirPalavraPasse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Introduzir PIN.
        /// </summary>
        public static string IntroduzirPinCartao {
            get {
                return ResourceManager.GetString("IntroduzirPinCartao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Introduzir utilizador manual.
        /// </summary>
        public static string IntroduzirUtilizadorManual {
            get {
                return ResourceManager.GetString("IntroduzirUtilizadorManual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Invalida.
        /// </summary>
        public static string Invalida {
            get {
                return ResourceManager.GetString("Invalida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a invalido.
        /// </summary>
        public static string invalido {
            get {
                return ResourceManager.GetString("invalido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Inventário de produto custo médio ponderado.
        /// </summary>
        public static string Inventáriodeprodutocustomédioponderado {
            get {
                return ResourceManager.GetString("Inventáriodeprodutocustomédioponderado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Inventário de produto preço base.
        /// </summary>
        public static string Inventáriodeprodutopreçobase {
            get {
                return ResourceManager.GetString("Inventáriodeprodutopreçobase", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Inventário de produtos última entrada.
        /// </summary>
        public static string Inventáriodeprodutosúltimaentrada {
            get {
                return ResourceManager.GetString("Inventáriodeprodutosúltimaentrada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Inventário Permanente.
        /// </summary>
        public static string InventarioPermanente {
            get {
                return ResourceManager.GetString("InventarioPermanente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Inverter selecção.
        /// </summary>
        public static string Inverter_selecao {
            get {
                return ResourceManager.GetString("Inverter_selecao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Inverter selecção.
        /// </summary>
        public static string InverterSeleccao {
            get {
                return ResourceManager.GetString("InverterSeleccao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a IP.
        /// </summary>
        public static string IP {
            get {
                return ResourceManager.GetString("IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ip bloqueio.
        /// </summary>
        public static string Ip_bloqueio {
            get {
                return ResourceManager.GetString("Ip_bloqueio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a IP do servidor.
        /// </summary>
        public static string IP_do_servidor {
            get {
                return ResourceManager.GetString("IP_do_servidor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a IP Inválido.
        /// </summary>
        public static string IPInvalido {
            get {
                return ResourceManager.GetString("IPInvalido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a IP:{0} ( Base dados: {1} Utilizador: {2} Password: {3}).
        /// </summary>
        public static string IPLConnectionString {
            get {
                return ResourceManager.GetString("IPLConnectionString", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a IP Local.
        /// </summary>
        public static string IPLocal {
            get {
                return ResourceManager.GetString("IPLocal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Irmãos.
        /// </summary>
        public static string Irmaos {
            get {
                return ResourceManager.GetString("Irmaos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a IRS.
        /// </summary>
        public static string IRS {
            get {
                return ResourceManager.GetString("IRS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Isenção de IVA.
        /// </summary>
        public static string IsencaoIVA {
            get {
                return ResourceManager.GetString("IsencaoIVA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Isenta.
        /// </summary>
        public static string Isenta {
            get {
                return ResourceManager.GetString("Isenta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Isento.
        /// </summary>
        public static string IsentoIva {
            get {
                return ResourceManager.GetString("IsentoIva", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Is Null.
        /// </summary>
        public static string isNull {
            get {
                return ResourceManager.GetString("isNull", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Itálico.
        /// </summary>
        public static string Italico {
            get {
                return ResourceManager.GetString("Italico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Items.
        /// </summary>
        public static string Itens_ {
            get {
                return ResourceManager.GetString("Itens_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a IVA.
        /// </summary>
        public static string IVA {
            get {
                return ResourceManager.GetString("IVA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Iva a taxa de.
        /// </summary>
        public static string Iva_a_taxa_de {
            get {
                return ResourceManager.GetString("Iva_a_taxa_de", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Iva dedutivel existencias.
        /// </summary>
        public static string Iva_dedutivel_existencias {
            get {
                return ResourceManager.GetString("Iva_dedutivel_existencias", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Iva liquidado op gerais.
        /// </summary>
        public static string Iva_liquidado_op_gerais {
            get {
                return ResourceManager.GetString("Iva_liquidado_op_gerais", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Iva não existe.
        /// </summary>
        public static string Iva_nao_existe {
            get {
                return ResourceManager.GetString("Iva_nao_existe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a IVA Incluido.
        /// </summary>
        public static string IVAIncluido {
            get {
                return ResourceManager.GetString("IVAIncluido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Iva(%) por dia.
        /// </summary>
        public static string IVApordia {
            get {
                return ResourceManager.GetString("IVApordia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Iva(%) por dia com cartão.
        /// </summary>
        public static string IVApordiacomcartão {
            get {
                return ResourceManager.GetString("IVApordiacomcartão", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ja comprado.
        /// </summary>
        public static string Ja_comprado {
            get {
                return ResourceManager.GetString("Ja_comprado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já efectuou encomendas para esta data e não recebeu os produtos encomendados. Confirme se deseja efectuar uma nova encomenda.
        /// </summary>
        public static string Ja_efectuou_encomendas_para_esta_data {
            get {
                return ResourceManager.GetString("Ja_efectuou_encomendas_para_esta_data", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já existe esta configuração.
        /// </summary>
        public static string Ja_existe_esta_configuracao {
            get {
                return ResourceManager.GetString("Ja_existe_esta_configuracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já existe esta regra adicionada ao utilizador.
        /// </summary>
        public static string Já_existe_esta_regra_adicionada_ao_utilizador {
            get {
                return ResourceManager.GetString("Já_existe_esta_regra_adicionada_ao_utilizador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já existe esta zona.
        /// </summary>
        public static string Já_existe_esta_zona {
            get {
                return ResourceManager.GetString("Já_existe_esta_zona", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já existe este ano configurado.
        /// </summary>
        public static string Já_existe_este_ano_configurado {
            get {
                return ResourceManager.GetString("Já_existe_este_ano_configurado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já existe este escalão.
        /// </summary>
        public static string Ja_existe_este_escalao {
            get {
                return ResourceManager.GetString("Ja_existe_este_escalao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já existe este filtro no relatorio.
        /// </summary>
        public static string Já_existe_este_filtro_no_relatorio {
            get {
                return ResourceManager.GetString("Já_existe_este_filtro_no_relatorio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ja existe este numero.
        /// </summary>
        public static string Ja_existe_este_numero {
            get {
                return ResourceManager.GetString("Ja_existe_este_numero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já existe este periodo.
        /// </summary>
        public static string Já_existe_este_periodo {
            get {
                return ResourceManager.GetString("Já_existe_este_periodo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já existe o escalão para a agenda escolhida.
        /// </summary>
        public static string Já_existe_o_escalao_para_a_agenda_escolhida {
            get {
                return ResourceManager.GetString("Já_existe_o_escalao_para_a_agenda_escolhida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já existe o este ano configurado.
        /// </summary>
        public static string Já_existe_o_este_ano_configurado {
            get {
                return ResourceManager.GetString("Já_existe_o_este_ano_configurado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já existe o produto seleccionado.
        /// </summary>
        public static string Já_existe_o_produto_seleccionado {
            get {
                return ResourceManager.GetString("Já_existe_o_produto_seleccionado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já existe o refeitório para a agenda escolhida.
        /// </summary>
        public static string Já_existe_o_refeitório_para_a_agenda_escolhida {
            get {
                return ResourceManager.GetString("Já_existe_o_refeitório_para_a_agenda_escolhida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já existe o refeitório para o utilizador escolhido.
        /// </summary>
        public static string Já_existe_o_refeitório_para_o_utilizador_escolhido {
            get {
                return ResourceManager.GetString("Já_existe_o_refeitório_para_o_utilizador_escolhido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já existe um cartao com esse número.
        /// </summary>
        public static string Já_existe_um_cartao_com_esse_número {
            get {
                return ResourceManager.GetString("Já_existe_um_cartao_com_esse_número", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já existe um desconto com estas características.
        /// </summary>
        public static string Já_existe_um_desconto_com_estas_caracteristicas {
            get {
                return ResourceManager.GetString("Já_existe_um_desconto_com_estas_caracteristicas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já existe um grupo com o nome escolhido.
        /// </summary>
        public static string Ja_existe_um_grupo_com_o_nome_escolhido {
            get {
                return ResourceManager.GetString("Ja_existe_um_grupo_com_o_nome_escolhido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já existe um perfil com o mesmo nome.
        /// </summary>
        public static string Já_existe_um_perfil_com_o_mesmo_nome {
            get {
                return ResourceManager.GetString("Já_existe_um_perfil_com_o_mesmo_nome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já existe um posto com esse IP.
        /// </summary>
        public static string Já_existe_um_posto_com_esse_IP {
            get {
                return ResourceManager.GetString("Já_existe_um_posto_com_esse_IP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ja existe um posto com esse nome.
        /// </summary>
        public static string Já_existe_um_posto_com_esse_nome {
            get {
                return ResourceManager.GetString("Já_existe_um_posto_com_esse_nome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já existe um terceiro com esse código.
        /// </summary>
        public static string Já_existe_um_terceiro_com_esse_código {
            get {
                return ResourceManager.GetString("Já_existe_um_terceiro_com_esse_código", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já existe um utilizador com o mesmo código.
        /// </summary>
        public static string Já_existe_um_utilizador_com_o_mesmo_Código {
            get {
                return ResourceManager.GetString("Já_existe_um_utilizador_com_o_mesmo_Código", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já existe um utilizador com o mesmo nº Processo.
        /// </summary>
        public static string Já_existe_um_utilizador_com_o_mesmo_nº_Processo {
            get {
                return ResourceManager.GetString("Já_existe_um_utilizador_com_o_mesmo_nº_Processo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já existe uma condiçao de pagamento com esse código.
        /// </summary>
        public static string Já_existe_uma_condiçao_de_pagamento_com_esse_código {
            get {
                return ResourceManager.GetString("Já_existe_uma_condiçao_de_pagamento_com_esse_código", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ja existe uma falta marcada para esta mesma hora e desciplina.
        /// </summary>
        public static string Ja_existe_uma_falta_marcada_para_mesma_hora_desciplina {
            get {
                return ResourceManager.GetString("Ja_existe_uma_falta_marcada_para_mesma_hora_desciplina", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ja existe uma publicação para os mesmos Período Perfil.
        /// </summary>
        public static string Ja_existe_uma_publicacao_para_os_mesmos_Periodo_Perfil {
            get {
                return ResourceManager.GetString("Ja_existe_uma_publicacao_para_os_mesmos_Periodo_Perfil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já existe uma série com esse código!.
        /// </summary>
        public static string Já_existe_uma_série_com_esse_código {
            get {
                return ResourceManager.GetString("Já_existe_uma_série_com_esse_código", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já existe uma série com este nome!.
        /// </summary>
        public static string Já_existe_uma_série_com_este_nome {
            get {
                return ResourceManager.GetString("Já_existe_uma_série_com_este_nome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já existem refeições marcadas!.
        /// </summary>
        public static string Ja_existem_refeicoes_marcadas {
            get {
                return ResourceManager.GetString("Ja_existem_refeicoes_marcadas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já existem vagas para o ano lectivo e escolar seleccionados.
        /// </summary>
        public static string Já_existem_vagas_para_o_ano_lectivo_e_escolar_seleccionados {
            get {
                return ResourceManager.GetString("Já_existem_vagas_para_o_ano_lectivo_e_escolar_seleccionados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já foram entregues todos os produtos.
        /// </summary>
        public static string Ja_foram_entregues_todos_os_produtos {
            get {
                return ResourceManager.GetString("Ja_foram_entregues_todos_os_produtos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já registou o acesso sem cartão do utilizador hoje.
        /// </summary>
        public static string Ja_registou_o_acesso_sem_cartao_do_utilizador_hoje {
            get {
                return ResourceManager.GetString("Ja_registou_o_acesso_sem_cartao_do_utilizador_hoje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Já tem cartão associado.
        /// </summary>
        public static string Ja_tem_cartao_associado {
            get {
                return ResourceManager.GetString("Ja_tem_cartao_associado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaComprou.
        /// </summary>
        public static string JaComprou {
            get {
                return ResourceManager.GetString("JaComprou", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaEstaDentro.
        /// </summary>
        public static string JaEstaDentro {
            get {
                return ResourceManager.GetString("JaEstaDentro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExiste.
        /// </summary>
        public static string JaExiste {
            get {
                return ResourceManager.GetString("JaExiste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteAnoConfigurado.
        /// </summary>
        public static string JaExisteAnoConfigurado {
            get {
                return ResourceManager.GetString("JaExisteAnoConfigurado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteAtribuicaoDecodigoParaaMesmaEntidade.
        /// </summary>
        public static string JaExisteAtribuicaoDecodigoParaaMesmaEntidade {
            get {
                return ResourceManager.GetString("JaExisteAtribuicaoDecodigoParaaMesmaEntidade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteCartaoBDConfirmarAssociação?.
        /// </summary>
        public static string JaExisteCartaoBDConfirmarAssociacao_ {
            get {
                return ResourceManager.GetString("JaExisteCartaoBDConfirmarAssociacao_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteCartaoBDDesejaContinuar.
        /// </summary>
        public static string JaExisteCartaoBDDesejaContinuar {
            get {
                return ResourceManager.GetString("JaExisteCartaoBDDesejaContinuar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteCartaoComEsseNumero?.
        /// </summary>
        public static string JaExisteCartaoComEsseNumero_ {
            get {
                return ResourceManager.GetString("JaExisteCartaoComEsseNumero_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteCentroCustoProduto.
        /// </summary>
        public static string JaExisteCentroCustoProduto {
            get {
                return ResourceManager.GetString("JaExisteCentroCustoProduto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteCodigoTipoProduto.
        /// </summary>
        public static string JaExisteCodigoTipoProduto {
            get {
                return ResourceManager.GetString("JaExisteCodigoTipoProduto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteCondicaoPagamentoCodigo.
        /// </summary>
        public static string JaExisteCondicaoPagamentoCodigo {
            get {
                return ResourceManager.GetString("JaExisteCondicaoPagamentoCodigo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteDesconto.
        /// </summary>
        public static string JaExisteDesconto {
            get {
                return ResourceManager.GetString("JaExisteDesconto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteDescricaoNesteTipoProduto.
        /// </summary>
        public static string JaExisteDescricaoNesteTipoProduto {
            get {
                return ResourceManager.GetString("JaExisteDescricaoNesteTipoProduto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteEscalaoParaAgendaEscolhida.
        /// </summary>
        public static string JaExisteEscalaoParaAgendaEscolhida {
            get {
                return ResourceManager.GetString("JaExisteEscalaoParaAgendaEscolhida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteEstaMensagemTerminal?.
        /// </summary>
        public static string JaExisteEstaMensagemTerminal_ {
            get {
                return ResourceManager.GetString("JaExisteEstaMensagemTerminal_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteEsteClienteConfigurado.
        /// </summary>
        public static string JaExisteEsteClienteConfigurado {
            get {
                return ResourceManager.GetString("JaExisteEsteClienteConfigurado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteEsteNome.
        /// </summary>
        public static string JaExisteEsteNome {
            get {
                return ResourceManager.GetString("JaExisteEsteNome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteFaltaMarcada.
        /// </summary>
        public static string JaExisteFaltaMarcada {
            get {
                return ResourceManager.GetString("JaExisteFaltaMarcada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteFiltroRelatorio.
        /// </summary>
        public static string JaExisteFiltroRelatorio {
            get {
                return ResourceManager.GetString("JaExisteFiltroRelatorio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteItemComNomeOuRele.
        /// </summary>
        public static string JaExisteItemComNomeOuRele {
            get {
                return ResourceManager.GetString("JaExisteItemComNomeOuRele", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteLocalConfigurado.
        /// </summary>
        public static string JaExisteLocalConfigurado {
            get {
                return ResourceManager.GetString("JaExisteLocalConfigurado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExistemHorariosPagos.
        /// </summary>
        public static string JaExistemHorariosPagos {
            get {
                return ResourceManager.GetString("JaExistemHorariosPagos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteOutroTerceiroComOMesmoNifPretendeContinuar.
        /// </summary>
        public static string JaExisteOutroTerceiroComOMesmoNifPretendeContinuar {
            get {
                return ResourceManager.GetString("JaExisteOutroTerceiroComOMesmoNifPretendeContinuar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExistePenalizacaoParaUtilizadorData.
        /// </summary>
        public static string JaExistePenalizacaoParaUtilizadorData {
            get {
                return ResourceManager.GetString("JaExistePenalizacaoParaUtilizadorData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExistePerfilNome.
        /// </summary>
        public static string JaExistePerfilNome {
            get {
                return ResourceManager.GetString("JaExistePerfilNome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExistePostoMesmoIP.
        /// </summary>
        public static string JaExistePostoMesmoIP {
            get {
                return ResourceManager.GetString("JaExistePostoMesmoIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExistePostoMesmoNome.
        /// </summary>
        public static string JaExistePostoMesmoNome {
            get {
                return ResourceManager.GetString("JaExistePostoMesmoNome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteProdutoPrecoEstabelecimento.
        /// </summary>
        public static string JaExisteProdutoPrecoEstabelecimento {
            get {
                return ResourceManager.GetString("JaExisteProdutoPrecoEstabelecimento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExistePublicacaoPeriodoPerfil.
        /// </summary>
        public static string JaExistePublicacaoPeriodoPerfil {
            get {
                return ResourceManager.GetString("JaExistePublicacaoPeriodoPerfil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteRefeicaoParaEsseDia.
        /// </summary>
        public static string JaExisteRefeicaoParaEsseDia {
            get {
                return ResourceManager.GetString("JaExisteRefeicaoParaEsseDia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteRefeitorioParaAgendaEscolhida.
        /// </summary>
        public static string JaExisteRefeitorioParaAgendaEscolhida {
            get {
                return ResourceManager.GetString("JaExisteRefeitorioParaAgendaEscolhida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteRefeitorioParaUtilizadorEscolhido.
        /// </summary>
        public static string JaExisteRefeitorioParaUtilizadorEscolhido {
            get {
                return ResourceManager.GetString("JaExisteRefeitorioParaUtilizadorEscolhido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteRegraUtilizador.
        /// </summary>
        public static string JaExisteRegraUtilizador {
            get {
                return ResourceManager.GetString("JaExisteRegraUtilizador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteSerieCodigo.
        /// </summary>
        public static string JaExisteSerieCodigo {
            get {
                return ResourceManager.GetString("JaExisteSerieCodigo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteSerieNome.
        /// </summary>
        public static string JaExisteSerieNome {
            get {
                return ResourceManager.GetString("JaExisteSerieNome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteSerieSigla.
        /// </summary>
        public static string JaExisteSerieSigla {
            get {
                return ResourceManager.GetString("JaExisteSerieSigla", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteTerceiroCodigo.
        /// </summary>
        public static string JaExisteTerceiroCodigo {
            get {
                return ResourceManager.GetString("JaExisteTerceiroCodigo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteUtilizadorBI.
        /// </summary>
        public static string JaExisteUtilizadorBI {
            get {
                return ResourceManager.GetString("JaExisteUtilizadorBI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteUtilizadorCodigo.
        /// </summary>
        public static string JaExisteUtilizadorCodigo {
            get {
                return ResourceManager.GetString("JaExisteUtilizadorCodigo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteUtilizadorNIF.
        /// </summary>
        public static string JaExisteUtilizadorNIF {
            get {
                return ResourceManager.GetString("JaExisteUtilizadorNIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a JaExisteUtilizadorNumProcesso.
        /// </summary>
        public static string JaExisteUtilizadorNumProcesso {
            get {
                return ResourceManager.GetString("JaExisteUtilizadorNumProcesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Janeiro.
        /// </summary>
        public static string Janeiro {
            get {
                return ResourceManager.GetString("Janeiro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Janela altura.
        /// </summary>
        public static string JanelaAltura {
            get {
                return ResourceManager.GetString("JanelaAltura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Janela altura em píxeis.
        /// </summary>
        public static string JanelaAlturaEmPixeis {
            get {
                return ResourceManager.GetString("JanelaAlturaEmPixeis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Janela largura.
        /// </summary>
        public static string JanelaLargura {
            get {
                return ResourceManager.GetString("JanelaLargura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Janela largura em píxeis.
        /// </summary>
        public static string JanelaLarguraEmPixeis {
            get {
                return ResourceManager.GetString("JanelaLarguraEmPixeis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Jantar.
        /// </summary>
        public static string Jantar {
            get {
                return ResourceManager.GetString("Jantar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a J.P.M.
        /// </summary>
        public static string JPM {
            get {
                return ResourceManager.GetString("JPM", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a J.P.M. Alunos.
        /// </summary>
        public static string JPMAlunos {
            get {
                return ResourceManager.GetString("JPMAlunos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Julho.
        /// </summary>
        public static string Julho {
            get {
                return ResourceManager.GetString("Julho", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Junho.
        /// </summary>
        public static string Junho {
            get {
                return ResourceManager.GetString("Junho", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Juntar.
        /// </summary>
        public static string Juntar {
            get {
                return ResourceManager.GetString("Juntar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Juntar Contas.
        /// </summary>
        public static string Juntar_Contas {
            get {
                return ResourceManager.GetString("Juntar_Contas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Justificada.
        /// </summary>
        public static string Justificada {
            get {
                return ResourceManager.GetString("Justificada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a KCal.
        /// </summary>
        public static string KCal {
            get {
                return ResourceManager.GetString("KCal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Modo Simplificado.
        /// </summary>
        public static string Kiosk_ModoSimplificado {
            get {
                return ResourceManager.GetString("Kiosk_ModoSimplificado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Kiosk PIN.
        /// </summary>
        public static string KioskPin {
            get {
                return ResourceManager.GetString("KioskPin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a KIOSK Timeout.
        /// </summary>
        public static string KIOSKTimeout {
            get {
                return ResourceManager.GetString("KIOSKTimeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a KIOSK Venda Directa.
        /// </summary>
        public static string KIOSKVendaDirecta {
            get {
                return ResourceManager.GetString("KIOSKVendaDirecta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a KIOSK Venda Directa Activo hora.
        /// </summary>
        public static string KIOSKVendaDirectaActivoHora {
            get {
                return ResourceManager.GetString("KIOSKVendaDirectaActivoHora", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Lançamento.
        /// </summary>
        public static string Lancamento {
            get {
                return ResourceManager.GetString("Lancamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Lançamento criado por integraçao de um documento.
        /// </summary>
        public static string Lançamento_criado_por_integraçao_de_um_documento {
            get {
                return ResourceManager.GetString("Lançamento_criado_por_integraçao_de_um_documento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a LancamentoContaCorrente.
        /// </summary>
        public static string LancamentoContaCorrente {
            get {
                return ResourceManager.GetString("LancamentoContaCorrente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a LancamentoCriadoIntegracaoDoc.
        /// </summary>
        public static string LancamentoCriadoIntegracaoDoc {
            get {
                return ResourceManager.GetString("LancamentoCriadoIntegracaoDoc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a LancamentoDeAbertura.
        /// </summary>
        public static string LancamentoDeAbertura {
            get {
                return ResourceManager.GetString("LancamentoDeAbertura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a LancamentosManuais.
        /// </summary>
        public static string LancamentosManuais {
            get {
                return ResourceManager.GetString("LancamentosManuais", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Lanche.
        /// </summary>
        public static string Lanche {
            get {
                return ResourceManager.GetString("Lanche", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Largura.
        /// </summary>
        public static string Largura {
            get {
                return ResourceManager.GetString("Largura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Largura do logotipo.
        /// </summary>
        public static string LarguraLogotipomm {
            get {
                return ResourceManager.GetString("LarguraLogotipomm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Largura(mm).
        /// </summary>
        public static string Larguramm {
            get {
                return ResourceManager.GetString("Larguramm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Lavandaria.
        /// </summary>
        public static string Lavandaria {
            get {
                return ResourceManager.GetString("Lavandaria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Lavandarias.
        /// </summary>
        public static string Lavandarias {
            get {
                return ResourceManager.GetString("Lavandarias", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Leitores inopercionais!.
        /// </summary>
        public static string LeitoresInopercionais {
            get {
                return ResourceManager.GetString("LeitoresInopercionais", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Leitura inválida.
        /// </summary>
        public static string Leitura_invalida {
            get {
                return ResourceManager.GetString("Leitura_invalida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ler.
        /// </summary>
        public static string Ler {
            get {
                return ResourceManager.GetString("Ler", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ler Template.
        /// </summary>
        public static string LerTemplate {
            get {
                return ResourceManager.GetString("LerTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ler valor.
        /// </summary>
        public static string LerValor {
            get {
                return ResourceManager.GetString("LerValor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Levantamento.
        /// </summary>
        public static string Levantamento {
            get {
                return ResourceManager.GetString("Levantamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Levantamento de Produtos.
        /// </summary>
        public static string LevantamentoProdutos {
            get {
                return ResourceManager.GetString("LevantamentoProdutos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Libertar.
        /// </summary>
        public static string Libertar {
            get {
                return ResourceManager.GetString("Libertar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Libertar Cartão.
        /// </summary>
        public static string LibertarCartao {
            get {
                return ResourceManager.GetString("LibertarCartao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Libertar Cartões.
        /// </summary>
        public static string LibertarCartoes {
            get {
                return ResourceManager.GetString("LibertarCartoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Licença.
        /// </summary>
        public static string Licenca {
            get {
                return ResourceManager.GetString("Licenca", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Licença de actualização inválida.
        /// </summary>
        public static string LicencaActualizacaoInvalida {
            get {
                return ResourceManager.GetString("LicencaActualizacaoInvalida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Licenças.
        /// </summary>
        public static string Licencas {
            get {
                return ResourceManager.GetString("Licencas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não tem licença para effectuar esta operação.
        /// </summary>
        public static string LicencaSemPermissao {
            get {
                return ResourceManager.GetString("LicencaSemPermissao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Licenciado a.
        /// </summary>
        public static string LicenciadoA {
            get {
                return ResourceManager.GetString("LicenciadoA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Lida.
        /// </summary>
        public static string Lida {
            get {
                return ResourceManager.GetString("Lida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ligação à base de dados.
        /// </summary>
        public static string Ligacao_a_base_de_dados {
            get {
                return ResourceManager.GetString("Ligacao_a_base_de_dados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ligação à página da Clientes QuabeLor.
        /// </summary>
        public static string LigacaoAPaginaClientesQuabeLor {
            get {
                return ResourceManager.GetString("LigacaoAPaginaClientesQuabeLor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ligação BD TordeLio.
        /// </summary>
        public static string LigacaoBDTordeLio {
            get {
                return ResourceManager.GetString("LigacaoBDTordeLio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ligação BDSigeExport.
        /// </summary>
        public static string LigacaoBDSigeExport {
            get {
                return ResourceManager.GetString("LigacaoBDSigeExport", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ligação BD TR2000.
        /// </summary>
        public static string LigacaoBDTR2000 {
            get {
                return ResourceManager.GetString("LigacaoBDTR2000", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ligação QuabeLor.
        /// </summary>
        public static string LigacaoQuabeLor {
            get {
                return ResourceManager.GetString("LigacaoQuabeLor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ligação SQL.
        /// </summary>
        public static string LigacaoSQL {
            get {
                return ResourceManager.GetString("LigacaoSQL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ligada.
        /// </summary>
        public static string Ligada {
            get {
                return ResourceManager.GetString("Ligada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ligado.
        /// </summary>
        public static string Ligado {
            get {
                return ResourceManager.GetString("Ligado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ligados.
        /// </summary>
        public static string Ligados {
            get {
                return ResourceManager.GetString("Ligados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Limitar facturas com mais de 100 items para devolução entre os meses de Março e Outubro?.
        /// </summary>
        public static string LimitarFacturaSimplificada100 {
            get {
                return ResourceManager.GetString("LimitarFacturaSimplificada100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Limite de Autoconsumo.
        /// </summary>
        public static string LimitedeAutoconsumo {
            get {
                return ResourceManager.GetString("LimitedeAutoconsumo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Limite Diário.
        /// </summary>
        public static string LimiteDiario {
            get {
                return ResourceManager.GetString("LimiteDiario", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Limite de marcações.
        /// </summary>
        public static string LimiteMarcacoes {
            get {
                return ResourceManager.GetString("LimiteMarcacoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Limite de reserva.
        /// </summary>
        public static string LimiteReserva {
            get {
                return ResourceManager.GetString("LimiteReserva", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Limpar.
        /// </summary>
        public static string Limpar {
            get {
                return ResourceManager.GetString("Limpar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Limpar Aviso.
        /// </summary>
        public static string LimparAviso {
            get {
                return ResourceManager.GetString("LimparAviso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Limpar Compras.
        /// </summary>
        public static string LimparCompras {
            get {
                return ResourceManager.GetString("LimparCompras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Limpar Ocupação.
        /// </summary>
        public static string LimparOcupacao {
            get {
                return ResourceManager.GetString("LimparOcupacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Limpar Renovações.
        /// </summary>
        public static string LimparRenovacoes {
            get {
                return ResourceManager.GetString("LimparRenovacoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Língua.
        /// </summary>
        public static string Lingua_ {
            get {
                return ResourceManager.GetString("Lingua_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Língua do operador.
        /// </summary>
        public static string LinguaOperador {
            get {
                return ResourceManager.GetString("LinguaOperador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Línguas.
        /// </summary>
        public static string Linguas {
            get {
                return ResourceManager.GetString("Linguas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Línguas Activas.
        /// </summary>
        public static string LinguasRegional {
            get {
                return ResourceManager.GetString("LinguasRegional", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Línguas Traduções.
        /// </summary>
        public static string LinguasTraducoes {
            get {
                return ResourceManager.GetString("LinguasTraducoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Linha.
        /// </summary>
        public static string Linha {
            get {
                return ResourceManager.GetString("Linha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Linha do documento já estornada.
        /// </summary>
        public static string Linha_do_documento_ja_estornada {
            get {
                return ResourceManager.GetString("Linha_do_documento_ja_estornada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Linha/DocMarcacao.
        /// </summary>
        public static string Linha_DocumentoMarcacao {
            get {
                return ResourceManager.GetString("Linha_DocumentoMarcacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Linha 1 do rodape.
        /// </summary>
        public static string Linha1Rodape {
            get {
                return ResourceManager.GetString("Linha1Rodape", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Linha 2 do rodape.
        /// </summary>
        public static string Linha2Rodape {
            get {
                return ResourceManager.GetString("Linha2Rodape", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Linha 3 do rodape.
        /// </summary>
        public static string linha3Rodape {
            get {
                return ResourceManager.GetString("linha3Rodape", resourceCulture);
            }
        }
    }
}
