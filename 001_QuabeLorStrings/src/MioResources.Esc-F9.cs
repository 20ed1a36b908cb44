/*
 * Exposes text entries as read-only static string properties of MioResources, so callers can write
 * MioResources.Estado without creating an instance. Each getter passes one fixed key, together
 * with resourceCulture, to ResourceManager.GetString. Neither ResourceManager nor resourceCulture
 * is declared in this part of the partial class, so every getter depends on what they resolve to
 * elsewhere. Nothing is stored here: each read does a new lookup, and a change to resourceCulture
 * between two reads can change what the second read returns. The key literal in each getter equals
 * its property name, and that literal, not the identifier, is what links the getter to its entry.
 */
namespace QuabeLor.Strings {
    public partial class MioResources {
        
        /// <summary>
        /// Each getter in this part has the same shape: no setter and no backing field. A caller
        /// that keeps the returned string holds a copy of that moment's result, while later reads
        /// repeat the lookup and can return different text if resourceCulture has changed in the
        /// meantime.
        /// </summary>
        public static string EscondePaginaRefeicoes {
            get {
                // The first argument is the lookup key and must match the entry's name exactly.
                // Renaming the property leaves the lookup intact as long as this literal stays the
                // same, while editing only the literal makes the getter ask for a different entry.
                return ResourceManager.GetString("EscondePaginaRefeicoes", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key starts with the text of EscondePaginaRefeicoes and adds a suffix, but the two
        /// literals are different keys, so each getter asks only for its own entry.
        /// </summary>
        public static string EscondePaginaRefeicoesObservacoes {
            get {
                return ResourceManager.GetString("EscondePaginaRefeicoesObservacoes", resourceCulture);
            }
        }
        
        /// <summary>
        /// EscondeRelatorio and EsconderRelatorios further down differ by an inserted letter and a
        /// trailing plural letter, so they are two separate keys with two separate lookups.
        /// </summary>
        public static string EscondeRelatorio {
            get {
                return ResourceManager.GetString("EscondeRelatorio", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys beginning with "Esconder" and keys beginning with "Esconde" sit side by side in
        /// this part; the shared prefix means nothing to the lookup, which uses each full literal
        /// as written.
        /// </summary>
        public static string EsconderHorariosPortal {
            get {
                return ResourceManager.GetString("EsconderHorariosPortal", resourceCulture);
            }
        }
        
        public static string EsconderOpcoes {
            get {
                return ResourceManager.GetString("EsconderOpcoes", resourceCulture);
            }
        }
        
        public static string EsconderRelatorios {
            get {
                return ResourceManager.GetString("EsconderRelatorios", resourceCulture);
            }
        }
        
        public static string EscondeSetoresPostoSelecionado {
            get {
                return ResourceManager.GetString("EscondeSetoresPostoSelecionado", resourceCulture);
            }
        }
        
        public static string Esgotado {
            get {
                return ResourceManager.GetString("Esgotado", resourceCulture);
            }
        }
        
        /// <summary>
        /// Espacamento and Espacamentos are singular and plural keys, and each is fetched by its
        /// own literal. Choosing the wrong property returns the other entry's text without any
        /// error at this level.
        /// </summary>
        public static string Espacamento {
            get {
                return ResourceManager.GetString("Espacamento", resourceCulture);
            }
        }
        
        public static string Espacamentos {
            get {
                return ResourceManager.GetString("Espacamentos", resourceCulture);
            }
        }
        
        public static string Espanha {
            get {
                return ResourceManager.GetString("Espanha", resourceCulture);
            }
        }
        
        public static string Especificacao_dos_grupos_de_utilizadores {
            get {
                return ResourceManager.GetString("Especificacao_dos_grupos_de_utilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing underscore is part of the key. Removing it from the literal alone would
        /// make the getter look up a different name than the entry has.
        /// </summary>
        public static string Esta_Acao_tem_filhos_Deseja_Apagar_Tudo_ {
            get {
                return ResourceManager.GetString("Esta_Acao_tem_filhos_Deseja_Apagar_Tudo_", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal repeats the property name character for character, including its "Esta_cao"
        /// spelling. The entry in the resource data must carry that same name for this lookup to
        /// reach it.
        /// </summary>
        public static string Esta_cao_tem_de_ser_um_grupo_Ha_acoes_cujo_pai_e_esta_acao {
            get {
                return ResourceManager.GetString("Esta_cao_tem_de_ser_um_grupo_Ha_acoes_cujo_pai_e_esta_acao", resourceCulture);
            }
        }
        
        /// <summary>
        /// The double underscores inside this key are significant. Collapsing them to single
        /// underscores in the literal would change which name is requested.
        /// </summary>
        public static string Esta_configuracao__ponto_de_acesso__ja_existe {
            get {
                return ResourceManager.GetString("Esta_configuracao__ponto_de_acesso__ja_existe", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key differs from the one above only in the word between the double underscores, so
        /// the two getters always request different entries.
        /// </summary>
        public static string Esta_configuracao__refeitorio__ja_existe {
            get {
                return ResourceManager.GetString("Esta_configuracao__refeitorio__ja_existe", resourceCulture);
            }
        }
        
        public static string Esta_operacao_nao_e_reversivel_deseja_continuar {
            get {
                return ResourceManager.GetString("Esta_operacao_nao_e_reversivel_deseja_continuar", resourceCulture);
            }
        }
        
        public static string Esta_regra_ja_existe {
            get {
                return ResourceManager.GetString("Esta_regra_ja_existe", resourceCulture);
            }
        }
        
        public static string Esta_serie_esta_configurada {
            get {
                return ResourceManager.GetString("Esta_serie_esta_configurada", resourceCulture);
            }
        }
        
        public static string EstaAcaoVaiEliminarTodosNiveisTurmasRelacionados_ {
            get {
                return ResourceManager.GetString("EstaAcaoVaiEliminarTodosNiveisTurmasRelacionados_", resourceCulture);
            }
        }
        
        public static string EstaAplicacaoPosto {
            get {
                return ResourceManager.GetString("EstaAplicacaoPosto", resourceCulture);
            }
        }
        
        /// <summary>
        /// Estabelecimento, Estabelecimento_por_defeito and EstabelecimentoSingular are three keys
        /// sharing a prefix. Reading one never triggers or replaces a read of another.
        /// </summary>
        public static string Estabelecimento {
            get {
                return ResourceManager.GetString("Estabelecimento", resourceCulture);
            }
        }
        
        public static string Estabelecimento_por_defeito {
            get {
                return ResourceManager.GetString("Estabelecimento_por_defeito", resourceCulture);
            }
        }
        
        public static string EstabelecimentoSingular {
            get {
                return ResourceManager.GetString("EstabelecimentoSingular", resourceCulture);
            }
        }
        
        public static string EstaConfHardwarePosto {
            get {
                return ResourceManager.GetString("EstaConfHardwarePosto", resourceCulture);
            }
        }
        
        /// <summary>
        /// EstaConfiguracaoJaExiste is a separate key from the underscored
        /// Esta_configuracao__...__ja_existe keys above, so callers get whichever entry matches the
        /// property they name.
        /// </summary>
        public static string EstaConfiguracaoJaExiste {
            get {
                return ResourceManager.GetString("EstaConfiguracaoJaExiste", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter opens a run of six Estado keys, ending with EstadoRequisicoes. Each has its
        /// own literal, so adding or removing one entry leaves the others unaffected.
        /// </summary>
        public static string Estado {
            get {
                return ResourceManager.GetString("Estado", resourceCulture);
            }
        }
        
        public static string EstadoCartao {
            get {
                return ResourceManager.GetString("EstadoCartao", resourceCulture);
            }
        }
        
        public static string EstadoDoPedido {
            get {
                return ResourceManager.GetString("EstadoDoPedido", resourceCulture);
            }
        }
        
        public static string EstadoDosCartoes {
            get {
                return ResourceManager.GetString("EstadoDosCartoes", resourceCulture);
            }
        }
        
        public static string EstadoDosPedidos {
            get {
                return ResourceManager.GetString("EstadoDosPedidos", resourceCulture);
            }
        }
        
        public static string EstadoRequisicoes {
            get {
                return ResourceManager.GetString("EstadoRequisicoes", resourceCulture);
            }
        }
        
        public static string EstaOperacaoNaoEstaDisponivel {
            get {
                return ResourceManager.GetString("EstaOperacaoNaoEstaDisponivel", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter opens a run of five keys that begin with "EstaOperacaoVai". Only the full
        /// key decides which entry is read, so the shared wording of their names has no effect on
        /// the lookup.
        /// </summary>
        public static string EstaOperacaoVaiAnularEstaPreInscricao {
            get {
                return ResourceManager.GetString("EstaOperacaoVaiAnularEstaPreInscricao", resourceCulture);
            }
        }
        
        public static string EstaOperacaoVaiColocarInscricaoInscrita {
            get {
                return ResourceManager.GetString("EstaOperacaoVaiColocarInscricaoInscrita", resourceCulture);
            }
        }
        
        public static string EstaOperacaoVaiColocarInscricaoPreInscrita {
            get {
                return ResourceManager.GetString("EstaOperacaoVaiColocarInscricaoPreInscrita", resourceCulture);
            }
        }
        
        public static string EstaOperacaoVaiColocarInscricaoSeleccionada {
            get {
                return ResourceManager.GetString("EstaOperacaoVaiColocarInscricaoSeleccionada", resourceCulture);
            }
        }
        
        public static string EstaOperacaoVaiEliminarEstaInscricao {
            get {
                return ResourceManager.GetString("EstaOperacaoVaiEliminarEstaInscricao", resourceCulture);
            }
        }
        
        /// <summary>
        /// The identifier and the key both contain "ç" and "ã". C# accepts these letters in
        /// identifiers, and the lookup sends the literal with exactly these characters, so
        /// replacing them with plain letters in the literal alone would request a different name.
        /// </summary>
        public static string EstaOperaçãoVaiFazerComQueACaixaVaANegativoDesejaContinuar {
            get {
                return ResourceManager.GetString("EstaOperaçãoVaiFazerComQueACaixaVaANegativoDesejaContinuar", resourceCulture);
            }
        }
        
        public static string Estatistica {
            get {
                return ResourceManager.GetString("Estatistica", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "ê" in this key is part of the name sent to the lookup and must stay as written in
        /// both the literal and the entry.
        /// </summary>
        public static string Estatisticasdeocorrências {
            get {
                return ResourceManager.GetString("Estatisticasdeocorrências", resourceCulture);
            }
        }
        
        public static string Este_cartao_nao_existe_no_sistema {
            get {
                return ResourceManager.GetString("Este_cartao_nao_existe_no_sistema", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal contains "ó" and "á", which count toward an exact match like any other
        /// character of the key.
        /// </summary>
        public static string Este_código_já_existe {
            get {
                return ResourceManager.GetString("Este_código_já_existe", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "1" suffix makes this key distinct from Este_código_já_existe. Whatever text each
        /// entry holds, the two getters never share a lookup, and callers pick one by choosing the
        /// property.
        /// </summary>
        public static string Este_código_já_existe1 {
            get {
                return ResourceManager.GetString("Este_código_já_existe1", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key and Estedocumentonãoservedefactura further down differ in underscores, one
        /// accent and one letter, so they are independent entries, each read by its own getter.
        /// </summary>
        public static string Este_documento_nao_server_de_factura {
            get {
                return ResourceManager.GetString("Este_documento_nao_server_de_factura", resourceCulture);
            }
        }
        
        public static string Este_escalao_já_se_encontra_introduzido {
            get {
                return ResourceManager.GetString("Este_escalao_já_se_encontra_introduzido", resourceCulture);
            }
        }
        
        public static string Este_perfil_está_atribuido_a_produtos {
            get {
                return ResourceManager.GetString("Este_perfil_está_atribuido_a_produtos", resourceCulture);
            }
        }
        
        public static string Este_posto_nao_pode_efetuar_esta_operacao_ {
            get {
                return ResourceManager.GetString("Este_posto_nao_pode_efetuar_esta_operacao_", resourceCulture);
            }
        }
        
        public static string Este_produto_é_componente_de_produtos_compostos {
            get {
                return ResourceManager.GetString("Este_produto_é_componente_de_produtos_compostos", resourceCulture);
            }
        }
        
        /// <summary>
        /// The keys for this product and the next differ only in their last word. Each literal is
        /// complete on its own, so the two getters cannot return the same entry by accident.
        /// </summary>
        public static string Este_produto_é_usado_pelas_máquinas_de_fotocópias {
            get {
                return ResourceManager.GetString("Este_produto_é_usado_pelas_máquinas_de_fotocópias", resourceCulture);
            }
        }
        
        public static string Este_produto_é_usado_pelas_máquinas_de_vending {
            get {
                return ResourceManager.GetString("Este_produto_é_usado_pelas_máquinas_de_vending", resourceCulture);
            }
        }
        
        public static string Este_produto_já_se_encontra_configurado_com_diferentes_detalhes {
            get {
                return ResourceManager.GetString("Este_produto_já_se_encontra_configurado_com_diferentes_detalhes", resourceCulture);
            }
        }
        
        public static string Este_utilizador_já_se_encontra_inserido {
            get {
                return ResourceManager.GetString("Este_utilizador_já_se_encontra_inserido", resourceCulture);
            }
        }
        
        /// <summary>
        /// EsteUtilizadorNaoTemNenhumaContaCorrenteActiva further down is a different key from this
        /// underscored one. Each getter reads only the entry named by its own literal.
        /// </summary>
        public static string Este_utilizador_nao_tem_conta_corrente_activa {
            get {
                return ResourceManager.GetString("Este_utilizador_nao_tem_conta_corrente_activa", resourceCulture);
            }
        }
        
        public static string EsteCartaoJaTemRegistoBiometricoAssociado {
            get {
                return ResourceManager.GetString("EsteCartaoJaTemRegistoBiometricoAssociado", resourceCulture);
            }
        }
        
        public static string EsteCartaoNaoSubstituicao {
            get {
                return ResourceManager.GetString("EsteCartaoNaoSubstituicao", resourceCulture);
            }
        }
        
        public static string EsteDocumentoInternoNaoPodeConterRefeicoeseProdutos {
            get {
                return ResourceManager.GetString("EsteDocumentoInternoNaoPodeConterRefeicoeseProdutos", resourceCulture);
            }
        }
        
        /// <summary>
        /// EsteDocumentoNaoPodeSerEstornado and EsteTipoDocumentosNaoPodeSerExtornado are spelled
        /// differently and are separate keys. Neither lookup falls back to the other.
        /// </summary>
        public static string EsteDocumentoNaoPodeSerEstornado {
            get {
                return ResourceManager.GetString("EsteDocumentoNaoPodeSerEstornado", resourceCulture);
            }
        }
        
        /// <summary>
        /// The "ã" in this key means it can only match an entry whose name contains that same
        /// letter at this position.
        /// </summary>
        public static string Estedocumentonãoservedefactura {
            get {
                return ResourceManager.GetString("Estedocumentonãoservedefactura", resourceCulture);
            }
        }
        
        public static string EsteEscalaoJaEncontraConfigurado {
            get {
                return ResourceManager.GetString("EsteEscalaoJaEncontraConfigurado", resourceCulture);
            }
        }
        
        public static string EsteNomeJaExiste {
            get {
                return ResourceManager.GetString("EsteNomeJaExiste", resourceCulture);
            }
        }
        
        public static string EstePosto {
            get {
                return ResourceManager.GetString("EstePosto", resourceCulture);
            }
        }
        
        public static string EsteTipoContaNaoPodeSerRetornada {
            get {
                return ResourceManager.GetString("EsteTipoContaNaoPodeSerRetornada", resourceCulture);
            }
        }
        
        public static string EsteTipoDocumentosNaoPodeSerExtornado {
            get {
                return ResourceManager.GetString("EsteTipoDocumentosNaoPodeSerExtornado", resourceCulture);
            }
        }
        
        public static string EsteUtilizadorNaoTemNenhumaContaCorrenteActiva {
            get {
                return ResourceManager.GetString("EsteUtilizadorNaoTemNenhumaContaCorrenteActiva", resourceCulture);
            }
        }
        
        public static string EsteUtilizadorTem {
            get {
                return ResourceManager.GetString("EsteUtilizadorTem", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter opens a run of about twenty keys starting with "Estornar" or "Estorno". Each
        /// is fetched on its own; the getters share no state apart from ResourceManager and
        /// resourceCulture.
        /// </summary>
        public static string Estornar {
            get {
                return ResourceManager.GetString("Estornar", resourceCulture);
            }
        }
        
        public static string EstornarDocumento {
            get {
                return ResourceManager.GetString("EstornarDocumento", resourceCulture);
            }
        }
        
        /// <summary>
        /// EstornarVendaDinheiro and EstornoVendaDinheiro near the end of this run differ in one
        /// word form. They are distinct keys, so swapping the properties at a call site changes the
        /// text shown.
        /// </summary>
        public static string EstornarVendaDinheiro {
            get {
                return ResourceManager.GetString("EstornarVendaDinheiro", resourceCulture);
            }
        }
        
        public static string Estorno {
            get {
                return ResourceManager.GetString("Estorno", resourceCulture);
            }
        }
        
        /// <summary>
        /// Estorno_de_talao_de_venda and Estorno_parcial use underscores, while
        /// EstornoParcialDoDocumento uses joined words. The style of each name is part of its key
        /// and must be kept as written.
        /// </summary>
        public static string Estorno_de_talao_de_venda {
            get {
                return ResourceManager.GetString("Estorno_de_talao_de_venda", resourceCulture);
            }
        }
        
        public static string Estorno_parcial {
            get {
                return ResourceManager.GetString("Estorno_parcial", resourceCulture);
            }
        }
        
        public static string EstornoAutoConsumo {
            get {
                return ResourceManager.GetString("EstornoAutoConsumo", resourceCulture);
            }
        }
        
        public static string EstornoCarregamento {
            get {
                return ResourceManager.GetString("EstornoCarregamento", resourceCulture);
            }
        }
        
        public static string EstornoConsumoMenu {
            get {
                return ResourceManager.GetString("EstornoConsumoMenu", resourceCulture);
            }
        }
        
        public static string EstornoDeRetornoDeSaldo {
            get {
                return ResourceManager.GetString("EstornoDeRetornoDeSaldo", resourceCulture);
            }
        }
        
        public static string EstornoEntregaEmNumerario {
            get {
                return ResourceManager.GetString("EstornoEntregaEmNumerario", resourceCulture);
            }
        }
        
        public static string EstornoFactura {
            get {
                return ResourceManager.GetString("EstornoFactura", resourceCulture);
            }
        }
        
        public static string EstornoNotaCredito {
            get {
                return ResourceManager.GetString("EstornoNotaCredito", resourceCulture);
            }
        }
        
        public static string EstornoNotaDebito {
            get {
                return ResourceManager.GetString("EstornoNotaDebito", resourceCulture);
            }
        }
        
        public static string EstornoNotaEncomenda {
            get {
                return ResourceManager.GetString("EstornoNotaEncomenda", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key starts with the same words as Estorno_parcial but is written without separators
        /// and ends differently, so it is its own entry.
        /// </summary>
        public static string EstornoParcialDoDocumento {
            get {
                return ResourceManager.GetString("EstornoParcialDoDocumento", resourceCulture);
            }
        }
        
        public static string EstornoRecibo {
            get {
                return ResourceManager.GetString("EstornoRecibo", resourceCulture);
            }
        }
        
        public static string Estornos {
            get {
                return ResourceManager.GetString("Estornos", resourceCulture);
            }
        }
        
        public static string EstornoTicket {
            get {
                return ResourceManager.GetString("EstornoTicket", resourceCulture);
            }
        }
        
        public static string EstornoVale {
            get {
                return ResourceManager.GetString("EstornoVale", resourceCulture);
            }
        }
        
        public static string EstornoVendaDinheiro {
            get {
                return ResourceManager.GetString("EstornoVendaDinheiro", resourceCulture);
            }
        }
        
        public static string Estudante {
            get {
                return ResourceManager.GetString("Estudante", resourceCulture);
            }
        }
        
        public static string Euros {
            get {
                return ResourceManager.GetString("Euros", resourceCulture);
            }
        }
        
        public static string Evento {
            get {
                return ResourceManager.GetString("Evento", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used exactly as the property is named; nothing in this getter changes or
        /// splits it.
        /// </summary>
        public static string EventoRespDocsNaoQuadrados {
            get {
                return ResourceManager.GetString("EventoRespDocsNaoQuadrados", resourceCulture);
            }
        }
        
        public static string Eventos {
            get {
                return ResourceManager.GetString("Eventos", resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter opens the Eventos... keys that end in "porLocal", "poroperador",
        /// "porpontodeacesso" and "porutilizador". These suffixes are plain parts of the key
        /// strings and differ in letter case from one another as written.
        /// </summary>
        public static string Eventosdeacesso {
            get {
                return ResourceManager.GetString("Eventosdeacesso", resourceCulture);
            }
        }
        
        /// <summary>
        /// The capital letters inside EventosMBWay and EventosSIBS are part of their keys and are
        /// sent unchanged.
        /// </summary>
        public static string EventosMBWay {
            get {
                return ResourceManager.GetString("EventosMBWay", resourceCulture);
            }
        }
        
        public static string EventosporLocal {
            get {
                return ResourceManager.GetString("EventosporLocal", resourceCulture);
            }
        }
        
        public static string Eventosporoperador {
            get {
                return ResourceManager.GetString("Eventosporoperador", resourceCulture);
            }
        }
        
        public static string Eventosporpontodeacesso {
            get {
                return ResourceManager.GetString("Eventosporpontodeacesso", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key adds "Movimento" to Eventosporpontodeacesso. The two getters stay independent,
        /// so an entry missing under one name is not filled in from the other.
        /// </summary>
        public static string EventosporpontodeacessoMovimento {
            get {
                return ResourceManager.GetString("EventosporpontodeacessoMovimento", resourceCulture);
            }
        }
        
        public static string Eventosporutilizador {
            get {
                return ResourceManager.GetString("Eventosporutilizador", resourceCulture);
            }
        }
        
        public static string EventosSIBS {
            get {
                return ResourceManager.GetString("EventosSIBS", resourceCulture);
            }
        }
        
        public static string ExAluno {
            get {
                return ResourceManager.GetString("ExAluno", resourceCulture);
            }
        }
        
        /// <summary>
        /// Excecao and Excepcoes are spelled differently, so they are separate keys rather than
        /// singular and plural forms of one name.
        /// </summary>
        public static string Excecao {
            get {
                return ResourceManager.GetString("Excecao", resourceCulture);
            }
        }
        
        /// <summary>
        /// Excedeu_o_tempo and ExedeuOTempoLimiteParaExecutarAOperacao are unrelated keys as far as
        /// the lookup goes, despite their similar wording.
        /// </summary>
        public static string Excedeu_o_tempo {
            get {
                return ResourceManager.GetString("Excedeu_o_tempo", resourceCulture);
            }
        }
        
        public static string Excepcoes {
            get {
                return ResourceManager.GetString("Excepcoes", resourceCulture);
            }
        }
        
        public static string Executar {
            get {
                return ResourceManager.GetString("Executar", resourceCulture);
            }
        }
        
        public static string ExedeuOTempoLimiteParaExecutarAOperacao {
            get {
                return ResourceManager.GetString("ExedeuOTempoLimiteParaExecutarAOperacao", resourceCulture);
            }
        }
        
        public static string Exemplo {
            get {
                return ResourceManager.GetString("Exemplo", resourceCulture);
            }
        }
        
        public static string Exemplos {
            get {
                return ResourceManager.GetString("Exemplos", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key contains "ç" between plain letters. The literal must keep that character for the
        /// lookup to match.
        /// </summary>
        public static string Existe_duplicaçao_da_Ordem {
            get {
                return ResourceManager.GetString("Existe_duplicaçao_da_Ordem", resourceCulture);
            }
        }
        
        public static string Existe_lotacao_de_grupos_especiais_neste_local {
            get {
                return ResourceManager.GetString("Existe_lotacao_de_grupos_especiais_neste_local", resourceCulture);
            }
        }
        
        /// <summary>
        /// Three neighbouring keys start with Existe_sobreposicao. Each full literal differs, so
        /// every getter requests its own entry.
        /// </summary>
        public static string Existe_sobreposicao_de_datas {
            get {
                return ResourceManager.GetString("Existe_sobreposicao_de_datas", resourceCulture);
            }
        }
        
        public static string Existe_sobreposicao_de_horarios {
            get {
                return ResourceManager.GetString("Existe_sobreposicao_de_horarios", resourceCulture);
            }
        }
        
        public static string Existe_sobreposicao_horaios_periodos {
            get {
                return ResourceManager.GetString("Existe_sobreposicao_horaios_periodos", resourceCulture);
            }
        }
        
        public static string Existe_um_erro_na_ordenaçao {
            get {
                return ResourceManager.GetString("Existe_um_erro_na_ordenaçao", resourceCulture);
            }
        }
        
        public static string Existe_um_posto_neste_armazem {
            get {
                return ResourceManager.GetString("Existe_um_posto_neste_armazem", resourceCulture);
            }
        }
        
        public static string ExisteConflitoAcessoPedidoCartaoPorDiferentesPostos {
            get {
                return ResourceManager.GetString("ExisteConflitoAcessoPedidoCartaoPorDiferentesPostos", resourceCulture);
            }
        }
        
        public static string Existem_configuracoes_activas {
            get {
                return ResourceManager.GetString("Existem_configuracoes_activas", resourceCulture);
            }
        }
        
        /// <summary>
        /// ExistemDadosPorSalvar_SalvarAntesFechar_ further down starts with the same words in
        /// camel case and has a longer tail. It is a separate key, and this getter never reads it.
        /// </summary>
        public static string Existem_dados_por_salvar {
            get {
                return ResourceManager.GetString("Existem_dados_por_salvar", resourceCulture);
            }
        }
        
        /// <summary>
        /// ExistemDocumentosPosteriores further down is a different key from this one, so the two
        /// can hold different text and are read independently.
        /// </summary>
        public static string Existem_documentos_com_data_superior {
            get {
                return ResourceManager.GetString("Existem_documentos_com_data_superior", resourceCulture);
            }
        }
        
        public static string Existem_horarios_associados {
            get {
                return ResourceManager.GetString("Existem_horarios_associados", resourceCulture);
            }
        }
        
        public static string Existem_linhas_de_dados_com_mais_informacoes_que_as_pedidas_ {
            get {
                return ResourceManager.GetString("Existem_linhas_de_dados_com_mais_informacoes_que_as_pedidas_", resourceCulture);
            }
        }
        
        public static string Existem_linhas_sem_n_processo {
            get {
                return ResourceManager.GetString("Existem_linhas_sem_n_processo", resourceCulture);
            }
        }
        
        public static string Existem_marcacoes {
            get {
                return ResourceManager.GetString("Existem_marcacoes", resourceCulture);
            }
        }
        
        public static string Existem_movimentos_ao_cliente {
            get {
                return ResourceManager.GetString("Existem_movimentos_ao_cliente", resourceCulture);
            }
        }
        
        public static string Existem_notas_sem_os_campos_obrigatorios_preenchidos_ {
            get {
                return ResourceManager.GetString("Existem_notas_sem_os_campos_obrigatorios_preenchidos_", resourceCulture);
            }
        }
        
        public static string Existem_pagamentos_associados {
            get {
                return ResourceManager.GetString("Existem_pagamentos_associados", resourceCulture);
            }
        }
        
        public static string Existem_placas_ativas {
            get {
                return ResourceManager.GetString("Existem_placas_ativas", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two Existem_problemas_config_export_ keys differ only in their middle segment,
        /// "acessos" versus "util". Each getter asks only for its own.
        /// </summary>
        public static string Existem_problemas_config_export_acessos_temporeal {
            get {
                return ResourceManager.GetString("Existem_problemas_config_export_acessos_temporeal", resourceCulture);
            }
        }
        
        public static string Existem_problemas_config_export_util_temporeal {
            get {
                return ResourceManager.GetString("Existem_problemas_config_export_util_temporeal", resourceCulture);
            }
        }
        
        public static string Existem_produtos_sem_os_campos_obrigatorios_preenchidos_ {
            get {
                return ResourceManager.GetString("Existem_produtos_sem_os_campos_obrigatorios_preenchidos_", resourceCulture);
            }
        }
        
        public static string Existem_quantidades_negativas_no_documento {
            get {
                return ResourceManager.GetString("Existem_quantidades_negativas_no_documento", resourceCulture);
            }
        }
        
        public static string Existem_utilizadores_associados_a_este_refeitorio {
            get {
                return ResourceManager.GetString("Existem_utilizadores_associados_a_este_refeitorio", resourceCulture);
            }
        }
        
        public static string Existem_utilizadores_invalidos_no_ficheiro {
            get {
                return ResourceManager.GetString("Existem_utilizadores_invalidos_no_ficheiro", resourceCulture);
            }
        }
        
        public static string Existem_utilizadores_sem_os_campos_obrigatorios_preenchidos_ {
            get {
                return ResourceManager.GetString("Existem_utilizadores_sem_os_campos_obrigatorios_preenchidos_", resourceCulture);
            }
        }
        
        public static string ExistemCamposObrigatoriosPorPreencher {
            get {
                return ResourceManager.GetString("ExistemCamposObrigatoriosPorPreencher", resourceCulture);
            }
        }
        
        public static string ExistemDadosPorSalvar_SalvarAntesFechar_ {
            get {
                return ResourceManager.GetString("ExistemDadosPorSalvar_SalvarAntesFechar_", resourceCulture);
            }
        }
        
        public static string ExistemDocumentosPosteriores {
            get {
                return ResourceManager.GetString("ExistemDocumentosPosteriores", resourceCulture);
            }
        }
        
        public static string ExistemDocumentosProcessarSeEncontramEmAberto {
            get {
                return ResourceManager.GetString("ExistemDocumentosProcessarSeEncontramEmAberto", resourceCulture);
            }
        }
        
        public static string ExistemErrosNaoPermitemEfectuarProcessamento {
            get {
                return ResourceManager.GetString("ExistemErrosNaoPermitemEfectuarProcessamento", resourceCulture);
            }
        }
        
        /// <summary>
        /// The two ExistemInscricoesPendentesAtividade_ keys differ only after the underscore. The
        /// lookup treats them as unrelated names.
        /// </summary>
        public static string ExistemInscricoesPendentesAtividade_Continuar_ {
            get {
                return ResourceManager.GetString("ExistemInscricoesPendentesAtividade_Continuar_", resourceCulture);
            }
        }
        
        public static string ExistemInscricoesPendentesAtividade_InscreverNovoUtilizador_ {
            get {
                return ResourceManager.GetString("ExistemInscricoesPendentesAtividade_InscreverNovoUtilizador_", resourceCulture);
            }
        }
        
        public static string ExistemMensagensNovas {
            get {
                return ResourceManager.GetString("ExistemMensagensNovas", resourceCulture);
            }
        }
        
        public static string ExisteUmaatualizacaoDisponivelPretendeAtualiza {
            get {
                return ResourceManager.GetString("ExisteUmaatualizacaoDisponivelPretendeAtualiza", resourceCulture);
            }
        }
        
        public static string ExisteUmErroNaLinha {
            get {
                return ResourceManager.GetString("ExisteUmErroNaLinha", resourceCulture);
            }
        }
        
        public static string ExistiramErrosRealizarProcessamento {
            get {
                return ResourceManager.GetString("ExistiramErrosRealizarProcessamento", resourceCulture);
            }
        }
        
        public static string ExistiramErrosRemoverUtilizadores {
            get {
                return ResourceManager.GetString("ExistiramErrosRemoverUtilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        /// Exmo_sr_sra and ExmoSenhor are two separate keys, and each getter reads only its own.
        /// </summary>
        public static string Exmo_sr_sra {
            get {
                return ResourceManager.GetString("Exmo_sr_sra", resourceCulture);
            }
        }
        
        public static string ExmoSenhor {
            get {
                return ResourceManager.GetString("ExmoSenhor", resourceCulture);
            }
        }
        
        public static string Exportacao {
            get {
                return ResourceManager.GetString("Exportacao", resourceCulture);
            }
        }
        
        /// <summary>
        /// Exportacao_concluida_com_sucesso, Exportacao_efetuada_com_sucesso,
        /// Exportacao_realizada_com_sucesso_ and ExportacaoConcluida are four distinct keys. A
        /// caller gets the entry that belongs to the property it names.
        /// </summary>
        public static string Exportacao_concluida_com_sucesso {
            get {
                return ResourceManager.GetString("Exportacao_concluida_com_sucesso", resourceCulture);
            }
        }
        
        public static string Exportacao_de_alunos {
            get {
                return ResourceManager.GetString("Exportacao_de_alunos", resourceCulture);
            }
        }
        
        public static string Exportacao_de_cartoes {
            get {
                return ResourceManager.GetString("Exportacao_de_cartoes", resourceCulture);
            }
        }
        
        public static string Exportacao_de_ponto_ {
            get {
                return ResourceManager.GetString("Exportacao_de_ponto_", resourceCulture);
            }
        }
        
        public static string Exportacao_de_saldos {
            get {
                return ResourceManager.GetString("Exportacao_de_saldos", resourceCulture);
            }
        }
        
        public static string Exportacao_efetuada_com_sucesso {
            get {
                return ResourceManager.GetString("Exportacao_efetuada_com_sucesso", resourceCulture);
            }
        }
        
        /// <summary>
        /// Getters in this part are not in strict alphabetical order; this one comes before
        /// Exportacao_generica. Order has no effect, because each getter is found by its property
        /// name and each entry by its literal.
        /// </summary>
        public static string Exportacao_tordelio {
            get {
                return ResourceManager.GetString("Exportacao_tordelio", resourceCulture);
            }
        }
        
        public static string Exportacao_generica {
            get {
                return ResourceManager.GetString("Exportacao_generica", resourceCulture);
            }
        }
        
        public static string Exportacao_realizada_com_sucesso_ {
            get {
                return ResourceManager.GetString("Exportacao_realizada_com_sucesso_", resourceCulture);
            }
        }
        
        public static string ExportacaoAutomatica {
            get {
                return ResourceManager.GetString("ExportacaoAutomatica", resourceCulture);
            }
        }
        
        public static string ExportacaoConcluida {
            get {
                return ResourceManager.GetString("ExportacaoConcluida", resourceCulture);
            }
        }
        
        public static string ExportacaoDeFotografiasDeUtilizadores {
            get {
                return ResourceManager.GetString("ExportacaoDeFotografiasDeUtilizadores", resourceCulture);
            }
        }
        
        public static string ExportacaoFotografiasDe {
            get {
                return ResourceManager.GetString("ExportacaoFotografiasDe", resourceCulture);
            }
        }
        
        /// <summary>
        /// ExportacaoParaNavision and Exportar_para_navision differ in word form, separators and
        /// letter case, so they are separate keys.
        /// </summary>
        public static string ExportacaoParaNavision {
            get {
                return ResourceManager.GetString("ExportacaoParaNavision", resourceCulture);
            }
        }
        
        public static string ExportacaoUtilizadores {
            get {
                return ResourceManager.GetString("ExportacaoUtilizadores", resourceCulture);
            }
        }
        
        public static string Exportacoes {
            get {
                return ResourceManager.GetString("Exportacoes", resourceCulture);
            }
        }
        
        public static string Exportar {
            get {
                return ResourceManager.GetString("Exportar", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digits at the end are part of the key and must stay in the literal exactly as
        /// written.
        /// </summary>
        public static string Exportar_acessos_tempoReal2000 {
            get {
                return ResourceManager.GetString("Exportar_acessos_tempoReal2000", resourceCulture);
            }
        }
        
        public static string Exportar_centro_custo_classificacao_ {
            get {
                return ResourceManager.GetString("Exportar_centro_custo_classificacao_", resourceCulture);
            }
        }
        
        public static string Exportar_centro_de_custo_ {
            get {
                return ResourceManager.GetString("Exportar_centro_de_custo_", resourceCulture);
            }
        }
        
        public static string Exportar_documento_ {
            get {
                return ResourceManager.GetString("Exportar_documento_", resourceCulture);
            }
        }
        
        public static string Exportar_documento_linha_ {
            get {
                return ResourceManager.GetString("Exportar_documento_linha_", resourceCulture);
            }
        }
        
        public static string Exportar_ficheiro_csv {
            get {
                return ResourceManager.GetString("Exportar_ficheiro_csv", resourceCulture);
            }
        }
        
        public static string Exportar_para_navision {
            get {
                return ResourceManager.GetString("Exportar_para_navision", resourceCulture);
            }
        }
        
        public static string Exportar_produto_ {
            get {
                return ResourceManager.GetString("Exportar_produto_", resourceCulture);
            }
        }
        
        public static string Exportar_relatorio {
            get {
                return ResourceManager.GetString("Exportar_relatorio", resourceCulture);
            }
        }
        
        public static string Exportar_utilizador_ {
            get {
                return ResourceManager.GetString("Exportar_utilizador_", resourceCulture);
            }
        }
        
        public static string ExportarClientes {
            get {
                return ResourceManager.GetString("ExportarClientes", resourceCulture);
            }
        }
        
        public static string ExportarFicheiro {
            get {
                return ResourceManager.GetString("ExportarFicheiro", resourceCulture);
            }
        }
        
        public static string ExportarPedido {
            get {
                return ResourceManager.GetString("ExportarPedido", resourceCulture);
            }
        }
        
        public static string ExportarReferencias {
            get {
                return ResourceManager.GetString("ExportarReferencias", resourceCulture);
            }
        }
        
        public static string Extenso {
            get {
                return ResourceManager.GetString("Extenso", resourceCulture);
            }
        }
        
        public static string Externo {
            get {
                return ResourceManager.GetString("Externo", resourceCulture);
            }
        }
        
        public static string Extra {
            get {
                return ResourceManager.GetString("Extra", resourceCulture);
            }
        }
        
        /// <summary>
        /// Extracto, Extractodeconta and Extractos are spelled with "ct", while ExtratoCaixa is
        /// spelled without the "c". All four are independent keys.
        /// </summary>
        public static string Extracto {
            get {
                return ResourceManager.GetString("Extracto", resourceCulture);
            }
        }
        
        public static string Extractodeconta {
            get {
                return ResourceManager.GetString("Extractodeconta", resourceCulture);
            }
        }
        
        public static string Extractos {
            get {
                return ResourceManager.GetString("Extractos", resourceCulture);
            }
        }
        
        public static string ExtratoCaixa {
            get {
                return ResourceManager.GetString("ExtratoCaixa", resourceCulture);
            }
        }
        
        /// <summary>
        /// ExUtilizadores follows ExtratoCaixa here, but its position among the getters has no
        /// effect on the lookup.
        /// </summary>
        public static string ExUtilizadores {
            get {
                return ResourceManager.GetString("ExUtilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        /// F1 reads the entry with key "F1". The getters for F10, F11 and F12 come before F2 in
        /// this part, which changes nothing, because each reads by its own literal.
        /// </summary>
        public static string F1 {
            get {
                return ResourceManager.GetString("F1", resourceCulture);
            }
        }
        
        public static string F10 {
            get {
                return ResourceManager.GetString("F10", resourceCulture);
            }
        }
        
        public static string F11 {
            get {
                return ResourceManager.GetString("F11", resourceCulture);
            }
        }
        
        public static string F12 {
            get {
                return ResourceManager.GetString("F12", resourceCulture);
            }
        }
        
        public static string F2 {
            get {
                return ResourceManager.GetString("F2", resourceCulture);
            }
        }
        
        public static string F3 {
            get {
                return ResourceManager.GetString("F3", resourceCulture);
            }
        }
        
        /// <summary>
        /// These keys begin with "F3M" but are separate from F3. Reading F3 never returns one of
        /// these entries, and reading one of these never returns the F3 entry.
        /// </summary>
        public static string F3MCaminhoExportacao {
            get {
                return ResourceManager.GetString("F3MCaminhoExportacao", resourceCulture);
            }
        }
        
        public static string F3MCodigoDescritivo {
            get {
                return ResourceManager.GetString("F3MCodigoDescritivo", resourceCulture);
            }
        }
        
        public static string F3MCodigoDiario {
            get {
                return ResourceManager.GetString("F3MCodigoDiario", resourceCulture);
            }
        }
        
        /// <summary>
        /// F3MInstituicaoDestino completes the four F3M keys, each fetched independently like every
        /// other getter here.
        /// </summary>
        public static string F3MInstituicaoDestino {
            get {
                return ResourceManager.GetString("F3MInstituicaoDestino", resourceCulture);
            }
        }
        
        public static string F4 {
            get {
                return ResourceManager.GetString("F4", resourceCulture);
            }
        }
        
        public static string F5 {
            get {
                return ResourceManager.GetString("F5", resourceCulture);
            }
        }
        
        public static string F6 {
            get {
                return ResourceManager.GetString("F6", resourceCulture);
            }
        }
        
        public static string F7 {
            get {
                return ResourceManager.GetString("F7", resourceCulture);
            }
        }
        
        public static string F8 {
            get {
                return ResourceManager.GetString("F8", resourceCulture);
            }
        }
        
        /// <summary>
        /// F9 closes this part of the class. Another entry is exposed the same way: a get-only
        /// static property whose literal matches the entry's name.
        /// </summary>
        public static string F9 {
            get {
                return ResourceManager.GetString("F9", resourceCulture);
            }
        }
    }
}
