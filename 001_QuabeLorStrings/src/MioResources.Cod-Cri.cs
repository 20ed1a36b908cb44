/*
 * Exposes localized text entries as read-only static string properties of MioResources, roughly in
 * alphabetical order from CodPostal to CriarAutoConsumo. Each getter here does the same single
 * step: it calls ResourceManager.GetString with a fixed key and the shared resourceCulture, and
 * returns the result unchanged. Each key literal is spelled exactly like its property name,
 * including underscores, letter case and accented letters. Nothing is cached in this block, so
 * every read runs a fresh lookup, and the value of resourceCulture at that moment decides which
 * text comes back.
 */
namespace QuabeLor.Strings {
    using System;
    


    public partial class MioResources {
        
        /// <summary>
        /// Static with only a getter, so callers read it as MioResources.CodPostal and can never
        /// assign text through it. The returned string comes only from the resource lookup below.
        /// </summary>
        public static string CodPostal {
            get {
                // The literal "CodPostal" must stay identical to the resource entry name. Renaming
                // the property alone leaves this getter on the old key. Changing only the literal
                // silently points the property at whatever entry carries the new name.
                return ResourceManager.GetString("CodPostal", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscore in Coloque_o is part of the key. A spaced or camel-cased variant would be
        /// a different entry, not another spelling of this one.
        /// </summary>
        public static string Coloque_o {
            get {
                return ResourceManager.GetString("Coloque_o", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like its neighbours, this getter reads resourceCulture at call time. If the culture is
        /// switched between two reads, the second read returns the text for the new culture.
        /// </summary>
        public static string ColoquePrimeiroDedoLeitor {
            get {
                return ResourceManager.GetString("ColoquePrimeiroDedoLeitor", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing underscore belongs to both the identifier and the key, so the lookup asks
        /// for "ColunaPesquisa_", never "ColunaPesquisa". Dropping the underscore in either place
        /// breaks the match with the resource entry.
        /// </summary>
        public static string ColunaPesquisa_ {
            get {
                return ResourceManager.GetString("ColunaPesquisa_", resourceCulture);
            }
        }
        
        /// <summary>
        /// A lookup runs on every read. A caller that reads this property once per row over 1,000
        /// rows performs 1,000 lookups unless it keeps the string in a local first.
        /// </summary>
        public static string ComandoSemAcaoAssociada {
            get {
                return ResourceManager.GetString("ComandoSemAcaoAssociada", resourceCulture);
            }
        }
        
        /// <summary>
        /// ComCartao and ComID, the next property, are independent keys. Neither is built from a
        /// shared prefix, so editing one entry's text leaves the other unchanged.
        /// </summary>
        public static string ComCartao {
            get {
                return ResourceManager.GetString("ComCartao", resourceCulture);
            }
        }
        
        public static string ComID {
            get {
                return ResourceManager.GetString("ComID", resourceCulture);
            }
        }
        
        /// <summary>
        /// Comparticipacoes and Comparticipado differ only in their endings but are separate
        /// entries. Choosing the wrong property returns the other entry's text, with no error.
        /// </summary>
        public static string Comparticipacoes {
            get {
                return ResourceManager.GetString("Comparticipacoes", resourceCulture);
            }
        }
        
        public static string Comparticipado {
            get {
                return ResourceManager.GetString("Comparticipado", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is the whole compound name "ComplementeEntradaDeStock". Partial names such as
        /// "EntradaDeStock" do not resolve to this entry.
        /// </summary>
        public static string ComplementeEntradaDeStock {
            get {
                return ResourceManager.GetString("ComplementeEntradaDeStock", resourceCulture);
            }
        }
        
        public static string Completo {
            get {
                return ResourceManager.GetString("Completo", resourceCulture);
            }
        }
        
        public static string Componente {
            get {
                return ResourceManager.GetString("Componente", resourceCulture);
            }
        }
        
        public static string Componentes {
            get {
                return ResourceManager.GetString("Componentes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Composto, Compra and Compras, the latter two just below, are each looked up by their own
        /// exact literal. Singular and plural forms therefore need separate entries in the resource
        /// data.
        /// </summary>
        public static string Composto {
            get {
                return ResourceManager.GetString("Composto", resourceCulture);
            }
        }
        
        public static string Compra {
            get {
                return ResourceManager.GetString("Compra", resourceCulture);
            }
        }
        
        /// <summary>
        /// Compra_de_mercadorias uses underscores while Compras uses none. Both are looked up
        /// exactly as written, so the separator style of each name is part of its key.
        /// </summary>
        public static string Compra_de_mercadorias {
            get {
                return ResourceManager.GetString("Compra_de_mercadorias", resourceCulture);
            }
        }
        
        /// <summary>
        /// Compra_refeicao_multa and CompraRefeicao, two properties below, are different keys
        /// despite sharing words. The first has underscores and an extra word, so each needs its
        /// own resource entry.
        /// </summary>
        public static string Compra_refeicao_multa {
            get {
                return ResourceManager.GetString("Compra_refeicao_multa", resourceCulture);
            }
        }
        
        public static string CompraRefeicao {
            get {
                return ResourceManager.GetString("CompraRefeicao", resourceCulture);
            }
        }
        
        public static string Compras {
            get {
                return ResourceManager.GetString("Compras", resourceCulture);
            }
        }
        
        /// <summary>
        /// ComprasAutorizadas is looked up whole. It does not fall back to Compras if its own entry
        /// is absent, because the getter passes only this one key.
        /// </summary>
        public static string ComprasAutorizadas {
            get {
                return ResourceManager.GetString("ComprasAutorizadas", resourceCulture);
            }
        }
        
        /// <summary>
        /// ComSucesso is a separate key from the longer names that contain it, such as
        /// ContaCriadaComSucesso and CriadoComSucesso further down. Each of those does its own
        /// lookup.
        /// </summary>
        public static string ComSucesso {
            get {
                return ResourceManager.GetString("ComSucesso", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled exactly as the identifier, "ComsumodeSenhasdeProdutos". The resource
        /// entry must carry that same spelling, character for character, for the lookup to match.
        /// </summary>
        public static string ComsumodeSenhasdeProdutos {
            get {
                return ResourceManager.GetString("ComsumodeSenhasdeProdutos", resourceCulture);
            }
        }
        
        /// <summary>
        /// ComunicacaoAnualFacturas, ComunicacaoEntreDatasFacturas and ComunicacaoMensalFacturas
        /// are three unrelated literals. Adding another period variant means adding both a property
        /// and an entry, since no key is composed at run time.
        /// </summary>
        public static string ComunicacaoAnualFacturas {
            get {
                return ResourceManager.GetString("ComunicacaoAnualFacturas", resourceCulture);
            }
        }
        
        public static string ComunicacaoEntreDatasFacturas {
            get {
                return ResourceManager.GetString("ComunicacaoEntreDatasFacturas", resourceCulture);
            }
        }
        
        public static string ComunicacaoMensalFacturas {
            get {
                return ResourceManager.GetString("ComunicacaoMensalFacturas", resourceCulture);
            }
        }
        
        /// <summary>
        /// Comunicacoes and Comunicado are separate keys. The plural form is not derived from the
        /// singular.
        /// </summary>
        public static string Comunicacoes {
            get {
                return ResourceManager.GetString("Comunicacoes", resourceCulture);
            }
        }
        
        public static string Comunicado {
            get {
                return ResourceManager.GetString("Comunicado", resourceCulture);
            }
        }
        
        /// <summary>
        /// Concelho and Concelhos are separate entries. Each getter passes its own literal, so
        /// plural text is never produced from the singular.
        /// </summary>
        public static string Concelho {
            get {
                return ResourceManager.GetString("Concelho", resourceCulture);
            }
        }
        
        public static string Concelhos {
            get {
                return ResourceManager.GetString("Concelhos", resourceCulture);
            }
        }
        
        /// <summary>
        /// Concluida and Concluido differ only in their final letter. Each maps to its own entry,
        /// and swapping them returns the other text silently.
        /// </summary>
        public static string Concluida {
            get {
                return ResourceManager.GetString("Concluida", resourceCulture);
            }
        }
        
        public static string Concluido {
            get {
                return ResourceManager.GetString("Concluido", resourceCulture);
            }
        }
        
        /// <summary>
        /// Concluir and Conclusao are separate keys that share only a stem. Neither lookup depends
        /// on the other.
        /// </summary>
        public static string Concluir {
            get {
                return ResourceManager.GetString("Concluir", resourceCulture);
            }
        }
        
        public static string Conclusao {
            get {
                return ResourceManager.GetString("Conclusao", resourceCulture);
            }
        }
        
        /// <summary>
        /// CondicaoPagamento is the singular form and CondicoesPagamento the plural. Both follow
        /// the same pattern of a fixed literal plus resourceCulture.
        /// </summary>
        public static string CondicaoPagamento {
            get {
                return ResourceManager.GetString("CondicaoPagamento", resourceCulture);
            }
        }
        
        public static string CondicoesPagamento {
            get {
                return ResourceManager.GetString("CondicoesPagamento", resourceCulture);
            }
        }
        
        /// <summary>
        /// Config, Configuracao and Configuracoes are three distinct keys. Code that needs a
        /// particular form must read that exact property, because no getter here maps between them.
        /// </summary>
        public static string Config {
            get {
                return ResourceManager.GetString("Config", resourceCulture);
            }
        }
        
        /// <summary>
        /// Config_impressora keeps lower case after the underscore, and the key carries that case
        /// exactly as the identifier does.
        /// </summary>
        public static string Config_impressora {
            get {
                return ResourceManager.GetString("Config_impressora", resourceCulture);
            }
        }
        
        /// <summary>
        /// Config_Parametros and ConfiguracaoParametros, further down, are separate properties and
        /// separate keys. Editing the text of one entry leaves the other untouched.
        /// </summary>
        public static string Config_Parametros {
            get {
                return ResourceManager.GetString("Config_Parametros", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing underscore is kept in the literal "ConfigSerie_". The entry name in the
        /// resource data must end with the underscore too.
        /// </summary>
        public static string ConfigSerie_ {
            get {
                return ResourceManager.GetString("ConfigSerie_", resourceCulture);
            }
        }
        
        public static string Configuracao {
            get {
                return ResourceManager.GetString("Configuracao", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key mixes two underscores with the rest of the name. All of it,
        /// "Configuracao_Multas_Faturacao", is matched as one literal.
        /// </summary>
        public static string Configuracao_Multas_Faturacao {
            get {
                return ResourceManager.GetString("Configuracao_Multas_Faturacao", resourceCulture);
            }
        }
        
        public static string ConfiguracaoAtividades {
            get {
                return ResourceManager.GetString("ConfiguracaoAtividades", resourceCulture);
            }
        }
        
        public static string ConfiguracaoEventos {
            get {
                return ResourceManager.GetString("ConfiguracaoEventos", resourceCulture);
            }
        }
        
        /// <summary>
        /// ConfiguracaoParametros is one of several Configuracao-prefixed keys. Each does its own
        /// lookup, and none falls back to plain Configuracao.
        /// </summary>
        public static string ConfiguracaoParametros {
            get {
                return ResourceManager.GetString("ConfiguracaoParametros", resourceCulture);
            }
        }
        
        public static string ConfiguracaoPisos {
            get {
                return ResourceManager.GetString("ConfiguracaoPisos", resourceCulture);
            }
        }
        
        public static string ConfiguracaoProcessamentosContabilisticos {
            get {
                return ResourceManager.GetString("ConfiguracaoProcessamentosContabilisticos", resourceCulture);
            }
        }
        
        public static string ConfiguracaoRegisto {
            get {
                return ResourceManager.GetString("ConfiguracaoRegisto", resourceCulture);
            }
        }
        
        public static string ConfiguracaoServico {
            get {
                return ResourceManager.GetString("ConfiguracaoServico", resourceCulture);
            }
        }
        
        /// <summary>
        /// Configuracoes and ConfiguracoesRegionais are separate entries. The longer name does not
        /// reuse the shorter one's text.
        /// </summary>
        public static string Configuracoes {
            get {
                return ResourceManager.GetString("Configuracoes", resourceCulture);
            }
        }
        
        public static string ConfiguracoesRegionais {
            get {
                return ResourceManager.GetString("ConfiguracoesRegionais", resourceCulture);
            }
        }
        
        /// <summary>
        /// Configurar, ConfigurarConta and ConfigurarContas are matched exactly. The last two
        /// differ only in a trailing s, so each needs its own entry.
        /// </summary>
        public static string Configurar {
            get {
                return ResourceManager.GetString("Configurar", resourceCulture);
            }
        }
        
        public static string ConfigurarConta {
            get {
                return ResourceManager.GetString("ConfigurarConta", resourceCulture);
            }
        }
        
        public static string ConfigurarContas {
            get {
                return ResourceManager.GetString("ConfigurarContas", resourceCulture);
            }
        }
        
        public static string ConfigurarHorarios {
            get {
                return ResourceManager.GetString("ConfigurarHorarios", resourceCulture);
            }
        }
        
        /// <summary>
        /// The upper-case run inside this name is copied unchanged into the key. The resource entry
        /// must use the same casing to be the one found.
        /// </summary>
        public static string ConfigurarRelacaoEscaloesSIGEWINGA {
            get {
                return ResourceManager.GetString("ConfigurarRelacaoEscaloesSIGEWINGA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Confirmacao, ConfirmacaoEntrega and Confirmado are independent lookups. A change to one
        /// entry's text does not affect the others.
        /// </summary>
        public static string Confirmacao {
            get {
                return ResourceManager.GetString("Confirmacao", resourceCulture);
            }
        }
        
        public static string ConfirmacaoEntrega {
            get {
                return ResourceManager.GetString("ConfirmacaoEntrega", resourceCulture);
            }
        }
        
        public static string Confirmado {
            get {
                return ResourceManager.GetString("Confirmado", resourceCulture);
            }
        }
        
        /// <summary>
        /// ConfirmaEliminarAtividade, like the other Confirma-prefixed names below, is looked up
        /// under its full name. No text is assembled from the prefix.
        /// </summary>
        public static string ConfirmaEliminarAtividade {
            get {
                return ResourceManager.GetString("ConfirmaEliminarAtividade", resourceCulture);
            }
        }
        
        public static string ConfirmaLeitura {
            get {
                return ResourceManager.GetString("ConfirmaLeitura", resourceCulture);
            }
        }
        
        public static string Confirmar {
            get {
                return ResourceManager.GetString("Confirmar", resourceCulture);
            }
        }
        
        /// <summary>
        /// ConfirmaRetornoTotalSaldo and Confirmar sit next to each other in order but share no
        /// lookup. Each passes its own literal.
        /// </summary>
        public static string ConfirmaRetornoTotalSaldo {
            get {
                return ResourceManager.GetString("ConfirmaRetornoTotalSaldo", resourceCulture);
            }
        }
        
        public static string ConfirmarOpcoes {
            get {
                return ResourceManager.GetString("ConfirmarOpcoes", resourceCulture);
            }
        }
        
        /// <summary>
        /// As with every getter here, the value is resolved for resourceCulture at the moment of
        /// reading, not once when the class first loads.
        /// </summary>
        public static string ConfirmarVersaoBD {
            get {
                return ResourceManager.GetString("ConfirmarVersaoBD", resourceCulture);
            }
        }
        
        /// <summary>
        /// The plural phrase is one key, "ConjuntosDeUtilizadores", and it is looked up as a whole.
        /// </summary>
        public static string ConjuntosDeUtilizadores {
            get {
                return ResourceManager.GetString("ConjuntosDeUtilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        /// ConnectionError is read through the same localized lookup as ordinary labels. Its text
        /// therefore follows resourceCulture like the rest.
        /// </summary>
        public static string ConnectionError {
            get {
                return ResourceManager.GetString("ConnectionError", resourceCulture);
            }
        }
        
        /// <summary>
        /// Although named like a connection setting, this property passes resourceCulture to
        /// GetString exactly as the labels do. Whatever text the entry holds for the current
        /// culture is what callers receive.
        /// </summary>
        public static string ConnectionStringImportacao {
            get {
                return ResourceManager.GetString("ConnectionStringImportacao", resourceCulture);
            }
        }
        
        /// <summary>
        /// ConnectionStringParaBDTordeLio is its own literal. It is not derived from
        /// ConnectionStringImportacao or any other Connection-prefixed key.
        /// </summary>
        public static string ConnectionStringParaBDTordeLio {
            get {
                return ResourceManager.GetString("ConnectionStringParaBDTordeLio", resourceCulture);
            }
        }
        
        /// <summary>
        /// The upper-case part of this name is kept in the key exactly as written.
        /// </summary>
        public static string ConnectionStringParaBDSIGEExport {
            get {
                return ResourceManager.GetString("ConnectionStringParaBDSIGEExport", resourceCulture);
            }
        }
        
        /// <summary>
        /// The digits in ConnectionStringParaBDTR2000 are part of the key string. The resource
        /// entry name must contain them in the same place.
        /// </summary>
        public static string ConnectionStringParaBDTR2000 {
            get {
                return ResourceManager.GetString("ConnectionStringParaBDTR2000", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal keeps the trailing underscore, so the lookup is for "Conservatoria_" and not
        /// for the name without it.
        /// </summary>
        public static string Conservatoria_ {
            get {
                return ResourceManager.GetString("Conservatoria_", resourceCulture);
            }
        }
        
        public static string ConstrucaoRelatorios {
            get {
                return ResourceManager.GetString("ConstrucaoRelatorios", resourceCulture);
            }
        }
        
        public static string Consulta {
            get {
                return ResourceManager.GetString("Consulta", resourceCulture);
            }
        }
        
        /// <summary>
        /// ConsultaAcessos and ConsultarAcessos, a few properties below, differ by one letter and
        /// are separate keys. Reading the wrong one returns the other entry's text.
        /// </summary>
        public static string ConsultaAcessos {
            get {
                return ResourceManager.GetString("ConsultaAcessos", resourceCulture);
            }
        }
        
        public static string ConsultaDeSaldo {
            get {
                return ResourceManager.GetString("ConsultaDeSaldo", resourceCulture);
            }
        }
        
        /// <summary>
        /// ConsultaHorarios and ConsultaPorDias are independent literals. Each carries its own
        /// resource entry.
        /// </summary>
        public static string ConsultaHorarios {
            get {
                return ResourceManager.GetString("ConsultaHorarios", resourceCulture);
            }
        }
        
        public static string ConsultaPorDias {
            get {
                return ResourceManager.GetString("ConsultaPorDias", resourceCulture);
            }
        }
        
        public static string Consultar {
            get {
                return ResourceManager.GetString("Consultar", resourceCulture);
            }
        }
        
        public static string ConsultarAcessos {
            get {
                return ResourceManager.GetString("ConsultarAcessos", resourceCulture);
            }
        }
        
        /// <summary>
        /// ConsultaRefeicoes and ConsultarRefeicoes, further down, are two distinct keys with
        /// near-identical names. Each getter passes only its own literal.
        /// </summary>
        public static string ConsultaRefeicoes {
            get {
                return ResourceManager.GetString("ConsultaRefeicoes", resourceCulture);
            }
        }
        
        /// <summary>
        /// ConsultarEstatisticasRefeicoes is matched as a whole. It does not reuse the text of
        /// ConsultarRefeicoes or ConsultaRefeicoes.
        /// </summary>
        public static string ConsultarEstatisticasRefeicoes {
            get {
                return ResourceManager.GetString("ConsultarEstatisticasRefeicoes", resourceCulture);
            }
        }
        
        public static string ConsultarMovimentos {
            get {
                return ResourceManager.GetString("ConsultarMovimentos", resourceCulture);
            }
        }
        
        public static string ConsultarProximasRefeicoes {
            get {
                return ResourceManager.GetString("ConsultarProximasRefeicoes", resourceCulture);
            }
        }
        
        public static string ConsultarRefeicoes {
            get {
                return ResourceManager.GetString("ConsultarRefeicoes", resourceCulture);
            }
        }
        
        public static string ConsultarSaldo {
            get {
                return ResourceManager.GetString("ConsultarSaldo", resourceCulture);
            }
        }
        
        /// <summary>
        /// The case pattern in the literal "ConsulteOEcraDoTPA", including the run of capitals at
        /// the end, must match the entry name.
        /// </summary>
        public static string ConsulteOEcraDoTPA {
            get {
                return ResourceManager.GetString("ConsulteOEcraDoTPA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Consumida and Consumidas differ only in a trailing s and are looked up separately.
        /// </summary>
        public static string Consumida {
            get {
                return ResourceManager.GetString("Consumida", resourceCulture);
            }
        }
        
        public static string Consumidas {
            get {
                return ResourceManager.GetString("Consumidas", resourceCulture);
            }
        }
        
        public static string Consumir {
            get {
                return ResourceManager.GetString("Consumir", resourceCulture);
            }
        }
        
        /// <summary>
        /// Consumir_selecionadas and Consumir_todas, the next property, are two underscore keys
        /// that share the prefix Consumir. Each is a separate entry from plain Consumir.
        /// </summary>
        public static string Consumir_selecionadas {
            get {
                return ResourceManager.GetString("Consumir_selecionadas", resourceCulture);
            }
        }
        
        public static string Consumir_todas {
            get {
                return ResourceManager.GetString("Consumir_todas", resourceCulture);
            }
        }
        
        public static string ConsumirRefeicoes {
            get {
                return ResourceManager.GetString("ConsumirRefeicoes", resourceCulture);
            }
        }
        
        public static string Consumo {
            get {
                return ResourceManager.GetString("Consumo", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lookup uses the complete underscore key "Consumo_de_multiplas_refeicoes". A shorter
        /// Consumo key does not stand in for it.
        /// </summary>
        public static string Consumo_de_multiplas_refeicoes {
            get {
                return ResourceManager.GetString("Consumo_de_multiplas_refeicoes", resourceCulture);
            }
        }
        
        /// <summary>
        /// Consumo_sem_cartao uses underscores, while ConsumoMenu, the next property, uses camel
        /// case. Each name is copied verbatim into its key.
        /// </summary>
        public static string Consumo_sem_cartao {
            get {
                return ResourceManager.GetString("Consumo_sem_cartao", resourceCulture);
            }
        }
        
        public static string ConsumoMenu {
            get {
                return ResourceManager.GetString("ConsumoMenu", resourceCulture);
            }
        }
        
        /// <summary>
        /// Consumos_insuficientes is its own entry. It is not built from Consumo or from any count.
        /// </summary>
        public static string Consumos_insuficientes {
            get {
                return ResourceManager.GetString("Consumos_insuficientes", resourceCulture);
            }
        }
        
        public static string ConsumoSemMarcacaoParaFacturacao {
            get {
                return ResourceManager.GetString("ConsumoSemMarcacaoParaFacturacao", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key "Consumosinternos" keeps the lower-case i exactly as the identifier does.
        /// </summary>
        public static string Consumosinternos {
            get {
                return ResourceManager.GetString("Consumosinternos", resourceCulture);
            }
        }
        
        /// <summary>
        /// Reading Conta runs GetString("Conta", resourceCulture). If resourceCulture changes
        /// between two reads, the second read returns the text for the new culture.
        /// </summary>
        public static string Conta {
            get {
                return ResourceManager.GetString("Conta", resourceCulture);
            }
        }
        
        public static string Conta_de_auto_consumo {
            get {
                return ResourceManager.GetString("Conta_de_auto_consumo", resourceCulture);
            }
        }
        
        /// <summary>
        /// This long key must match the resource entry character for character, including every
        /// underscore and the abbreviation subs.
        /// </summary>
        public static string Conta_de_caixa_carregamentos_subs_nao_atribuida {
            get {
                return ResourceManager.GetString("Conta_de_caixa_carregamentos_subs_nao_atribuida", resourceCulture);
            }
        }
        
        public static string Conta_de_caixa_nao_definida {
            get {
                return ResourceManager.GetString("Conta_de_caixa_nao_definida", resourceCulture);
            }
        }
        
        public static string Conta_de_contrapartida {
            get {
                return ResourceManager.GetString("Conta_de_contrapartida", resourceCulture);
            }
        }
        
        public static string Conta_de_desconto_nao_definida {
            get {
                return ResourceManager.GetString("Conta_de_desconto_nao_definida", resourceCulture);
            }
        }
        
        public static string Conta_de_descontos_financeiros {
            get {
                return ResourceManager.GetString("Conta_de_descontos_financeiros", resourceCulture);
            }
        }
        
        /// <summary>
        /// The whole sentence-like name is a single key, "Conta_de_fecho_nao_esta_configurada",
        /// looked up in one call.
        /// </summary>
        public static string Conta_de_fecho_nao_esta_configurada {
            get {
                return ResourceManager.GetString("Conta_de_fecho_nao_esta_configurada", resourceCulture);
            }
        }
        
        /// <summary>
        /// Conta_de_linhas_de_valor_nao_definida and Conta_linhas_valor, two properties below, are
        /// different keys. Choosing between them picks a different entry.
        /// </summary>
        public static string Conta_de_linhas_de_valor_nao_definida {
            get {
                return ResourceManager.GetString("Conta_de_linhas_de_valor_nao_definida", resourceCulture);
            }
        }
        
        public static string Conta_de_operacao_para_o_fecho_de_caixa {
            get {
                return ResourceManager.GetString("Conta_de_operacao_para_o_fecho_de_caixa", resourceCulture);
            }
        }
        
        public static string Conta_de_resultados_de_vendas {
            get {
                return ResourceManager.GetString("Conta_de_resultados_de_vendas", resourceCulture);
            }
        }
        
        public static string Conta_linhas_valor {
            get {
                return ResourceManager.GetString("Conta_linhas_valor", resourceCulture);
            }
        }
        
        /// <summary>
        /// Conta_max_bioterminal is looked up exactly as written, with lower-case parts after each
        /// underscore.
        /// </summary>
        public static string Conta_max_bioterminal {
            get {
                return ResourceManager.GetString("Conta_max_bioterminal", resourceCulture);
            }
        }
        
        public static string Conta_para_carregamento_de_tubos {
            get {
                return ResourceManager.GetString("Conta_para_carregamento_de_tubos", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the longest Conta-prefixed key in the block. The literal must stay in step with
        /// both the identifier and the resource entry.
        /// </summary>
        public static string Conta_para_carregamento_de_tubos_na_maquina_da_New_Vision {
            get {
                return ResourceManager.GetString("Conta_para_carregamento_de_tubos_na_maquina_da_New_Vision", resourceCulture);
            }
        }
        
        public static string Conta_RegularizacaoCredito {
            get {
                return ResourceManager.GetString("Conta_RegularizacaoCredito", resourceCulture);
            }
        }
        
        /// <summary>
        /// Conta_utilizador, Contas_de_utilizador and ContasUtilizador, further down, are three
        /// separate keys with similar meaning in their names. Each returns only its own entry's
        /// text.
        /// </summary>
        public static string Conta_utilizador {
            get {
                return ResourceManager.GetString("Conta_utilizador", resourceCulture);
            }
        }
        
        public static string ContaAdiantamentosUtilizadores {
            get {
                return ResourceManager.GetString("ContaAdiantamentosUtilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        /// ContaAnalitica, ContasAnalitica and ContabilidadeAnalitica, further down, are distinct
        /// keys. Nothing maps one to another.
        /// </summary>
        public static string ContaAnalitica {
            get {
                return ResourceManager.GetString("ContaAnalitica", resourceCulture);
            }
        }
        
        public static string ContaBancaria {
            get {
                return ResourceManager.GetString("ContaBancaria", resourceCulture);
            }
        }
        
        public static string ContaBanco {
            get {
                return ResourceManager.GetString("ContaBanco", resourceCulture);
            }
        }
        
        public static string Contabilidade {
            get {
                return ResourceManager.GetString("Contabilidade", resourceCulture);
            }
        }
        
        public static string ContabilidadeAnalitica {
            get {
                return ResourceManager.GetString("ContabilidadeAnalitica", resourceCulture);
            }
        }
        
        /// <summary>
        /// ContabilidadeProcessamento, ContabilidadeProcessamentoConfig and
        /// ContabilidadeProcessamentoContaConfig each pass their own full literal. Adding a suffix
        /// to a name therefore creates a new key.
        /// </summary>
        public static string ContabilidadeProcessamento {
            get {
                return ResourceManager.GetString("ContabilidadeProcessamento", resourceCulture);
            }
        }
        
        public static string ContabilidadeProcessamentoConfig {
            get {
                return ResourceManager.GetString("ContabilidadeProcessamentoConfig", resourceCulture);
            }
        }
        
        public static string ContabilidadeProcessamentoContaConfig {
            get {
                return ResourceManager.GetString("ContabilidadeProcessamentoContaConfig", resourceCulture);
            }
        }
        
        public static string ContaCaixa {
            get {
                return ResourceManager.GetString("ContaCaixa", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing underscore is part of the key "ContaCaixaDestino_". The same holds for
        /// ContaCaixaOrigem_ in the next property.
        /// </summary>
        public static string ContaCaixaDestino_ {
            get {
                return ResourceManager.GetString("ContaCaixaDestino_", resourceCulture);
            }
        }
        
        public static string ContaCaixaOrigem_ {
            get {
                return ResourceManager.GetString("ContaCaixaOrigem_", resourceCulture);
            }
        }
        
        public static string ContaClientePublico {
            get {
                return ResourceManager.GetString("ContaClientePublico", resourceCulture);
            }
        }
        
        /// <summary>
        /// Contacorrente is written with a lower-case c in the middle. C# identifiers are
        /// case-sensitive, so Contacorrente and ContaCorrentePontos, the next property, are
        /// unrelated members with unrelated keys.
        /// </summary>
        public static string Contacorrente {
            get {
                return ResourceManager.GetString("Contacorrente", resourceCulture);
            }
        }
        
        public static string ContaCorrentePontos {
            get {
                return ResourceManager.GetString("ContaCorrentePontos", resourceCulture);
            }
        }
        
        /// <summary>
        /// The identifier and key contain the accented letters ç and õ. The source text must keep
        /// them intact, or the key passed to GetString no longer matches the entry.
        /// </summary>
        public static string Contacorrenterefeições {
            get {
                return ResourceManager.GetString("Contacorrenterefeições", resourceCulture);
            }
        }
        
        public static string ContaCriadaComSucesso {
            get {
                return ResourceManager.GetString("ContaCriadaComSucesso", resourceCulture);
            }
        }
        
        /// <summary>
        /// ContactarServicos and Contactos are separate entries that share only the first letters.
        /// </summary>
        public static string ContactarServicos {
            get {
                return ResourceManager.GetString("ContactarServicos", resourceCulture);
            }
        }
        
        public static string Contactos {
            get {
                return ResourceManager.GetString("Contactos", resourceCulture);
            }
        }
        
        public static string ContaCustoExistenciasVendidasOuConsumidas {
            get {
                return ResourceManager.GetString("ContaCustoExistenciasVendidasOuConsumidas", resourceCulture);
            }
        }
        
        public static string ContaDestino {
            get {
                return ResourceManager.GetString("ContaDestino", resourceCulture);
            }
        }
        
        public static string ContaDinamica {
            get {
                return ResourceManager.GetString("ContaDinamica", resourceCulture);
            }
        }
        
        /// <summary>
        /// The literal "Contadinamicapor_" keeps both the trailing underscore and the lower-case
        /// letters, as in the identifier.
        /// </summary>
        public static string Contadinamicapor_ {
            get {
                return ResourceManager.GetString("Contadinamicapor_", resourceCulture);
            }
        }
        
        /// <summary>
        /// ContaDocumentosInternos and ContaDocumentosInternosDescricao, the next property, form a
        /// pair of separate keys. Each is read independently.
        /// </summary>
        public static string ContaDocumentosInternos {
            get {
                return ResourceManager.GetString("ContaDocumentosInternos", resourceCulture);
            }
        }
        
        public static string ContaDocumentosInternosDescricao {
            get {
                return ResourceManager.GetString("ContaDocumentosInternosDescricao", resourceCulture);
            }
        }
        
        public static string Contador {
            get {
                return ResourceManager.GetString("Contador", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key "ContajaExiste" keeps the lower-case j exactly as the identifier does.
        /// </summary>
        public static string ContajaExiste {
            get {
                return ResourceManager.GetString("ContajaExiste", resourceCulture);
            }
        }
        
        public static string ContaManuaisEscolares {
            get {
                return ResourceManager.GetString("ContaManuaisEscolares", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter has no null branch of its own. It returns whatever GetString yields for the
        /// key "ContaNull", and the word Null in the name changes nothing about the lookup.
        /// </summary>
        public static string ContaNull {
            get {
                return ResourceManager.GetString("ContaNull", resourceCulture);
            }
        }
        
        public static string ContaOrigem {
            get {
                return ResourceManager.GetString("ContaOrigem", resourceCulture);
            }
        }
        
        /// <summary>
        /// ContaOrigemContaDestino is one compound key. It is not formed by joining ContaOrigem and
        /// ContaDestino.
        /// </summary>
        public static string ContaOrigemContaDestino {
            get {
                return ResourceManager.GetString("ContaOrigemContaDestino", resourceCulture);
            }
        }
        
        public static string ContaParaLimiteDiario {
            get {
                return ResourceManager.GetString("ContaParaLimiteDiario", resourceCulture);
            }
        }
        
        public static string ContaParaLotacao {
            get {
                return ResourceManager.GetString("ContaParaLotacao", resourceCulture);
            }
        }
        
        /// <summary>
        /// The capitals in ContaPOC, and in ContaSNC further down, are carried unchanged into the
        /// key string.
        /// </summary>
        public static string ContaPOC {
            get {
                return ResourceManager.GetString("ContaPOC", resourceCulture);
            }
        }
        
        public static string Contas {
            get {
                return ResourceManager.GetString("Contas", resourceCulture);
            }
        }
        
        public static string Contas_de_utilizador {
            get {
                return ResourceManager.GetString("Contas_de_utilizador", resourceCulture);
            }
        }
        
        public static string ContasAnalitica {
            get {
                return ResourceManager.GetString("ContasAnalitica", resourceCulture);
            }
        }
        
        /// <summary>
        /// ContasAnaliticaAno through ContasAnaliticaUtilizador are six separate literals that
        /// share a prefix. Supporting another suffix requires a new property and a new entry, since
        /// no key is composed at run time.
        /// </summary>
        public static string ContasAnaliticaAno {
            get {
                return ResourceManager.GetString("ContasAnaliticaAno", resourceCulture);
            }
        }
        
        public static string ContasAnaliticaCiclo {
            get {
                return ResourceManager.GetString("ContasAnaliticaCiclo", resourceCulture);
            }
        }
        
        public static string ContasAnaliticaGrupo {
            get {
                return ResourceManager.GetString("ContasAnaliticaGrupo", resourceCulture);
            }
        }
        
        public static string ContasAnaliticaPosto {
            get {
                return ResourceManager.GetString("ContasAnaliticaPosto", resourceCulture);
            }
        }
        
        public static string ContasAnaliticaProduto {
            get {
                return ResourceManager.GetString("ContasAnaliticaProduto", resourceCulture);
            }
        }
        
        public static string ContasAnaliticaTurma {
            get {
                return ResourceManager.GetString("ContasAnaliticaTurma", resourceCulture);
            }
        }
        
        public static string ContasAnaliticaUtilizador {
            get {
                return ResourceManager.GetString("ContasAnaliticaUtilizador", resourceCulture);
            }
        }
        
        public static string ContasBancarias {
            get {
                return ResourceManager.GetString("ContasBancarias", resourceCulture);
            }
        }
        
        public static string ContasCompras {
            get {
                return ResourceManager.GetString("ContasCompras", resourceCulture);
            }
        }
        
        /// <summary>
        /// ContasDinamicas and ContaDinamica, earlier, differ in number and are looked up
        /// separately.
        /// </summary>
        public static string ContasDinamicas {
            get {
                return ResourceManager.GetString("ContasDinamicas", resourceCulture);
            }
        }
        
        public static string ContaSNC {
            get {
                return ResourceManager.GetString("ContaSNC", resourceCulture);
            }
        }
        
        public static string ContaSubsidiadaNaoConfigurada {
            get {
                return ResourceManager.GetString("ContaSubsidiadaNaoConfigurada", resourceCulture);
            }
        }
        
        public static string ContaSubsidio {
            get {
                return ResourceManager.GetString("ContaSubsidio", resourceCulture);
            }
        }
        
        public static string ContasUtilizador {
            get {
                return ResourceManager.GetString("ContasUtilizador", resourceCulture);
            }
        }
        
        public static string ContasVendas {
            get {
                return ResourceManager.GetString("ContasVendas", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key "ContaTemLancamentosCorrente" is looked up as one unit, in the same way as every
        /// other member here.
        /// </summary>
        public static string ContaTemLancamentosCorrente {
            get {
                return ResourceManager.GetString("ContaTemLancamentosCorrente", resourceCulture);
            }
        }
        
        public static string ContaTransferenciaPontos {
            get {
                return ResourceManager.GetString("ContaTransferenciaPontos", resourceCulture);
            }
        }
        
        public static string Contem {
            get {
                return ResourceManager.GetString("Contem", resourceCulture);
            }
        }
        
        /// <summary>
        /// Contem and ContemAlergenicos are independent keys. The longer one does not reuse the
        /// shorter one's text.
        /// </summary>
        public static string ContemAlergenicos {
            get {
                return ResourceManager.GetString("ContemAlergenicos", resourceCulture);
            }
        }
        
        public static string Continente {
            get {
                return ResourceManager.GetString("Continente", resourceCulture);
            }
        }
        
        public static string Continuar {
            get {
                return ResourceManager.GetString("Continuar", resourceCulture);
            }
        }
        
        public static string Contribuinte {
            get {
                return ResourceManager.GetString("Contribuinte", resourceCulture);
            }
        }
        
        public static string ControlaAcessoUtilizador {
            get {
                return ResourceManager.GetString("ControlaAcessoUtilizador", resourceCulture);
            }
        }
        
        /// <summary>
        /// ControlaAcessoUtilizadorPOSDescricao and ControlaAcessoUtilizadorRefDescricao, the next
        /// property, differ only in their middle segment. Each resolves to its own entry.
        /// </summary>
        public static string ControlaAcessoUtilizadorPOSDescricao {
            get {
                return ResourceManager.GetString("ControlaAcessoUtilizadorPOSDescricao", resourceCulture);
            }
        }
        
        public static string ControlaAcessoUtilizadorRefDescricao {
            get {
                return ResourceManager.GetString("ControlaAcessoUtilizadorRefDescricao", resourceCulture);
            }
        }
        
        public static string ControlaAntiPassBack {
            get {
                return ResourceManager.GetString("ControlaAntiPassBack", resourceCulture);
            }
        }
        
        /// <summary>
        /// Controlador and Controladores are the singular and plural forms, each with its own
        /// entry.
        /// </summary>
        public static string Controlador {
            get {
                return ResourceManager.GetString("Controlador", resourceCulture);
            }
        }
        
        public static string Controladores {
            get {
                return ResourceManager.GetString("Controladores", resourceCulture);
            }
        }
        
        public static string ControlaLotacao {
            get {
                return ResourceManager.GetString("ControlaLotacao", resourceCulture);
            }
        }
        
        public static string ControlaStock {
            get {
                return ResourceManager.GetString("ControlaStock", resourceCulture);
            }
        }
        
        public static string ControloAcessoPorPosto {
            get {
                return ResourceManager.GetString("ControloAcessoPorPosto", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is the whole phrase "ControloStockVaiSerDesativado", read fresh on every access.
        /// </summary>
        public static string ControloStockVaiSerDesativado {
            get {
                return ResourceManager.GetString("ControloStockVaiSerDesativado", resourceCulture);
            }
        }
        
        public static string ConversaoPontos {
            get {
                return ResourceManager.GetString("ConversaoPontos", resourceCulture);
            }
        }
        
        public static string Converter {
            get {
                return ResourceManager.GetString("Converter", resourceCulture);
            }
        }
        
        public static string Converter_automaticamente {
            get {
                return ResourceManager.GetString("Converter_automaticamente", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the longest key in the block. Any change to its wording has to be made in both
        /// the literal and the resource entry together.
        /// </summary>
        public static string Converter_os_pontos_automaticamente_atraves_de_agendamento {
            get {
                return ResourceManager.GetString("Converter_os_pontos_automaticamente_atraves_de_agendamento", resourceCulture);
            }
        }
        
        /// <summary>
        /// ConverterLinhaProduto and ConverterLinhaProdutoEmFalta, the next property, share a
        /// prefix but are separate keys.
        /// </summary>
        public static string ConverterLinhaProduto {
            get {
                return ResourceManager.GetString("ConverterLinhaProduto", resourceCulture);
            }
        }
        
        public static string ConverterLinhaProdutoEmFalta {
            get {
                return ResourceManager.GetString("ConverterLinhaProdutoEmFalta", resourceCulture);
            }
        }
        
        public static string ConverterLinhaTexto {
            get {
                return ResourceManager.GetString("ConverterLinhaTexto", resourceCulture);
            }
        }
        
        public static string ConverterLinhaValor {
            get {
                return ResourceManager.GetString("ConverterLinhaValor", resourceCulture);
            }
        }
        
        public static string ConverterParaEntrada {
            get {
                return ResourceManager.GetString("ConverterParaEntrada", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key "Copia_do_documento_original" is matched exactly, underscores included.
        /// </summary>
        public static string Copia_do_documento_original {
            get {
                return ResourceManager.GetString("Copia_do_documento_original", resourceCulture);
            }
        }
        
        public static string Copiar_Perfil {
            get {
                return ResourceManager.GetString("Copiar_Perfil", resourceCulture);
            }
        }
        
        public static string CopiarAgenda {
            get {
                return ResourceManager.GetString("CopiarAgenda", resourceCulture);
            }
        }
        
        public static string CopiarHorarioTurma {
            get {
                return ResourceManager.GetString("CopiarHorarioTurma", resourceCulture);
            }
        }
        
        public static string CopiarMenu {
            get {
                return ResourceManager.GetString("CopiarMenu", resourceCulture);
            }
        }
        
        public static string CopiarPagina {
            get {
                return ResourceManager.GetString("CopiarPagina", resourceCulture);
            }
        }
        
        public static string Copias {
            get {
                return ResourceManager.GetString("Copias", resourceCulture);
            }
        }
        
        /// <summary>
        /// CopiasFechoCaixa and CopiasFechoCaixaDescricao, the next property, are a pair of
        /// independent entries.
        /// </summary>
        public static string CopiasFechoCaixa {
            get {
                return ResourceManager.GetString("CopiasFechoCaixa", resourceCulture);
            }
        }
        
        public static string CopiasFechoCaixaDescricao {
            get {
                return ResourceManager.GetString("CopiasFechoCaixaDescricao", resourceCulture);
            }
        }
        
        public static string Cor {
            get {
                return ResourceManager.GetString("Cor", resourceCulture);
            }
        }
        
        /// <summary>
        /// This long underscore key and Cor_detalhes_acompanhados, the next property, are separate
        /// lookups.
        /// </summary>
        public static string Cor_de_fundo_para_avisar_de_utilizadores_com_acompanhantes {
            get {
                return ResourceManager.GetString("Cor_de_fundo_para_avisar_de_utilizadores_com_acompanhantes", resourceCulture);
            }
        }
        
        public static string Cor_detalhes_acompanhados {
            get {
                return ResourceManager.GetString("Cor_detalhes_acompanhados", resourceCulture);
            }
        }
        
        public static string Cores {
            get {
                return ResourceManager.GetString("Cores", resourceCulture);
            }
        }
        
        /// <summary>
        /// CorFundo and CorTexto, further down, are separate from Cor and Cores. Each of the four
        /// getters passes only its own literal.
        /// </summary>
        public static string CorFundo {
            get {
                return ResourceManager.GetString("CorFundo", resourceCulture);
            }
        }
        
        public static string Correcao_de_Stock {
            get {
                return ResourceManager.GetString("Correcao_de_Stock", resourceCulture);
            }
        }
        
        /// <summary>
        /// Correcao_parcial_venda and Correcao_venda, the next property, differ by one word and map
        /// to different entries.
        /// </summary>
        public static string Correcao_parcial_venda {
            get {
                return ResourceManager.GetString("Correcao_parcial_venda", resourceCulture);
            }
        }
        
        public static string Correcao_venda {
            get {
                return ResourceManager.GetString("Correcao_venda", resourceCulture);
            }
        }
        
        public static string CorreuEm {
            get {
                return ResourceManager.GetString("CorreuEm", resourceCulture);
            }
        }
        
        public static string CorTexto {
            get {
                return ResourceManager.GetString("CorTexto", resourceCulture);
            }
        }
        
        public static string Credito {
            get {
                return ResourceManager.GetString("Credito", resourceCulture);
            }
        }
        
        public static string CreditoAcumulado {
            get {
                return ResourceManager.GetString("CreditoAcumulado", resourceCulture);
            }
        }
        
        /// <summary>
        /// CreditoMes, CreditoAcumulado and Credito are three keys, each resolved on its own for
        /// the current resourceCulture.
        /// </summary>
        public static string CreditoMes {
            get {
                return ResourceManager.GetString("CreditoMes", resourceCulture);
            }
        }
        
        public static string Criacao {
            get {
                return ResourceManager.GetString("Criacao", resourceCulture);
            }
        }
        
        public static string CriacaoCartoes {
            get {
                return ResourceManager.GetString("CriacaoCartoes", resourceCulture);
            }
        }
        
        /// <summary>
        /// CriacaoContaAutomatica is looked up as one key. It is not derived from Criacao or
        /// CriacaoCartoes.
        /// </summary>
        public static string CriacaoContaAutomatica {
            get {
                return ResourceManager.GetString("CriacaoContaAutomatica", resourceCulture);
            }
        }
        
        public static string CriadoComSucesso {
            get {
                return ResourceManager.GetString("CriadoComSucesso", resourceCulture);
            }
        }
        
        public static string Criar {
            get {
                return ResourceManager.GetString("Criar", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key "Criar_cartao_se_nao_existir" keeps every underscore, exactly as written in the
        /// identifier.
        /// </summary>
        public static string Criar_cartao_se_nao_existir {
            get {
                return ResourceManager.GetString("Criar_cartao_se_nao_existir", resourceCulture);
            }
        }
        
        public static string Criar_horario {
            get {
                return ResourceManager.GetString("Criar_horario", resourceCulture);
            }
        }
        
        /// <summary>
        /// Criar_um_perfil_por_grupo, like Criar_utilizador below, uses underscores, while
        /// CriarAcompanhantes and the later names use camel case. Each key follows its own
        /// identifier.
        /// </summary>
        public static string Criar_um_perfil_por_grupo {
            get {
                return ResourceManager.GetString("Criar_um_perfil_por_grupo", resourceCulture);
            }
        }
        
        public static string Criar_utilizador {
            get {
                return ResourceManager.GetString("Criar_utilizador", resourceCulture);
            }
        }
        
        public static string CriarAcompanhantes {
            get {
                return ResourceManager.GetString("CriarAcompanhantes", resourceCulture);
            }
        }
        
        public static string CriarArtigosApoio {
            get {
                return ResourceManager.GetString("CriarArtigosApoio", resourceCulture);
            }
        }
        
        /// <summary>
        /// The last getter follows the same pattern as every other. The order of members in this
        /// block has no effect on any lookup.
        /// </summary>
        public static string CriarAutoConsumo {
            get {
                return ResourceManager.GetString("CriarAutoConsumo", resourceCulture);
            }
        }
    }
}
