namespace QuabeLor.Strings {
    public partial class MioResources {

        /// <summary>
        ///   Looks up a localized string similar to Documentos internos por tipo de contaConsiste em emitir um documento interno descritivo da dívida, indicando o produto, documento interno e a série configurada no tipo de conta, após a criação do movimento..
        /// </summary>
        public static string DocumentosInternosPorTipoConta {
            // The key string must match the resource entry name character for character. Renaming
            // the property alone does not change the lookup, but editing this literal does. If the
            // key is absent from the chosen culture and from the neutral resources, GetString
            // returns null rather than throwing.
            get {
                // When resourceCulture is null, ResourceManager uses the current thread's UI
                // culture. A culture that lacks this entry falls back to its parent culture and
                // then to the neutral resources.
                return ResourceManager.GetString("DocumentosInternosPorTipoConta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Documentos internos por tipo de conta.
        /// </summary>
        public static string DocumentosInternosPorTipoContaDescricao {
            // This entry holds only the short title. The entry read above holds that same title
            // with the longer explanation appended, so a change to the title text belongs in both
            // entries.
            get {
                return ResourceManager.GetString("DocumentosInternosPorTipoContaDescricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Documentos internos de vendas a dinheiroConsiste em emitir um documento interno descritivo do preço do produto, banco e a série configurada no tipo de conta configurado na fase..
        /// </summary>
        public static string DocumentosInternosVendasADinheiro {
            // As with DocumentosInternosPorTipoConta, this value is the title followed directly by
            // the explanation. The title is not separated from the explanation, so code that shows
            // both texts gets them run together.
            get {
                return ResourceManager.GetString("DocumentosInternosVendasADinheiro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Documentos internos de vendas a dinheiro.
        /// </summary>
        public static string DocumentosInternosVendasADinheiroDescricao {
            // This is the title-only counterpart of DocumentosInternosVendasADinheiro. Keep the
            // two texts in step when either is reworded.
            get {
                return ResourceManager.GetString("DocumentosInternosVendasADinheiroDescricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Documentos movimento de stock.
        /// </summary>
        public static string DocumentosMovimentoDeStock {
            get {
                return ResourceManager.GetString("DocumentosMovimentoDeStock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Documentos para impressão.
        /// </summary>
        public static string DocumentosParaImpressao {
            get {
                return ResourceManager.GetString("DocumentosParaImpressao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Documentos pendentes.
        /// </summary>
        public static string DocumentosPendentes {
            get {
                return ResourceManager.GetString("DocumentosPendentes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Documentos série lançados.
        /// </summary>
        public static string DocumentosSerieLancados {
            get {
                return ResourceManager.GetString("DocumentosSerieLancados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Documentos Series.
        /// </summary>
        public static string DocumentosSeries {
            get {
                return ResourceManager.GetString("DocumentosSeries", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Documentos tipos.
        /// </summary>
        public static string DocumentosTipos {
            get {
                return ResourceManager.GetString("DocumentosTipos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Documento Ticket.
        /// </summary>
        public static string DocumentoTicket {
            get {
                return ResourceManager.GetString("DocumentoTicket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Documento (Venda).
        /// </summary>
        public static string DocumentoVenda {
            get {
                return ResourceManager.GetString("DocumentoVenda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Domingo.
        /// </summary>
        public static string Domingo {
            get {
                return ResourceManager.GetString("Domingo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dominio.
        /// </summary>
        public static string Dominio {
            get {
                return ResourceManager.GetString("Dominio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Domínios.
        /// </summary>
        public static string Dominios {
            get {
                return ResourceManager.GetString("Dominios", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Driver.
        /// </summary>
        public static string Driver {
            get {
                return ResourceManager.GetString("Driver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Posto com duas moedas.
        /// </summary>
        public static string DuasMoedas {
            get {
                return ResourceManager.GetString("DuasMoedas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dupla Passagem.
        /// </summary>
        public static string Dupla_Passagem {
            get {
                return ResourceManager.GetString("Dupla_Passagem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplicado.
        /// </summary>
        public static string Duplicado {
            get {
                return ResourceManager.GetString("Duplicado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to DUPLICAR AGENDA.
        /// </summary>
        public static string DuplicarAgenda {
            get {
                return ResourceManager.GetString("DuplicarAgenda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplo clique.
        /// </summary>
        public static string Duplo_clique {
            get {
                return ResourceManager.GetString("Duplo_clique", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Duplo clique para alterar.
        /// </summary>
        public static string DuploCliqueParaAlterar {
            get {
                return ResourceManager.GetString("DuploCliqueParaAlterar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to e.
        /// </summary>
        public static string e {
            // The value is the single word "e". It is a connective meant to be placed between
            // other texts, so translations must keep it a bare word without surrounding spaces or
            // punctuation.
            get {
                return ResourceManager.GetString("e", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  é diferente do valor em dívida para os documentos que lhe deram origem.
        /// </summary>
        public static string e_diferente_do_valor_em_divida_para_os_documentos_que_lhe_deram_origem {
            // The value starts with a space because it is appended directly after another value,
            // such as an amount. Trimming the leading space in any culture would join the two
            // words together.
            get {
                return ResourceManager.GetString("e_diferente_do_valor_em_divida_para_os_documentos_que_lhe_deram_origem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ...anular 50€ em refeições anuladas.
        /// </summary>
        public static string E_e_anular_refeicoes {
            // The value starts with an ellipsis and carries a fixed amount inside the text.
            // Nothing here formats or replaces that amount, so whatever amount a translation
            // writes is shown as it stands.
            get {
                return ResourceManager.GetString("E_e_anular_refeicoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-Mail.
        /// </summary>
        public static string E_Mail {
            // E_Mail and Email are separate keys with separate values. Each caller reads only its
            // own key, so a change to one text does not reach the screens that use the other.
            get {
                return ResourceManager.GetString("E_Mail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário configurar a série de VD.
        /// </summary>
        public static string E_necessario_configurar_a_serie_de_vd {
            get {
                return ResourceManager.GetString("E_necessario_configurar_a_serie_de_vd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário configurar o produto VD.
        /// </summary>
        public static string E_necessario_configurar_o_produto_vd {
            get {
                return ResourceManager.GetString("E_necessario_configurar_o_produto_vd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário escolher o Ano Letivo.
        /// </summary>
        public static string É_necessario_escolher_o_ano_letivo {
            // The key contains a non-ASCII character, and so do other keys in this group. The
            // entry names in the resource files must keep the same accents, because a name written
            // without them is a different key and the lookup returns null.
            get {
                return ResourceManager.GetString("É_necessario_escolher_o_ano_letivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário escolher o participante.
        /// </summary>
        public static string É_necessario_escolher_o_participante {
            get {
                return ResourceManager.GetString("É_necessario_escolher_o_participante", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário escolher um arguido.
        /// </summary>
        public static string É_necessario_escolher_um_arguido {
            get {
                return ResourceManager.GetString("É_necessario_escolher_um_arguido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário escolher um grupo.
        /// </summary>
        public static string É_necessário_escolher_um_grupo {
            // Similar messages use different spellings and accents in their keys. For example,
            // this key has "necessário" with an accent, while É_necessario_escolher_uma_regra does
            // not. Each key is looked up exactly as written here.
            get {
                return ResourceManager.GetString("É_necessário_escolher_um_grupo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário escolher um posto.
        /// </summary>
        public static string É_necessário_escolher_um_posto {
            get {
                return ResourceManager.GetString("É_necessário_escolher_um_posto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário escolher uma aplicação.
        /// </summary>
        public static string É_necessário_escolher_uma_aplicacao {
            get {
                return ResourceManager.GetString("É_necessário_escolher_uma_aplicacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessario escolher uma regra.
        /// </summary>
        public static string É_necessario_escolher_uma_regra {
            get {
                return ResourceManager.GetString("É_necessario_escolher_uma_regra", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário escolher uma turma.
        /// </summary>
        public static string É_necessário_escolher_uma_turma {
            get {
                return ResourceManager.GetString("É_necessário_escolher_uma_turma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário fechar a sessão.
        /// </summary>
        public static string É_necessario_fechar_a_sessao {
            get {
                return ResourceManager.GetString("É_necessario_fechar_a_sessao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário introduzir um CAE.
        /// </summary>
        public static string É_necessário_introduzir_um_cae {
            get {
                return ResourceManager.GetString("É_necessário_introduzir_um_cae", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário introduzir um nome.
        /// </summary>
        public static string É_necessário_introduzir_um_nome {
            get {
                return ResourceManager.GetString("É_necessário_introduzir_um_nome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário introduzir um valor.
        /// </summary>
        public static string É_necessário_introduzir_um_valor {
            get {
                return ResourceManager.GetString("É_necessário_introduzir_um_valor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário introduzir uma designação.
        /// </summary>
        public static string É_necessário_introduzir_uma_designaçao {
            get {
                return ResourceManager.GetString("É_necessário_introduzir_uma_designaçao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário preencher a descrição.
        /// </summary>
        public static string É_necessário_preencher_a_descricao {
            get {
                return ResourceManager.GetString("É_necessário_preencher_a_descricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário preencher a designação.
        /// </summary>
        public static string É_necessario_preencher_a_designacao {
            get {
                return ResourceManager.GetString("É_necessario_preencher_a_designacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessario preencher a porta.
        /// </summary>
        public static string É_necessario_preencher_a_porta {
            get {
                return ResourceManager.GetString("É_necessario_preencher_a_porta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário preencher o código.
        /// </summary>
        public static string É_necessário_preencher_o_código {
            get {
                return ResourceManager.GetString("É_necessário_preencher_o_código", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário preencher o nome.
        /// </summary>
        public static string É_necessário_preencher_o_nome {
            get {
                return ResourceManager.GetString("É_necessário_preencher_o_nome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário preencher o número.
        /// </summary>
        public static string É_necessario_preencher_o_numero {
            get {
                return ResourceManager.GetString("É_necessario_preencher_o_numero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessario preencher observações.
        /// </summary>
        public static string E_necessario_preencher_observacoes {
            // This key starts with a plain "E", while most of the neighbouring messages start with
            // "É". The two spellings are distinct keys.
            get {
                return ResourceManager.GetString("E_necessario_preencher_observacoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessario preencher uma nota.
        /// </summary>
        public static string É_necessario_preencher_uma_nota {
            get {
                return ResourceManager.GetString("É_necessario_preencher_uma_nota", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessario remover a configuracao primeiro.
        /// </summary>
        public static string É_necessario_remover_a_configuracao_primeiro {
            get {
                return ResourceManager.GetString("É_necessario_remover_a_configuracao_primeiro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessario respeitar o documento de origem.
        /// </summary>
        public static string E_necessario_respeitar_o_documento_de_origem {
            get {
                return ResourceManager.GetString("E_necessario_respeitar_o_documento_de_origem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário seleccionar um utilizador.
        /// </summary>
        public static string É_necessário_seleccionar_um_utilizador {
            get {
                return ResourceManager.GetString("É_necessário_seleccionar_um_utilizador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessario selecionar um local.
        /// </summary>
        public static string É_necessario_selecionar_um_local {
            get {
                return ResourceManager.GetString("É_necessario_selecionar_um_local", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessario selecionar um Menu.
        /// </summary>
        public static string É_necessario_selecionar_um_Menu {
            get {
                return ResourceManager.GetString("É_necessario_selecionar_um_Menu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessario selecionar um periodo.
        /// </summary>
        public static string É_necessario_selecionar_um_periodo {
            get {
                return ResourceManager.GetString("É_necessario_selecionar_um_periodo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessario selecionar um posto.
        /// </summary>
        public static string É_necessario_selecionar_um_posto {
            get {
                return ResourceManager.GetString("É_necessario_selecionar_um_posto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário selecionar um produto.
        /// </summary>
        public static string É_necessário_selecionar_um_produto {
            get {
                return ResourceManager.GetString("É_necessário_selecionar_um_produto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário selecionar uma disciplina.
        /// </summary>
        public static string É_necessario_selecionar_uma_disciplina {
            get {
                return ResourceManager.GetString("É_necessario_selecionar_uma_disciplina", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessario selecionar uma impressora.
        /// </summary>
        public static string É_necessario_selecionar_uma_impressora {
            get {
                return ResourceManager.GetString("É_necessario_selecionar_uma_impressora", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ...E necessário um ponto de acesso.
        /// </summary>
        public static string E_necessario_um_ponto_de_acesso {
            // The value begins with an ellipsis, which suggests it continues another message
            // rather than standing alone. A translation should read as the second half of a
            // sentence.
            get {
                return ResourceManager.GetString("E_necessario_um_ponto_de_acesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edição em série.
        /// </summary>
        public static string EdicaoEmSerie {
            get {
                return ResourceManager.GetString("EdicaoEmSerie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edição de Linha de valor.
        /// </summary>
        public static string EdicaoLinhaValor {
            get {
                return ResourceManager.GetString("EdicaoLinhaValor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É diferente do preço Na Ficha do Produto?.
        /// </summary>
        public static string ÉDiferenteDoPrecoNaFichaDoProduto_ {
            // The trailing underscore in the key stands for the question mark in the text. It is
            // part of the key and must match the resource entry name.
            get {
                return ResourceManager.GetString("ÉDiferenteDoPrecoNaFichaDoProduto_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edita Linha Normal.
        /// </summary>
        public static string EditaLinhaNormal {
            get {
                return ResourceManager.GetString("EditaLinhaNormal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Editar.
        /// </summary>
        public static string Editar {
            get {
                return ResourceManager.GetString("Editar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Editar linha para o recibo.
        /// </summary>
        public static string EditarLinhaRecibo {
            get {
                return ResourceManager.GetString("EditarLinhaRecibo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Efectuar carregamentos.
        /// </summary>
        public static string EfectuarCarregamentos {
            get {
                return ResourceManager.GetString("EfectuarCarregamentos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eliminar.
        /// </summary>
        public static string Eliminar {
            get {
                return ResourceManager.GetString("Eliminar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eliminar destinatários.
        /// </summary>
        public static string Eliminar_destinatarios {
            get {
                return ResourceManager.GetString("Eliminar_destinatarios", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eliminar Cartões.
        /// </summary>
        public static string EliminarCartoes {
            get {
                return ResourceManager.GetString("EliminarCartoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eliminar cartões com validade expirada.
        /// </summary>
        public static string EliminarCartoesComValidadeExpirada {
            get {
                return ResourceManager.GetString("EliminarCartoesComValidadeExpirada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eliminar Listagens Intercalares.
        /// </summary>
        public static string EliminarListagensIntercalares {
            get {
                return ResourceManager.GetString("EliminarListagensIntercalares", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eliminar Parâmetro de Configuração.
        /// </summary>
        public static string EliminarParametroConfiguracao {
            get {
                return ResourceManager.GetString("EliminarParametroConfiguracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eliminar o primeiro parâmetro de caixa do posto?.
        /// </summary>
        public static string EliminarPrimeiroParametroDeCaixaDoPosto {
            get {
                return ResourceManager.GetString("EliminarPrimeiroParametroDeCaixaDoPosto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eliminar Todos Utilizadores.
        /// </summary>
        public static string EliminarTodosUtilizadores {
            get {
                return ResourceManager.GetString("EliminarTodosUtilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Em instrução.
        /// </summary>
        public static string Em_instrucao {
            get {
                return ResourceManager.GetString("Em_instrucao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Em Período de tolerancia.
        /// </summary>
        public static string Em_periodo_de_tolerancia {
            get {
                return ResourceManager.GetString("Em_periodo_de_tolerancia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email.
        /// </summary>
        public static string Email {
            get {
                return ResourceManager.GetString("Email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Email para envio dos alertas.
        /// </summary>
        public static string EmailEnvioAlerta {
            get {
                return ResourceManager.GetString("EmailEnvioAlerta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Emails.
        /// </summary>
        public static string Emails {
            get {
                return ResourceManager.GetString("Emails", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Servidor de email.
        /// </summary>
        public static string EmailServers {
            get {
                return ResourceManager.GetString("EmailServers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Em construção.
        /// </summary>
        public static string EmConstrucao {
            get {
                return ResourceManager.GetString("EmConstrucao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ementa.
        /// </summary>
        public static string Ementa {
            get {
                return ResourceManager.GetString("Ementa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ementas.
        /// </summary>
        public static string Ementas {
            get {
                return ResourceManager.GetString("Ementas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Em espera.
        /// </summary>
        public static string EmEspera {
            get {
                return ResourceManager.GetString("EmEspera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Em formato MPC.
        /// </summary>
        public static string EmFormatoMPC {
            get {
                return ResourceManager.GetString("EmFormatoMPC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Emissao.
        /// </summary>
        public static string Emissao {
            get {
                return ResourceManager.GetString("Emissao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Emissao de factura.
        /// </summary>
        public static string EmissaoDeFactura {
            get {
                return ResourceManager.GetString("EmissaoDeFactura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Emite um talão nos acessos manuais e no pc.
        /// </summary>
        public static string Emite_um_talao_nos_acessos_manuais_e_no_pc {
            get {
                return ResourceManager.GetString("Emite_um_talao_nos_acessos_manuais_e_no_pc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Emitir recibo multa.
        /// </summary>
        public static string Emitir_Recibo_Multa {
            get {
                return ResourceManager.GetString("Emitir_Recibo_Multa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Emitir venda a dinheiro.
        /// </summary>
        public static string Emitir_Venda_a_Dinheiro {
            get {
                return ResourceManager.GetString("Emitir_Venda_a_Dinheiro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Empresa.
        /// </summary>
        public static string Empresa {
            get {
                return ResourceManager.GetString("Empresa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Em processamento.
        /// </summary>
        public static string EmProcessamento {
            get {
                return ResourceManager.GetString("EmProcessamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Em produtos compostos só é controlado o stoque dos componentes e não do pr. composto.
        /// </summary>
        public static string EmProdutosCompostosSoEControladoStockComponentes {
            // The stored text is returned exactly as it reads here, including its spelling.
            // Correcting the wording means editing the resource file for each culture, not this
            // property.
            get {
                return ResourceManager.GetString("EmProdutosCompostosSoEControladoStockComponentes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E na marcação do consumo de refeições.
        /// </summary>
        public static string ENaMarcacaoConsumoRefeicoes {
            // The text starts with "E" as a continuation word, so it is read after another message
            // and completes it.
            get {
                return ResourceManager.GetString("ENaMarcacaoConsumoRefeicoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encarregado de Educação.
        /// </summary>
        public static string EncarregadoEducacao {
            get {
                return ResourceManager.GetString("EncarregadoEducacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enc. Educação.
        /// </summary>
        public static string EncEducacao {
            get {
                return ResourceManager.GetString("EncEducacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encomenda.
        /// </summary>
        public static string Encomenda {
            get {
                return ResourceManager.GetString("Encomenda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encomendado.
        /// </summary>
        public static string Encomendado {
            get {
                return ResourceManager.GetString("Encomendado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encomenda Manuais + Outros Produtos.
        /// </summary>
        public static string EncomendaManuais {
            get {
                return ResourceManager.GetString("EncomendaManuais", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encomenda manuais escolares.
        /// </summary>
        public static string EncomendaManuaisEscolares {
            get {
                return ResourceManager.GetString("EncomendaManuaisEscolares", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encomendanãoentregue.
        /// </summary>
        public static string Encomendanãoentregue {
            get {
                return ResourceManager.GetString("Encomendanãoentregue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encomenda produto.
        /// </summary>
        public static string EncomendaProduto {
            get {
                return ResourceManager.GetString("EncomendaProduto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encomenda produtos.
        /// </summary>
        public static string EncomendaProdutos {
            get {
                return ResourceManager.GetString("EncomendaProdutos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encomendar.
        /// </summary>
        public static string Encomendar {
            get {
                return ResourceManager.GetString("Encomendar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encomenda realizada com sucesso.
        /// </summary>
        public static string EncomendaRealizadaComSucesso {
            get {
                return ResourceManager.GetString("EncomendaRealizadaComSucesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encomendas.
        /// </summary>
        public static string Encomendas {
            get {
                return ResourceManager.GetString("Encomendas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encomendas de produtos.
        /// </summary>
        public static string Encomendas_de_produtos {
            get {
                return ResourceManager.GetString("Encomendas_de_produtos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encomenda por escalão.
        /// </summary>
        public static string EncomendaScheduleEscalao {
            get {
                return ResourceManager.GetString("EncomendaScheduleEscalao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encomenda por produto.
        /// </summary>
        public static string EncomendaScheduleProduto {
            get {
                return ResourceManager.GetString("EncomendaScheduleProduto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encomendas de utilizadores.
        /// </summary>
        public static string Encomendasdeutilizadores {
            get {
                return ResourceManager.GetString("Encomendasdeutilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encomendas pelo Kiosk.
        /// </summary>
        public static string EncomendasKiosk {
            get {
                return ResourceManager.GetString("EncomendasKiosk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encomendas para entraga.
        /// </summary>
        public static string Encomendasparaentraga {
            get {
                return ResourceManager.GetString("Encomendasparaentraga", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to encontra-se.
        /// </summary>
        public static string encontra_se {
            get {
                return ResourceManager.GetString("encontra_se", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to encontra-se nas instalações.
        /// </summary>
        public static string encontra_se_nas_instalacoes {
            get {
                return ResourceManager.GetString("encontra_se_nas_instalacoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Encontre utilizador Dentro.
        /// </summary>
        public static string EncontreUtilizadorDentro {
            get {
                return ResourceManager.GetString("EncontreUtilizadorDentro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Endereco.
        /// </summary>
        public static string Endereco {
            get {
                return ResourceManager.GetString("Endereco", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Endereco para o servidor do portal Inovar.
        /// </summary>
        public static string Endereco_para_portal_Inovar_consulta {
            get {
                return ResourceManager.GetString("Endereco_para_portal_Inovar_consulta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Endereco do servidor para POST de acompanhantes.
        /// </summary>
        public static string Endereco_servidor_para_post_de_acompanhantes {
            get {
                return ResourceManager.GetString("Endereco_servidor_para_post_de_acompanhantes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Endereço IP.
        /// </summary>
        public static string EnderecoIP {
            get {
                return ResourceManager.GetString("EnderecoIP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Endereços.
        /// </summary>
        public static string Enderecos {
            get {
                return ResourceManager.GetString("Enderecos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Endereço WEB.
        /// </summary>
        public static string EnderecoWEB_ {
            get {
                return ResourceManager.GetString("EnderecoWEB_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E necessario configurar as defenições de debito directo da entidade.
        /// </summary>
        public static string Enecessario_configurar_as_defenicoes_de_debito_directo_da_entidade {
            // This key has no underscore between "E" and "necessario", unlike the keys above. It
            // is a separate entry, so copying the key pattern from a neighbouring message would
            // look up a name that does not exist.
            get {
                return ResourceManager.GetString("Enecessario_configurar_as_defenicoes_de_debito_directo_da_entidade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessario configurar o local para acessos manuais.
        /// </summary>
        public static string ENecessarioConfigurarOLocalParaAcessosManuais {
            get {
                return ResourceManager.GetString("ENecessarioConfigurarOLocalParaAcessosManuais", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário configurar o posto &quot;servidor&quot;.
        /// </summary>
        public static string ENecessarioConfigurarPostoServidor {
            // The comment shows the quotation marks as &quot; because XML escapes them. The string
            // returned at run time contains ordinary double quotes.
            get {
                return ResourceManager.GetString("ENecessarioConfigurarPostoServidor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário escolher armazém de destino.
        /// </summary>
        public static string ENecessarioEscolherArmazemDestino {
            get {
                return ResourceManager.GetString("ENecessarioEscolherArmazemDestino", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário escolher atividade.
        /// </summary>
        public static string ÉNecessarioEscolherAtividade {
            get {
                return ResourceManager.GetString("ÉNecessarioEscolherAtividade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário escolher Caixa.
        /// </summary>
        public static string ENecessarioEscolherCaixa {
            get {
                return ResourceManager.GetString("ENecessarioEscolherCaixa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário escolher distrito.
        /// </summary>
        public static string ENecessarioEscolherDistrito {
            get {
                return ResourceManager.GetString("ENecessarioEscolherDistrito", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário escolher estabelecimento.
        /// </summary>
        public static string ENecessarioEscolherEstabelecimento {
            get {
                return ResourceManager.GetString("ENecessarioEscolherEstabelecimento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário escolher um gestor de grupo.
        /// </summary>
        public static string ENecessarioEscolherGestorGrupo {
            get {
                return ResourceManager.GetString("ENecessarioEscolherGestorGrupo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário escolher um horário.
        /// </summary>
        public static string ENecessarioEscolherHorario_ {
            get {
                return ResourceManager.GetString("ENecessarioEscolherHorario_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário escolher um perfil de horário.
        /// </summary>
        public static string ENecessarioEscolherPerfilHorario_ {
            get {
                return ResourceManager.GetString("ENecessarioEscolherPerfilHorario_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário escolher periodo.
        /// </summary>
        public static string ENecessarioEscolherPeriodo {
            get {
                return ResourceManager.GetString("ENecessarioEscolherPeriodo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário escolher um ponto de acesso.
        /// </summary>
        public static string ENecessarioEscolherPontoAcesso {
            get {
                return ResourceManager.GetString("ENecessarioEscolherPontoAcesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário escolher posto.
        /// </summary>
        public static string ENecessarioEscolherPosto {
            get {
                return ResourceManager.GetString("ENecessarioEscolherPosto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário Escolher uma codificação horária.
        /// </summary>
        public static string ENecessarioEscolherUmaCodificacaoHoraria_ {
            get {
                return ResourceManager.GetString("ENecessarioEscolherUmaCodificacaoHoraria_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário escolher um escalão.
        /// </summary>
        public static string ENecessarioEscolherUmEscalao {
            get {
                return ResourceManager.GetString("ENecessarioEscolherUmEscalao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário escolher um produto.
        /// </summary>
        public static string ENecessarioEscolherUmProduto {
            get {
                return ResourceManager.GetString("ENecessarioEscolherUmProduto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário escolher Utilizador.
        /// </summary>
        public static string ENecessarioEscolherUtilizador {
            // This key and ÉNecessarioEscolherUtilizador below hold the same text under two names.
            // Both entries must exist in every culture, because each caller asks for only one of
            // them.
            get {
                return ResourceManager.GetString("ENecessarioEscolherUtilizador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário escolher Utilizador.
        /// </summary>
        public static string ÉNecessarioEscolherUtilizador {
            // The key differs from ENecessarioEscolherUtilizador only in its first letter. The
            // lookup treats the two as different entries.
            get {
                return ResourceManager.GetString("ÉNecessarioEscolherUtilizador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessario o numero do fornecedor..
        /// </summary>
        public static string ÉNecessarioIdentificarFornecedor {
            // The key says "identificar" but the text asks for the supplier number. Callers get
            // the text, not the meaning of the key name.
            get {
                return ResourceManager.GetString("ÉNecessarioIdentificarFornecedor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário identificar tipo de documento.
        /// </summary>
        public static string ÉNecessárioIdentificarTipoDocumento {
            get {
                return ResourceManager.GetString("ÉNecessárioIdentificarTipoDocumento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário introduzir o nome do visitante.
        /// </summary>
        public static string ENecessarioIntroduzirNomeVisitante {
            get {
                return ResourceManager.GetString("ENecessarioIntroduzirNomeVisitante", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário introduzir o número do BI do visitante.
        /// </summary>
        public static string ENecessarioIntroduzirNumeroBIVisitante {
            get {
                return ResourceManager.GetString("ENecessarioIntroduzirNumeroBIVisitante", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário preencher concelho.
        /// </summary>
        public static string ENecessarioPreencherConcelho {
            get {
                return ResourceManager.GetString("ENecessarioPreencherConcelho", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessario preencher nome do tipo de acesso.
        /// </summary>
        public static string ENecessarioPreencherNome {
            get {
                return ResourceManager.GetString("ENecessarioPreencherNome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário preencher porto..
        /// </summary>
        public static string ENecessarioPreencherPorto_ {
            get {
                return ResourceManager.GetString("ENecessarioPreencherPorto_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário um novo processamento para processar as pré-inscrições.
        /// </summary>
        public static string ENecessariorNovoProcessamentoPreInscricoes {
            get {
                return ResourceManager.GetString("ENecessariorNovoProcessamentoPreInscricoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário seleccionar cartas para anos ao correr as operações em situações de &quot;Utente comprou de novo&quot; da política.
        /// </summary>
        public static string ENecessarioSeleccionarCartasParaAnos {
            // The quotation marks around the quoted phrase appear as &quot; in this comment. At
            // run time they are plain double quotes inside the string.
            get {
                return ResourceManager.GetString("ENecessarioSeleccionarCartasParaAnos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário selecionar caixa de assunto para o texto ser enviado.
        /// </summary>
        public static string ENecessarioSelecionarCaixaAssuntoTexto {
            get {
                return ResourceManager.GetString("ENecessarioSelecionarCaixaAssuntoTexto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to É necessário selecionar tipo de mensagem.
        /// </summary>
        public static string ENecessarioSelecionarTipoMensagem_ {
            get {
                return ResourceManager.GetString("ENecessarioSelecionarTipoMensagem_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ensino Regular.
        /// </summary>
        public static string EnsinoRegular {
            get {
                return ResourceManager.GetString("EnsinoRegular", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entidade.
        /// </summary>
        public static string Entidade {
            get {
                return ResourceManager.GetString("Entidade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entidade_mb.
        /// </summary>
        public static string Entidade_mb {
            // The stored value is the key text itself. Screens that use this entry show that raw
            // value unless a culture-specific resource overrides it.
            get {
                return ResourceManager.GetString("Entidade_mb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entidade a que o posto se liga.
        /// </summary>
        public static string EntidadeAQueOPostoSeLiga {
            get {
                return ResourceManager.GetString("EntidadeAQueOPostoSeLiga", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entidade defeito.
        /// </summary>
        public static string EntidadeDefeito {
            get {
                return ResourceManager.GetString("EntidadeDefeito", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entidade por defeito.
        /// </summary>
        public static string EntidadePorDefeito {
            get {
                return ResourceManager.GetString("EntidadePorDefeito", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entidades.
        /// </summary>
        public static string Entidades {
            get {
                return ResourceManager.GetString("Entidades", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrada.
        /// </summary>
        public static string Entrada {
            get {
                return ResourceManager.GetString("Entrada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrada c/ as.
        /// </summary>
        public static string Entrada_as {
            // The value ends with "as" and no time, so a time value is expected to be appended
            // after it.
            get {
                return ResourceManager.GetString("Entrada_as", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrada de utilizadores.
        /// </summary>
        public static string Entrada_de_utilizadores {
            get {
                return ResourceManager.GetString("Entrada_de_utilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrada/Saida.
        /// </summary>
        public static string Entrada_Saida {
            get {
                return ResourceManager.GetString("Entrada_Saida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrada automática de produtos.
        /// </summary>
        public static string EntradaAutomaticaProdutos {
            get {
                return ResourceManager.GetString("EntradaAutomaticaProdutos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrada de produtos.
        /// </summary>
        public static string EntradaDeProdutos {
            get {
                return ResourceManager.GetString("EntradaDeProdutos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrada de produtos com fornecedor.
        /// </summary>
        public static string Entradadeprodutoscomfornecedor {
            get {
                return ResourceManager.GetString("Entradadeprodutoscomfornecedor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrada e saída com cartão.
        /// </summary>
        public static string Entradaesaídacomcartão {
            get {
                return ResourceManager.GetString("Entradaesaídacomcartão", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrada e saída com cartão + manuais.
        /// </summary>
        public static string Entradaesaídacomcartãoemanuais {
            get {
                return ResourceManager.GetString("Entradaesaídacomcartãoemanuais", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrada e saída de produtos.
        /// </summary>
        public static string Entradaesaídadeprodutos {
            get {
                return ResourceManager.GetString("Entradaesaídadeprodutos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrada e saída manuais.
        /// </summary>
        public static string Entradaesaídamanuais {
            get {
                return ResourceManager.GetString("Entradaesaídamanuais", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrada e saída por local.
        /// </summary>
        public static string Entradaesaídaporlocal {
            get {
                return ResourceManager.GetString("Entradaesaídaporlocal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrada e saída por ponto de acesso.
        /// </summary>
        public static string Entradaesaídaporpontodeacesso {
            get {
                return ResourceManager.GetString("Entradaesaídaporpontodeacesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrada e saída por turma.
        /// </summary>
        public static string Entradaesaídaporturma {
            get {
                return ResourceManager.GetString("Entradaesaídaporturma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrada Livre.
        /// </summary>
        public static string EntradaLivre {
            get {
                return ResourceManager.GetString("EntradaLivre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrada manual.
        /// </summary>
        public static string EntradaManual {
            get {
                return ResourceManager.GetString("EntradaManual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrada manual cód.cartão.
        /// </summary>
        public static string EntradaManualCodigoCartao {
            get {
                return ResourceManager.GetString("EntradaManualCodigoCartao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrada manual POS.
        /// </summary>
        public static string EntradaManualPOS {
            get {
                return ResourceManager.GetString("EntradaManualPOS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrada manual utente.
        /// </summary>
        public static string EntradaManualUtente {
            get {
                return ResourceManager.GetString("EntradaManualUtente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrada de mercadoria.
        /// </summary>
        public static string EntradaMercadoria {
            get {
                return ResourceManager.GetString("EntradaMercadoria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entradas.
        /// </summary>
        public static string Entradas {
            get {
                return ResourceManager.GetString("Entradas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entradas automáticas de produtos.
        /// </summary>
        public static string EntradasAutomaticasProdutos {
            get {
                return ResourceManager.GetString("EntradasAutomaticasProdutos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrada sem cartão.
        /// </summary>
        public static string EntradaSemCartao {
            get {
                return ResourceManager.GetString("EntradaSemCartao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entradas/Saidas.
        /// </summary>
        public static string EntradasSaidas {
            get {
                return ResourceManager.GetString("EntradasSaidas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entradas sem cartão.
        /// </summary>
        public static string EntradasSemCartao {
            get {
                return ResourceManager.GetString("EntradasSemCartao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrada stock.
        /// </summary>
        public static string EntradaStock {
            get {
                return ResourceManager.GetString("EntradaStock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrar.
        /// </summary>
        public static string Entrar {
            get {
                return ResourceManager.GetString("Entrar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entre datas.
        /// </summary>
        public static string Entre_datas {
            get {
                return ResourceManager.GetString("Entre_datas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entre Datas/Horas.
        /// </summary>
        public static string EntreDatasHoras {
            get {
                return ResourceManager.GetString("EntreDatasHoras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrega.
        /// </summary>
        public static string Entrega {
            get {
                return ResourceManager.GetString("Entrega", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrega incremental.
        /// </summary>
        public static string Entrega_incremental {
            get {
                return ResourceManager.GetString("Entrega_incremental", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrega Parcial.
        /// </summary>
        public static string Entrega_Parcial {
            get {
                return ResourceManager.GetString("Entrega_Parcial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrega total.
        /// </summary>
        public static string Entrega_total {
            get {
                return ResourceManager.GetString("Entrega_total", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrega em numerário.
        /// </summary>
        public static string EntregaEmNumerario {
            get {
                return ResourceManager.GetString("EntregaEmNumerario", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrega increm.
        /// </summary>
        public static string EntregaIncrem {
            get {
                return ResourceManager.GetString("EntregaIncrem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrega Manuais + Outros Produtos.
        /// </summary>
        public static string EntregaManuais {
            get {
                return ResourceManager.GetString("EntregaManuais", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrega manuais escolares.
        /// </summary>
        public static string EntregaManuaisEscolares {
            get {
                return ResourceManager.GetString("EntregaManuaisEscolares", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrega numerário.
        /// </summary>
        public static string EntregaNumerario {
            get {
                return ResourceManager.GetString("EntregaNumerario", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entregar.
        /// </summary>
        public static string Entregar {
            get {
                return ResourceManager.GetString("Entregar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entregar tudo.
        /// </summary>
        public static string Entregar_tudo {
            get {
                return ResourceManager.GetString("Entregar_tudo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entrega de valores.
        /// </summary>
        public static string EntregaValores {
            get {
                return ResourceManager.GetString("EntregaValores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entregue.
        /// </summary>
        public static string Entregue {
            get {
                return ResourceManager.GetString("Entregue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entre horas.
        /// </summary>
        public static string EntreHoras {
            get {
                return ResourceManager.GetString("EntreHoras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Aplicações.
        /// </summary>
        public static string enumRestricaoAcessoTiposAplicacao {
            // These enumRestricaoAcessoTipos keys pair a prefix with a type name. Code that builds
            // the key from a type name needs an entry named exactly that way, or GetString returns
            // null.
            get {
                return ResourceManager.GetString("enumRestricaoAcessoTiposAplicacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copier.
        /// </summary>
        public static string enumRestricaoAcessoTiposCopier {
            get {
                return ResourceManager.GetString("enumRestricaoAcessoTiposCopier", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Vending.
        /// </summary>
        public static string enumRestricaoAcessoTiposVending {
            get {
                return ResourceManager.GetString("enumRestricaoAcessoTiposVending", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enviada.
        /// </summary>
        public static string Enviada {
            get {
                return ResourceManager.GetString("Enviada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enviado.
        /// </summary>
        public static string Enviado {
            get {
                return ResourceManager.GetString("Enviado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enviado:.
        /// </summary>
        public static string Enviado_ {
            // This key differs from Enviado only by the trailing underscore, which stands for the
            // colon in its text. The two texts are separate entries.
            get {
                return ResourceManager.GetString("Enviado_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enviado por.
        /// </summary>
        public static string EnviadoPor_ {
            // The key ends in an underscore, but the stored text has no trailing colon. The key
            // suffix does not guarantee the punctuation in the value.
            get {
                return ResourceManager.GetString("EnviadoPor_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enviados.
        /// </summary>
        public static string Enviados {
            get {
                return ResourceManager.GetString("Enviados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enviar.
        /// </summary>
        public static string Enviar {
            get {
                return ResourceManager.GetString("Enviar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enviar dia.
        /// </summary>
        public static string EnviarDia {
            get {
                return ResourceManager.GetString("EnviarDia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enviar SMS.
        /// </summary>
        public static string EnviarSMS {
            get {
                return ResourceManager.GetString("EnviarSMS", resourceCulture);
            }
        }
    }
}
