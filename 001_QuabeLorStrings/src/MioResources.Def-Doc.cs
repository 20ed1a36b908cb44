/*
 * Exposes a run of localized strings as static read-only properties on the partial MioResources
 * class. Each getter calls ResourceManager.GetString with a fixed key and the shared
 * resourceCulture member, and returns the result unchanged. The string held by resourceCulture
 * when a property is read decides which localized entry comes back. There is no caching and no
 * state in this file, so every read is a fresh lookup and callers need no instance and no set-up
 * order beyond what those two shared members need.
 */
namespace QuabeLor.Strings {
    public partial class MioResources {
        
        /// <summary>
        /// The getter has no setter and holds no field, so callers can only read the value. Each
        /// read looks the key up again, so a change to resourceCulture between two reads can give
        /// two different strings.
        /// </summary>
        public static string DefenirData {
            get {
                // The key is a plain string literal that matches the property name exactly.
                // Renaming the property through a refactoring tool leaves this literal alone, so
                // the lookup keeps using the old key unless the literal and the resource entry are
                // changed too.
                return ResourceManager.GetString("DefenirData", resourceCulture);
            }
        }
        
        /// <summary>
        /// Underscores in the key are ordinary characters. "Defina_a_percentagem" is looked up
        /// exactly as written, so the resource entry must contain the same underscores.
        /// </summary>
        public static string Defina_a_percentagem {
            get {
                return ResourceManager.GetString("Defina_a_percentagem", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is case-sensitive as written, with a capital P in the middle. The stored entry
        /// name must match it character for character.
        /// </summary>
        public static string DefinaPeso {
            get {
                return ResourceManager.GetString("DefinaPeso", resourceCulture);
            }
        }
        
        public static string DefinaPosto {
            get {
                return ResourceManager.GetString("DefinaPosto", resourceCulture);
            }
        }
        
        public static string DefinaTempoPreparacao {
            get {
                return ResourceManager.GetString("DefinaTempoPreparacao", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the longest key in the file. The property name and the key stay identical even
        /// though the literal below is split across two lines.
        /// </summary>
        public static string Define_o_numero_de_documentos_disponiveis_para_re_impressao_pelo_operador_no_Quoisque {
            get {
                // The trailing + "" joins the two literals at compile time into one constant. The
                // key passed to GetString is therefore exactly the property name, and it gains no
                // extra characters.
                return ResourceManager.GetString("Define_o_numero_de_documentos_disponiveis_para_re_impressao_pelo_operador_no_Quoisque" +
                        "", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used exactly as spelled. Correcting the spelling here without also renaming
        /// the resource entry would make the lookup miss.
        /// </summary>
        public static string Delhalhecestocompras {
            get {
                return ResourceManager.GetString("Delhalhecestocompras", resourceCulture);
            }
        }
        
        /// <summary>
        /// Dentro and the four Dentro-prefixed properties below it each use their own full key.
        /// None of them is built from this shorter one by concatenation, so editing one entry does
        /// not change the others.
        /// </summary>
        public static string Dentro {
            get {
                return ResourceManager.GetString("Dentro", resourceCulture);
            }
        }
        
        public static string DentroDeUmFuro {
            get {
                return ResourceManager.GetString("DentroDeUmFuro", resourceCulture);
            }
        }
        
        public static string DentroHoraAlmoco {
            get {
                return ResourceManager.GetString("DentroHoraAlmoco", resourceCulture);
            }
        }
        
        public static string DentroHorario {
            get {
                return ResourceManager.GetString("DentroHorario", resourceCulture);
            }
        }
        
        public static string DentroTolerancia {
            get {
                return ResourceManager.GetString("DentroTolerancia", resourceCulture);
            }
        }
        
        public static string DentroToleranciaEntrada {
            get {
                return ResourceManager.GetString("DentroToleranciaEntrada", resourceCulture);
            }
        }
        
        /// <summary>
        /// Dependente and Dependentes are two separate keys that differ only by a final letter.
        /// Each resolves to its own entry.
        /// </summary>
        public static string Dependente {
            get {
                return ResourceManager.GetString("Dependente", resourceCulture);
            }
        }
        
        public static string Dependentes {
            get {
                return ResourceManager.GetString("Dependentes", resourceCulture);
            }
        }
        
        public static string DepoisAtualizacao {
            get {
                return ResourceManager.GetString("DepoisAtualizacao", resourceCulture);
            }
        }
        
        public static string DepositoDeCaixa {
            get {
                return ResourceManager.GetString("DepositoDeCaixa", resourceCulture);
            }
        }
        
        /// <summary>
        /// The underscore inside "Des_selecionar" is part of the key. DesseleccionarTudo further
        /// down is a different key and does not share this lookup.
        /// </summary>
        public static string Des_selecionar {
            get {
                return ResourceManager.GetString("Des_selecionar", resourceCulture);
            }
        }
        
        public static string Desativa_o_aviso_sonoro_para_acessos_invalidos {
            get {
                return ResourceManager.GetString("Desativa_o_aviso_sonoro_para_acessos_invalidos", resourceCulture);
            }
        }
        
        public static string Desativar {
            get {
                return ResourceManager.GetString("Desativar", resourceCulture);
            }
        }
        
        public static string Desativar_terceiro {
            get {
                return ResourceManager.GetString("Desativar_terceiro", resourceCulture);
            }
        }
        
        public static string Desativar_utilizador {
            get {
                return ResourceManager.GetString("Desativar_utilizador", resourceCulture);
            }
        }
        
        /// <summary>
        /// DesativaVendasCartao and DesativaVendasCartaoDescricao, which follows it, are
        /// independent lookups. The Descricao suffix is part of the second key, not a sub-entry of
        /// the first.
        /// </summary>
        public static string DesativaVendasCartao {
            get {
                return ResourceManager.GetString("DesativaVendasCartao", resourceCulture);
            }
        }
        
        public static string DesativaVendasCartaoDescricao {
            get {
                return ResourceManager.GetString("DesativaVendasCartaoDescricao", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is passed verbatim, with the same spelling as the property.
        /// </summary>
        public static string DesbloquerCartoes {
            get {
                return ResourceManager.GetString("DesbloquerCartoes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing underscore belongs to the key "Desc_". A key without the underscore would
        /// be a different entry.
        /// </summary>
        public static string Desc_ {
            get {
                return ResourceManager.GetString("Desc_", resourceCulture);
            }
        }
        
        public static string Descendente {
            get {
                return ResourceManager.GetString("Descendente", resourceCulture);
            }
        }
        
        public static string DescerOrdem {
            get {
                return ResourceManager.GetString("DescerOrdem", resourceCulture);
            }
        }
        
        public static string Desconhecido {
            get {
                return ResourceManager.GetString("Desconhecido", resourceCulture);
            }
        }
        
        /// <summary>
        /// The pair made of this property and Desconto_stock_consumoDescricao below follows the
        /// same scheme as DesativaVendasCartao. There are two keys and two lookups, with nothing
        /// shared between them.
        /// </summary>
        public static string Desconta_stock_consumo {
            get {
                return ResourceManager.GetString("Desconta_stock_consumo", resourceCulture);
            }
        }
        
        public static string Desconta_stock_consumoDescricao {
            get {
                return ResourceManager.GetString("Desconta_stock_consumoDescricao", resourceCulture);
            }
        }
        
        public static string Desconto {
            get {
                return ResourceManager.GetString("Desconto", resourceCulture);
            }
        }
        
        public static string Desconto_na_descricao {
            get {
                return ResourceManager.GetString("Desconto_na_descricao", resourceCulture);
            }
        }
        
        public static string Desconto_promocional {
            get {
                return ResourceManager.GetString("Desconto_promocional", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key contains a digit followed by an underscore, "Desconto0_". It is looked up as
        /// that exact text, and no formatting is applied to it here.
        /// </summary>
        public static string Desconto0_ {
            get {
                return ResourceManager.GetString("Desconto0_", resourceCulture);
            }
        }
        
        public static string DescontoIrmaos {
            get {
                return ResourceManager.GetString("DescontoIrmaos", resourceCulture);
            }
        }
        
        public static string DescontoPreVenda {
            get {
                return ResourceManager.GetString("DescontoPreVenda", resourceCulture);
            }
        }
        
        public static string DescontoProduto {
            get {
                return ResourceManager.GetString("DescontoProduto", resourceCulture);
            }
        }
        
        public static string Descontos {
            get {
                return ResourceManager.GetString("Descontos", resourceCulture);
            }
        }
        
        public static string Descricao {
            get {
                return ResourceManager.GetString("Descricao", resourceCulture);
            }
        }
        
        public static string DescricaoCompleta {
            get {
                return ResourceManager.GetString("DescricaoCompleta", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys that end in an underscore, such as this one, are distinct from any key without it.
        /// The getter returns whatever text is stored under the underscored name.
        /// </summary>
        public static string Deseja_abrir_a_caixa_ {
            get {
                return ResourceManager.GetString("Deseja_abrir_a_caixa_", resourceCulture);
            }
        }
        
        public static string Deseja_actualizar_para_o_grupo_de_visitantes_ {
            get {
                return ResourceManager.GetString("Deseja_actualizar_para_o_grupo_de_visitantes_", resourceCulture);
            }
        }
        
        public static string Deseja_associar {
            get {
                return ResourceManager.GetString("Deseja_associar", resourceCulture);
            }
        }
        
        public static string Deseja_atualizar_o_utilizador_com_os_dados_introduzidos_ {
            get {
                return ResourceManager.GetString("Deseja_atualizar_o_utilizador_com_os_dados_introduzidos_", resourceCulture);
            }
        }
        
        public static string Deseja_cancelar_a_venda_ {
            get {
                return ResourceManager.GetString("Deseja_cancelar_a_venda_", resourceCulture);
            }
        }
        
        public static string Deseja_carregar_a_conta_ {
            get {
                return ResourceManager.GetString("Deseja_carregar_a_conta_", resourceCulture);
            }
        }
        
        public static string Deseja_colocar_o_pedido_como_entregue_ {
            get {
                return ResourceManager.GetString("Deseja_colocar_o_pedido_como_entregue_", resourceCulture);
            }
        }
        
        public static string Deseja_colocar_utilizadores_fora {
            get {
                return ResourceManager.GetString("Deseja_colocar_utilizadores_fora", resourceCulture);
            }
        }
        
        public static string Deseja_desativar_terceiro {
            get {
                return ResourceManager.GetString("Deseja_desativar_terceiro", resourceCulture);
            }
        }
        
        public static string Deseja_desativar_utilizador {
            get {
                return ResourceManager.GetString("Deseja_desativar_utilizador", resourceCulture);
            }
        }
        
        public static string Deseja_estornar_este_documento_ {
            get {
                return ResourceManager.GetString("Deseja_estornar_este_documento_", resourceCulture);
            }
        }
        
        public static string Deseja_fechar_a_caixa_ {
            get {
                return ResourceManager.GetString("Deseja_fechar_a_caixa_", resourceCulture);
            }
        }
        
        public static string Deseja_indicar_a_hora_da_encomenda_ {
            get {
                return ResourceManager.GetString("Deseja_indicar_a_hora_da_encomenda_", resourceCulture);
            }
        }
        
        public static string Deseja_promover_alteracao_horarios_condicionados_a_este_ {
            get {
                return ResourceManager.GetString("Deseja_promover_alteracao_horarios_condicionados_a_este_", resourceCulture);
            }
        }
        
        public static string Deseja_prosseguir_com_a_criacao_do_horario_ {
            get {
                return ResourceManager.GetString("Deseja_prosseguir_com_a_criacao_do_horario_", resourceCulture);
            }
        }
        
        public static string Deseja_prosseguir_com_a_criacao_do_utilizador_ {
            get {
                return ResourceManager.GetString("Deseja_prosseguir_com_a_criacao_do_utilizador_", resourceCulture);
            }
        }
        
        /// <summary>
        /// Deseja_substituir and Deseja_substituir_, just below, are two keys that differ only by
        /// the trailing underscore. Each reads its own entry, and the two values may differ.
        /// </summary>
        public static string Deseja_substituir {
            get {
                return ResourceManager.GetString("Deseja_substituir", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key carries the trailing underscore, which separates it from Deseja_substituir
        /// above. Using the wrong property returns the other entry's text.
        /// </summary>
        public static string Deseja_substituir_ {
            get {
                return ResourceManager.GetString("Deseja_substituir_", resourceCulture);
            }
        }
        
        public static string Deseja_substituir_o_cartao {
            get {
                return ResourceManager.GetString("Deseja_substituir_o_cartao", resourceCulture);
            }
        }
        
        public static string Deseja_usar_a_conta_normal_ {
            get {
                return ResourceManager.GetString("Deseja_usar_a_conta_normal_", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key keeps the spelling "Activar" with a c and a trailing underscore. The lookup
        /// needs that exact text.
        /// </summary>
        public static string DesejaActivar_ {
            get {
                return ResourceManager.GetString("DesejaActivar_", resourceCulture);
            }
        }
        
        public static string DesejaAlterarUtilizadorParaGrupoVisitantes {
            get {
                return ResourceManager.GetString("DesejaAlterarUtilizadorParaGrupoVisitantes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is used as spelled, "Disciclina". DisciplinasDe and the other Disciplina keys
        /// are separate entries and do not match this one.
        /// </summary>
        public static string DesejaApagarDisciclina {
            get {
                return ResourceManager.GetString("DesejaApagarDisciclina", resourceCulture);
            }
        }
        
        public static string DesejaApagarTudo_ {
            get {
                return ResourceManager.GetString("DesejaApagarTudo_", resourceCulture);
            }
        }
        
        public static string DesejaBloquear_ {
            get {
                return ResourceManager.GetString("DesejaBloquear_", resourceCulture);
            }
        }
        
        public static string DesejaCancelarVenda {
            get {
                return ResourceManager.GetString("DesejaCancelarVenda", resourceCulture);
            }
        }
        
        public static string DesejaConsumirRefeicao {
            get {
                return ResourceManager.GetString("DesejaConsumirRefeicao", resourceCulture);
            }
        }
        
        public static string DesejaContinuar {
            get {
                return ResourceManager.GetString("DesejaContinuar", resourceCulture);
            }
        }
        
        public static string DesejaCriarSemAssinatura {
            get {
                return ResourceManager.GetString("DesejaCriarSemAssinatura", resourceCulture);
            }
        }
        
        public static string DesejaCriarSemAssunto {
            get {
                return ResourceManager.GetString("DesejaCriarSemAssunto", resourceCulture);
            }
        }
        
        public static string DesejaCriarSemTitulo {
            get {
                return ResourceManager.GetString("DesejaCriarSemTitulo", resourceCulture);
            }
        }
        
        public static string DesejaDividirFactura {
            get {
                return ResourceManager.GetString("DesejaDividirFactura", resourceCulture);
            }
        }
        
        public static string DesejaEliminarPIN {
            get {
                return ResourceManager.GetString("DesejaEliminarPIN", resourceCulture);
            }
        }
        
        public static string DesejaLibertar_ {
            get {
                return ResourceManager.GetString("DesejaLibertar_", resourceCulture);
            }
        }
        
        public static string DesejaLibertarCartoes {
            get {
                return ResourceManager.GetString("DesejaLibertarCartoes", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is looked up like every other entry in this file. This getter does not run or
        /// trigger anything; it only returns the stored string.
        /// </summary>
        public static string DesejaRealizarOfuscamento {
            get {
                return ResourceManager.GetString("DesejaRealizarOfuscamento", resourceCulture);
            }
        }
        
        public static string DesejaSairDaAplicacao {
            get {
                return ResourceManager.GetString("DesejaSairDaAplicacao", resourceCulture);
            }
        }
        
        public static string DesejaSeleccionarUmCartaoDisponivel {
            get {
                return ResourceManager.GetString("DesejaSeleccionarUmCartaoDisponivel", resourceCulture);
            }
        }
        
        public static string DesejaTransferirCaixa {
            get {
                return ResourceManager.GetString("DesejaTransferirCaixa", resourceCulture);
            }
        }
        
        /// <summary>
        /// Desenho, Desenho_antes_do_grupo, DesenhoLinha, DesenhoRelatorio and Desenhos are five
        /// separate keys. Sharing a prefix does not group them in the lookup.
        /// </summary>
        public static string Desenho {
            get {
                return ResourceManager.GetString("Desenho", resourceCulture);
            }
        }
        
        public static string Desenho_antes_do_grupo {
            get {
                return ResourceManager.GetString("Desenho_antes_do_grupo", resourceCulture);
            }
        }
        
        public static string DesenhoLinha {
            get {
                return ResourceManager.GetString("DesenhoLinha", resourceCulture);
            }
        }
        
        public static string DesenhoRelatorio {
            get {
                return ResourceManager.GetString("DesenhoRelatorio", resourceCulture);
            }
        }
        
        public static string Desenhos {
            get {
                return ResourceManager.GetString("Desenhos", resourceCulture);
            }
        }
        
        public static string Desenvolvimento {
            get {
                return ResourceManager.GetString("Desenvolvimento", resourceCulture);
            }
        }
        
        public static string Designacao {
            get {
                return ResourceManager.GetString("Designacao", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each of the Desintegr- keys from here down to DesintegrarDocumento is fetched on its
        /// own. None of them is derived from another.
        /// </summary>
        public static string Desintegracao {
            get {
                return ResourceManager.GetString("Desintegracao", resourceCulture);
            }
        }
        
        public static string DesintegracaoEmSerie {
            get {
                return ResourceManager.GetString("DesintegracaoEmSerie", resourceCulture);
            }
        }
        
        public static string DesintegracaoTerminada {
            get {
                return ResourceManager.GetString("DesintegracaoTerminada", resourceCulture);
            }
        }
        
        public static string Desintegrar {
            get {
                return ResourceManager.GetString("Desintegrar", resourceCulture);
            }
        }
        
        public static string DesintegrarDocumento {
            get {
                return ResourceManager.GetString("DesintegrarDocumento", resourceCulture);
            }
        }
        
        public static string Desistiu {
            get {
                return ResourceManager.GetString("Desistiu", resourceCulture);
            }
        }
        
        /// <summary>
        /// The getter returns only the stored string. It reads no state of any device or
        /// connection.
        /// </summary>
        public static string Desligado {
            get {
                return ResourceManager.GetString("Desligado", resourceCulture);
            }
        }
        
        public static string Desligar {
            get {
                return ResourceManager.GetString("Desligar", resourceCulture);
            }
        }
        
        public static string DesligarComputador {
            get {
                return ResourceManager.GetString("DesligarComputador", resourceCulture);
            }
        }
        
        public static string DesligarTerminal {
            get {
                return ResourceManager.GetString("DesligarTerminal", resourceCulture);
            }
        }
        
        public static string DesmarcarRefeicoes {
            get {
                return ResourceManager.GetString("DesmarcarRefeicoes", resourceCulture);
            }
        }
        
        public static string Desporto {
            get {
                return ResourceManager.GetString("Desporto", resourceCulture);
            }
        }
        
        public static string DesseleccionarTudo {
            get {
                return ResourceManager.GetString("DesseleccionarTudo", resourceCulture);
            }
        }
        
        public static string Destinatario {
            get {
                return ResourceManager.GetString("Destinatario", resourceCulture);
            }
        }
        
        public static string DestinatarioEscola_ {
            get {
                return ResourceManager.GetString("DestinatarioEscola_", resourceCulture);
            }
        }
        
        public static string Destinatarios {
            get {
                return ResourceManager.GetString("Destinatarios", resourceCulture);
            }
        }
        
        public static string Destino {
            get {
                return ResourceManager.GetString("Destino", resourceCulture);
            }
        }
        
        public static string DestinoInatingivel {
            get {
                return ResourceManager.GetString("DestinoInatingivel", resourceCulture);
            }
        }
        
        public static string Detalhe {
            get {
                return ResourceManager.GetString("Detalhe", resourceCulture);
            }
        }
        
        public static string Detalhe_de_referencia_MB {
            get {
                return ResourceManager.GetString("Detalhe_de_referencia_MB", resourceCulture);
            }
        }
        
        public static string Detalheartigosapoio {
            get {
                return ResourceManager.GetString("Detalheartigosapoio", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key contains non-ASCII letters. The lookup compares the exact characters, so the
        /// resource entry must store the same accented characters and not a plain-ASCII spelling.
        /// </summary>
        public static string Detalhederenovações {
            get {
                return ResourceManager.GetString("Detalhederenovações", resourceCulture);
            }
        }
        
        /// <summary>
        /// The property and the key both start with a lowercase letter. The key is passed exactly
        /// as "detalhedocumento", so an entry stored with a different case would not be the one
        /// found here.
        /// </summary>
        public static string detalhedocumento {
            get {
                return ResourceManager.GetString("detalhedocumento", resourceCulture);
            }
        }
        
        public static string DetalheInscricoes {
            get {
                return ResourceManager.GetString("DetalheInscricoes", resourceCulture);
            }
        }
        
        public static string Detalhemanuais {
            get {
                return ResourceManager.GetString("Detalhemanuais", resourceCulture);
            }
        }
        
        public static string Detalhenormal {
            get {
                return ResourceManager.GetString("Detalhenormal", resourceCulture);
            }
        }
        
        public static string Detalheprodutos {
            get {
                return ResourceManager.GetString("Detalheprodutos", resourceCulture);
            }
        }
        
        public static string Detalhes {
            get {
                return ResourceManager.GetString("Detalhes", resourceCulture);
            }
        }
        
        public static string Detalhes_horario_ {
            get {
                return ResourceManager.GetString("Detalhes_horario_", resourceCulture);
            }
        }
        
        public static string DetalhesComputador {
            get {
                return ResourceManager.GetString("DetalhesComputador", resourceCulture);
            }
        }
        
        public static string DetalhesLicenca {
            get {
                return ResourceManager.GetString("DetalhesLicenca", resourceCulture);
            }
        }
        
        public static string DetalhesMovimentos {
            get {
                return ResourceManager.GetString("DetalhesMovimentos", resourceCulture);
            }
        }
        
        public static string DetalhesRefeicao {
            get {
                return ResourceManager.GetString("DetalhesRefeicao", resourceCulture);
            }
        }
        
        public static string Detalhesubsidiada {
            get {
                return ResourceManager.GetString("Detalhesubsidiada", resourceCulture);
            }
        }
        
        public static string Devera_Guardar_Relatorios_Necessarios {
            get {
                return ResourceManager.GetString("Devera_Guardar_Relatorios_Necessarios", resourceCulture);
            }
        }
        
        public static string Devolucao_de_compras {
            get {
                return ResourceManager.GetString("Devolucao_de_compras", resourceCulture);
            }
        }
        
        public static string Devolucao_de_vendas_ordinario {
            get {
                return ResourceManager.GetString("Devolucao_de_vendas_ordinario", resourceCulture);
            }
        }
        
        public static string Devolucao_de_vendas_subsidiadas {
            get {
                return ResourceManager.GetString("Devolucao_de_vendas_subsidiadas", resourceCulture);
            }
        }
        
        public static string Devolucao_vendas_a_cartao {
            get {
                return ResourceManager.GetString("Devolucao_vendas_a_cartao", resourceCulture);
            }
        }
        
        public static string Devolucao_vendas_a_dinheiro {
            get {
                return ResourceManager.GetString("Devolucao_vendas_a_dinheiro", resourceCulture);
            }
        }
        
        public static string DevolucaoAFornecedor {
            get {
                return ResourceManager.GetString("DevolucaoAFornecedor", resourceCulture);
            }
        }
        
        public static string Devolucoes {
            get {
                return ResourceManager.GetString("Devolucoes", resourceCulture);
            }
        }
        
        public static string Devolver {
            get {
                return ResourceManager.GetString("Devolver", resourceCulture);
            }
        }
        
        public static string DevolverCaucaoEmDinheiro {
            get {
                return ResourceManager.GetString("DevolverCaucaoEmDinheiro", resourceCulture);
            }
        }
        
        public static string DevolverCaucaoParaAConta {
            get {
                return ResourceManager.GetString("DevolverCaucaoParaAConta", resourceCulture);
            }
        }
        
        public static string DevolverESair {
            get {
                return ResourceManager.GetString("DevolverESair", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the other keys, the month name is fetched fresh on each read. It follows
        /// resourceCulture at that moment, not the culture current when the class was first used.
        /// </summary>
        public static string Dezembro {
            get {
                return ResourceManager.GetString("Dezembro", resourceCulture);
            }
        }
        
        public static string Dia {
            get {
                return ResourceManager.GetString("Dia", resourceCulture);
            }
        }
        
        public static string Dia_fechado {
            get {
                return ResourceManager.GetString("Dia_fechado", resourceCulture);
            }
        }
        
        public static string Dia_Fim {
            get {
                return ResourceManager.GetString("Dia_Fim", resourceCulture);
            }
        }
        
        public static string Dia_Inicio {
            get {
                return ResourceManager.GetString("Dia_Inicio", resourceCulture);
            }
        }
        
        public static string Dia_unico {
            get {
                return ResourceManager.GetString("Dia_unico", resourceCulture);
            }
        }
        
        public static string DiaDaSemana {
            get {
                return ResourceManager.GetString("DiaDaSemana", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key holds two underscores, "DiaIni_Maior_DiaFim". This getter only supplies text and
        /// does no date comparison.
        /// </summary>
        public static string DiaIni_Maior_DiaFim {
            get {
                return ResourceManager.GetString("DiaIni_Maior_DiaFim", resourceCulture);
            }
        }
        
        /// <summary>
        /// The trailing underscore is part of the key, as with the other keys in this file that end
        /// in "_".
        /// </summary>
        public static string DiaInvalido_ {
            get {
                return ResourceManager.GetString("DiaInvalido_", resourceCulture);
            }
        }
        
        public static string Diaria {
            get {
                return ResourceManager.GetString("Diaria", resourceCulture);
            }
        }
        
        public static string Diario {
            get {
                return ResourceManager.GetString("Diario", resourceCulture);
            }
        }
        
        public static string Dias {
            get {
                return ResourceManager.GetString("Dias", resourceCulture);
            }
        }
        
        public static string Dias_de {
            get {
                return ResourceManager.GetString("Dias_de", resourceCulture);
            }
        }
        
        public static string DiasDaSemana {
            get {
                return ResourceManager.GetString("DiasDaSemana", resourceCulture);
            }
        }
        
        /// <summary>
        /// DiasdePreparacao and DiaSemana, which follows it, differ in letter case at the "d" and
        /// "S" positions. The keys are taken exactly as written.
        /// </summary>
        public static string DiasdePreparacao {
            get {
                return ResourceManager.GetString("DiasdePreparacao", resourceCulture);
            }
        }
        
        public static string DiaSemana {
            get {
                return ResourceManager.GetString("DiaSemana", resourceCulture);
            }
        }
        
        public static string DiasemAtraso {
            get {
                return ResourceManager.GetString("DiasemAtraso", resourceCulture);
            }
        }
        
        public static string DiasFeriado {
            get {
                return ResourceManager.GetString("DiasFeriado", resourceCulture);
            }
        }
        
        public static string DiasValidade {
            get {
                return ResourceManager.GetString("DiasValidade", resourceCulture);
            }
        }
        
        public static string DiasViagem_ {
            get {
                return ResourceManager.GetString("DiasViagem_", resourceCulture);
            }
        }
        
        public static string Diferenca {
            get {
                return ResourceManager.GetString("Diferenca", resourceCulture);
            }
        }
        
        public static string Digitar_codigo {
            get {
                return ResourceManager.GetString("Digitar_codigo", resourceCulture);
            }
        }
        
        public static string Digitos {
            get {
                return ResourceManager.GetString("Digitos", resourceCulture);
            }
        }
        
        public static string Digitos_conta_cliente {
            get {
                return ResourceManager.GetString("Digitos_conta_cliente", resourceCulture);
            }
        }
        
        public static string Dinheiro {
            get {
                return ResourceManager.GetString("Dinheiro", resourceCulture);
            }
        }
        
        public static string DireccaoNacional_ {
            get {
                return ResourceManager.GetString("DireccaoNacional_", resourceCulture);
            }
        }
        
        public static string DireccaoRegional_ {
            get {
                return ResourceManager.GetString("DireccaoRegional_", resourceCulture);
            }
        }
        
        public static string Direccoes {
            get {
                return ResourceManager.GetString("Direccoes", resourceCulture);
            }
        }
        
        public static string DirectorTurma {
            get {
                return ResourceManager.GetString("DirectorTurma", resourceCulture);
            }
        }
        
        public static string Disciplina {
            get {
                return ResourceManager.GetString("Disciplina", resourceCulture);
            }
        }
        
        /// <summary>
        /// Disciplinas, Disciplinas_ just below, and DisciplinasDe are three distinct keys. The
        /// underscore and the suffix each select a different entry.
        /// </summary>
        public static string Disciplinas {
            get {
                return ResourceManager.GetString("Disciplinas", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key differs from Disciplinas only by the trailing underscore, so the two entries
        /// are kept apart.
        /// </summary>
        public static string Disciplinas_ {
            get {
                return ResourceManager.GetString("Disciplinas_", resourceCulture);
            }
        }
        
        public static string DisciplinasDe {
            get {
                return ResourceManager.GetString("DisciplinasDe", resourceCulture);
            }
        }
        
        public static string DisciplinasTurma {
            get {
                return ResourceManager.GetString("DisciplinasTurma", resourceCulture);
            }
        }
        
        public static string Disponibilidade {
            get {
                return ResourceManager.GetString("Disponibilidade", resourceCulture);
            }
        }
        
        public static string DisponibilidadeMarcacao {
            get {
                return ResourceManager.GetString("DisponibilidadeMarcacao", resourceCulture);
            }
        }
        
        public static string Disponiveis {
            get {
                return ResourceManager.GetString("Disponiveis", resourceCulture);
            }
        }
        
        public static string Disponivel {
            get {
                return ResourceManager.GetString("Disponivel", resourceCulture);
            }
        }
        
        public static string Dispositivo {
            get {
                return ResourceManager.GetString("Dispositivo", resourceCulture);
            }
        }
        
        /// <summary>
        /// Distrito and Distrito_, just below, are separate keys. Only the trailing underscore
        /// tells them apart.
        /// </summary>
        public static string Distrito {
            get {
                return ResourceManager.GetString("Distrito", resourceCulture);
            }
        }
        
        public static string Distrito_ {
            get {
                return ResourceManager.GetString("Distrito_", resourceCulture);
            }
        }
        
        public static string DistritoComConcelhosAtribuidos {
            get {
                return ResourceManager.GetString("DistritoComConcelhosAtribuidos", resourceCulture);
            }
        }
        
        public static string Divida {
            get {
                return ResourceManager.GetString("Divida", resourceCulture);
            }
        }
        
        public static string DivideRefeitoriosLimiteMulta {
            get {
                return ResourceManager.GetString("DivideRefeitoriosLimiteMulta", resourceCulture);
            }
        }
        
        /// <summary>
        /// Doc is a key in its own right. It is not a prefix search, so the Doc_ and Documento keys
        /// that follow are never returned for it.
        /// </summary>
        public static string Doc {
            get {
                return ResourceManager.GetString("Doc", resourceCulture);
            }
        }
        
        public static string Doc_Ignorados {
            get {
                return ResourceManager.GetString("Doc_Ignorados", resourceCulture);
            }
        }
        
        public static string Doc_Incluidos {
            get {
                return ResourceManager.GetString("Doc_Incluidos", resourceCulture);
            }
        }
        
        public static string DocNaoQuadradoTipoDesconhecido {
            get {
                return ResourceManager.GetString("DocNaoQuadradoTipoDesconhecido", resourceCulture);
            }
        }
        
        public static string DocNaoSaldado {
            get {
                return ResourceManager.GetString("DocNaoSaldado", resourceCulture);
            }
        }
        
        public static string DocsOk {
            get {
                return ResourceManager.GetString("DocsOk", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key contains accented characters, so the stored entry must use the same characters
        /// for the lookup to match.
        /// </summary>
        public static string DocumentaçãoTabelas {
            get {
                return ResourceManager.GetString("DocumentaçãoTabelas", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is mixed-case English text and is looked up exactly like the Portuguese-named
        /// keys. The name has no bearing on which culture's text comes back.
        /// </summary>
        public static string DocumentInsertError {
            get {
                return ResourceManager.GetString("DocumentInsertError", resourceCulture);
            }
        }
        
        public static string Documento {
            get {
                return ResourceManager.GetString("Documento", resourceCulture);
            }
        }
        
        public static string Documento_codigo {
            get {
                return ResourceManager.GetString("Documento_codigo", resourceCulture);
            }
        }
        
        public static string Documento_com_MB_associado {
            get {
                return ResourceManager.GetString("Documento_com_MB_associado", resourceCulture);
            }
        }
        
        public static string Documento_InterfaceAplicacao {
            get {
                return ResourceManager.GetString("Documento_InterfaceAplicacao", resourceCulture);
            }
        }
        
        public static string Documento_ja_integrado {
            get {
                return ResourceManager.GetString("Documento_ja_integrado", resourceCulture);
            }
        }
        
        public static string Documento_Liquidado_na_Data {
            get {
                return ResourceManager.GetString("Documento_Liquidado_na_Data", resourceCulture);
            }
        }
        
        public static string Documento_nao_disponivel {
            get {
                return ResourceManager.GetString("Documento_nao_disponivel", resourceCulture);
            }
        }
        
        public static string Documento_nao_existe {
            get {
                return ResourceManager.GetString("Documento_nao_existe", resourceCulture);
            }
        }
        
        public static string Documento_nao_gravado {
            get {
                return ResourceManager.GetString("Documento_nao_gravado", resourceCulture);
            }
        }
        
        public static string Documento_nao_indicado {
            get {
                return ResourceManager.GetString("Documento_nao_indicado", resourceCulture);
            }
        }
        
        public static string Documento_nao_integrado {
            get {
                return ResourceManager.GetString("Documento_nao_integrado", resourceCulture);
            }
        }
        
        public static string Documento_nao_server_factura {
            get {
                return ResourceManager.GetString("Documento_nao_server_factura", resourceCulture);
            }
        }
        
        public static string Documento_original {
            get {
                return ResourceManager.GetString("Documento_original", resourceCulture);
            }
        }
        
        public static string Documento_processado_por_computador {
            get {
                return ResourceManager.GetString("Documento_processado_por_computador", resourceCulture);
            }
        }
        
        public static string Documento_vazio {
            get {
                return ResourceManager.GetString("Documento_vazio", resourceCulture);
            }
        }
        
        public static string DocumentoComMaisDeUmRecibo {
            get {
                return ResourceManager.GetString("DocumentoComMaisDeUmRecibo", resourceCulture);
            }
        }
        
        public static string DocumentoContabilistico {
            get {
                return ResourceManager.GetString("DocumentoContabilistico", resourceCulture);
            }
        }
        
        /// <summary>
        /// DocumentoEmitidoparafinsdeFormacao and DocumentoEmitidoparafinsdeFormação, just below,
        /// differ only in the accented letters at the end. They are two separate keys and two
        /// separate lookups.
        /// </summary>
        public static string DocumentoEmitidoparafinsdeFormacao {
            get {
                return ResourceManager.GetString("DocumentoEmitidoparafinsdeFormacao", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the accented form of the key above. The exact comparison treats the two as
        /// unrelated entries, so each must exist under its own spelling.
        /// </summary>
        public static string DocumentoEmitidoparafinsdeFormação {
            get {
                return ResourceManager.GetString("DocumentoEmitidoparafinsdeFormação", resourceCulture);
            }
        }
        
        public static string DocumentoFornecedor {
            get {
                return ResourceManager.GetString("DocumentoFornecedor", resourceCulture);
            }
        }
        
        public static string DocumentoIntegrado {
            get {
                return ResourceManager.GetString("DocumentoIntegrado", resourceCulture);
            }
        }
        
        public static string DocumentoInterno {
            get {
                return ResourceManager.GetString("DocumentoInterno", resourceCulture);
            }
        }
        
        public static string DocumentoInternoEstorno {
            get {
                return ResourceManager.GetString("DocumentoInternoEstorno", resourceCulture);
            }
        }
        
        /// <summary>
        /// DocumentoInternoParaRefeicoes and DocumentoInternoParaRefeicoesDescricao, the next
        /// property, follow the same pattern as the other Descricao pairs. There are two keys and
        /// no link between their values.
        /// </summary>
        public static string DocumentoInternoParaRefeicoes {
            get {
                return ResourceManager.GetString("DocumentoInternoParaRefeicoes", resourceCulture);
            }
        }
        
        public static string DocumentoInternoParaRefeicoesDescricao {
            get {
                return ResourceManager.GetString("DocumentoInternoParaRefeicoesDescricao", resourceCulture);
            }
        }
        
        public static string DocumentoInternoPOS {
            get {
                return ResourceManager.GetString("DocumentoInternoPOS", resourceCulture);
            }
        }
        
        /// <summary>
        /// There is no DocumentoInternoTalaoDespesa property in this run. This Descricao key stands
        /// alone and is looked up directly.
        /// </summary>
        public static string DocumentoInternoTalaoDespesaDescricao {
            get {
                return ResourceManager.GetString("DocumentoInternoTalaoDespesaDescricao", resourceCulture);
            }
        }
        
        public static string DocumentoJaEstornado {
            get {
                return ResourceManager.GetString("DocumentoJaEstornado", resourceCulture);
            }
        }
        
        public static string DocumentoMarcacaoNull {
            get {
                return ResourceManager.GetString("DocumentoMarcacaoNull", resourceCulture);
            }
        }
        
        public static string DocumentoParaImpressao {
            get {
                return ResourceManager.GetString("DocumentoParaImpressao", resourceCulture);
            }
        }
        
        public static string Documentos {
            get {
                return ResourceManager.GetString("Documentos", resourceCulture);
            }
        }
        
        public static string Documentosdeclientepormodopagamento {
            get {
                return ResourceManager.GetString("Documentosdeclientepormodopagamento", resourceCulture);
            }
        }
        
        public static string Documentosemaberto {
            get {
                return ResourceManager.GetString("Documentosemaberto", resourceCulture);
            }
        }
        
        public static string Documentosemabertopordata {
            get {
                return ResourceManager.GetString("Documentosemabertopordata", resourceCulture);
            }
        }
        
        public static string Documentosemabertopormododepagamento {
            get {
                return ResourceManager.GetString("Documentosemabertopormododepagamento", resourceCulture);
            }
        }
        
        public static string DocumentoSerie {
            get {
                return ResourceManager.GetString("DocumentoSerie", resourceCulture);
            }
        }
        
        public static string DocumentosIgnorados {
            get {
                return ResourceManager.GetString("DocumentosIgnorados", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is taken exactly as spelled, "Susidiada". Its Descricao partner just below uses
        /// the same stem plus the suffix.
        /// </summary>
        public static string DocumentosInternosContaSusidiada {
            get {
                return ResourceManager.GetString("DocumentosInternosContaSusidiada", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last lookup in the run. Like every getter here, it returns the result of
        /// GetString for its key and the current resourceCulture without changing it.
        /// </summary>
        public static string DocumentosInternosContaSusidiadaDescricao {
            get {
                return ResourceManager.GetString("DocumentosInternosContaSusidiadaDescricao", resourceCulture);
            }
        }
    }
}
