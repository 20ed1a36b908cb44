namespace QuabeLor.Strings {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class MioResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal MioResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuabeLor.Strings.MioResources", typeof(MioResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A que Documentos está Sugeito?.
        /// </summary>
        public static string AQueDocumentosEstaoSugeitos {
            get {
                return ResourceManager.GetString("AQueDocumentosEstaoSugeitos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Armazem.
        /// </summary>
        public static string Armazem {
            get {
                return ResourceManager.GetString("Armazem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Armazém de Destino.
        /// </summary>
        public static string Armazem_Destino {
            get {
                return ResourceManager.GetString("Armazem_Destino", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Armazém de origem.
        /// </summary>
        public static string Armazem_Origem {
            get {
                return ResourceManager.GetString("Armazem_Origem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O Armazem de Destino deve ser diferente do Armazém de Origem.
        /// </summary>
        public static string ArmazemDeDestinoTemSerDiferenteArmazemOrigem {
            get {
                return ResourceManager.GetString("ArmazemDeDestinoTemSerDiferenteArmazemOrigem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Armazens.
        /// </summary>
        public static string Armazens {
            get {
                return ResourceManager.GetString("Armazens", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Armazens de Grupo.
        /// </summary>
        public static string ArmazensGrupo {
            get {
                return ResourceManager.GetString("ArmazensGrupo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Arquivado.
        /// </summary>
        public static string Arquivado {
            get {
                return ResourceManager.GetString("Arquivado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Arquivo.
        /// </summary>
        public static string Arquivo {
            get {
                return ResourceManager.GetString("Arquivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Protocolo.
        /// </summary>
        public static string Arquivo_identif {
            get {
                return ResourceManager.GetString("Arquivo_identif", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Artigo de Apoio.
        /// </summary>
        public static string ArtigoApoio {
            get {
                return ResourceManager.GetString("ArtigoApoio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Artigos de apoio não implementados.
        /// </summary>
        public static string Artigos_apoio_nao_implementados {
            get {
                return ResourceManager.GetString("Artigos_apoio_nao_implementados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Artigos de Apoio.
        /// </summary>
        public static string ArtigosApoio {
            get {
                return ResourceManager.GetString("ArtigosApoio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Artigos de apoio custo.
        /// </summary>
        public static string ArtigosdeapoioCusto {
            get {
                return ResourceManager.GetString("ArtigosdeapoioCusto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Artigos de apoio custo por turma.
        /// </summary>
        public static string ArtigosdeapoioCustoporturma {
            get {
                return ResourceManager.GetString("ArtigosdeapoioCustoporturma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Artigos de apoio por quantidade.
        /// </summary>
        public static string ArtigosdeapoioQuantidade {
            get {
                return ResourceManager.GetString("ArtigosdeapoioQuantidade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Arvore de Tipos de Cartões.
        /// </summary>
        public static string ArvoreCartoes {
            get {
                return ResourceManager.GetString("ArvoreCartoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Arvore de Disciplinas.
        /// </summary>
        public static string ArvoreDisciplinas {
            get {
                return ResourceManager.GetString("ArvoreDisciplinas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Arvore de Gestores de Refeitório.
        /// </summary>
        public static string ArvoreGestor {
            get {
                return ResourceManager.GetString("ArvoreGestor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Arvore de Operadores de Refeitório.
        /// </summary>
        public static string ArvoreOperadores {
            get {
                return ResourceManager.GetString("ArvoreOperadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Arvore de Produtos.
        /// </summary>
        public static string ArvoreProdutos {
            get {
                return ResourceManager.GetString("ArvoreProdutos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Arvore de Salas.
        /// </summary>
        public static string ArvoreSalas {
            get {
                return ResourceManager.GetString("ArvoreSalas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Arvore de Terceiros.
        /// </summary>
        public static string ArvoreTerceiros {
            get {
                return ResourceManager.GetString("ArvoreTerceiros", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Arvore de Turmas.
        /// </summary>
        public static string ArvoreTurmas {
            get {
                return ResourceManager.GetString("ArvoreTurmas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Arvore de Utilizadores.
        /// </summary>
        public static string ArvoreUtilizadores {
            get {
                return ResourceManager.GetString("ArvoreUtilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a As.
        /// </summary>
        public static string As {
            get {
                return ResourceManager.GetString("As", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a As data para o ano lertivo selecionado têm de ser entre &lt;1&gt; e &lt;2&gt;..
        /// </summary>
        public static string AsDataParaoAnoLectivoSelecionadoTemdeserentred1ed2 {
            get {
                return ResourceManager.GetString("AsDataParaoAnoLectivoSelecionadoTemdeserentred1ed2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A Seleccionar Regimes.
        /// </summary>
        public static string ASeleccionarRegimes {
            get {
                return ResourceManager.GetString("ASeleccionarRegimes", resourceCulture);
            }
        }
        
        public static string AsImpressoesNaoCoincidem {
            get {
                return ResourceManager.GetString("AsImpressoesNaoCoincidem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Assiduidade.
        /// </summary>
        public static string Assiduidade {
            get {
                return ResourceManager.GetString("Assiduidade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Registos de Assiduidade.
        /// </summary>
        public static string Assiduidade_Registos {
            get {
                return ResourceManager.GetString("Assiduidade_Registos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Assiduidademensal.
        /// </summary>
        public static string Assiduidademensal {
            get {
                return ResourceManager.GetString("Assiduidademensal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Assinatura.
        /// </summary>
        public static string Assinatura {
            get {
                return ResourceManager.GetString("Assinatura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Assinatura .
        /// </summary>
        public static string Assinatura_ {
            get {
                return ResourceManager.GetString("Assinatura_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Assinaturas.
        /// </summary>
        public static string Assinaturas {
            get {
                return ResourceManager.GetString("Assinaturas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Assistente.
        /// </summary>
        public static string Assistente {
            get {
                return ResourceManager.GetString("Assistente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Assistente de Agenda.
        /// </summary>
        public static string AssistenteAgenda {
            get {
                return ResourceManager.GetString("AssistenteAgenda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Assistente de Escalão.
        /// </summary>
        public static string AssistenteEscalao {
            get {
                return ResourceManager.GetString("AssistenteEscalao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Assistente de Escalões.
        /// </summary>
        public static string AssistenteEscaloes {
            get {
                return ResourceManager.GetString("AssistenteEscaloes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Associação à turma errada.
        /// </summary>
        public static string Associacao_a_turma_errada {
            get {
                return ResourceManager.GetString("Associacao_a_turma_errada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Associação de tempos.
        /// </summary>
        public static string Associacao_de_tempos {
            get {
                return ResourceManager.GetString("Associacao_de_tempos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Associações.
        /// </summary>
        public static string Associacoes {
            get {
                return ResourceManager.GetString("Associacoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Associações de subsidios - &lt;nome de utilizador&gt;.
        /// </summary>
        public static string Associacoes_de_subsidios_ {
            get {
                return ResourceManager.GetString("Associacoes_de_subsidios_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Associar.
        /// </summary>
        public static string Associar {
            get {
                return ResourceManager.GetString("Associar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Assunto.
        /// </summary>
        public static string Assunto {
            get {
                return ResourceManager.GetString("Assunto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Saldo de cartões com bonificação&lt;data&gt; .
        /// </summary>
        public static string AssuntoAlertaBonificacao {
            get {
                return ResourceManager.GetString("AssuntoAlertaBonificacao", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A sua licença de utilização expirou no dia [Data]..
        /// </summary>
        public static string ASuaLicencaDeUtilizacaoExpirouNoDia__ {
            get {
                return ResourceManager.GetString("ASuaLicencaDeUtilizacaoExpirouNoDia__", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A sua licença de utilização irá expirar em [Dias] dia(s).
        /// </summary>
        public static string ASuaLicencaDeUtilizacaoIráExpirarEm__Dia_ {
            get {
                return ResourceManager.GetString("ASuaLicencaDeUtilizacaoIráExpirarEm__Dia_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A sua licenca de utilizacao terminou. Contacte-nos.
        /// </summary>
        public static string ASuaLicencadeUtilizacaoTerminou {
            get {
                return ResourceManager.GetString("ASuaLicencadeUtilizacaoTerminou", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A sua licença expira em [Dias] dias. Contacte-nos..
        /// </summary>
        public static string ASuaLicencaExpiraEm__Dias {
            get {
                return ResourceManager.GetString("ASuaLicencaExpiraEm__Dias", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A sua licença expirou. Contacte-nos. ZA.
        /// </summary>
        public static string ASuaLicencaExpirou {
            get {
                return ResourceManager.GetString("ASuaLicencaExpirou", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atalho para .
        /// </summary>
        public static string AtalhoPara_ {
            get {
                return ResourceManager.GetString("AtalhoPara_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atalhos.
        /// </summary>
        public static string Atalhos {
            get {
                return ResourceManager.GetString("Atalhos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ate.
        /// </summary>
        public static string Ate {
            get {
                return ResourceManager.GetString("Ate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ate .
        /// </summary>
        public static string Ate_ {
            get {
                return ResourceManager.GetString("Ate_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Á Data ).
        /// </summary>
        public static string AteAData_ {
            get {
                return ResourceManager.GetString("AteAData_", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atenção!.
        /// </summary>
        public static string Atencao_ {
            get {
                return ResourceManager.GetString("Atencao_", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ATENÇÃO!\n\nO Total do recibo é negativo!\n\nDeseja Continuar?.
        /// </summary>
        public static string ATENCAO_O_valor_do_recibo_e_negativo__Deseja_continuar {
            get {
                return ResourceManager.GetString("ATENCAO_O_valor_do_recibo_e_negativo__Deseja_continuar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atendimento.
        /// </summary>
        public static string Atendimento {
            get {
                return ResourceManager.GetString("Atendimento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ativa Placa.
        /// </summary>
        public static string Ativa_Placa {
            get {
                return ResourceManager.GetString("Ativa_Placa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ativar modos de pagamento.
        /// </summary>
        public static string Ativar_modos_de_pagamento {
            get {
                return ResourceManager.GetString("Ativar_modos_de_pagamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ativar Terceiro.
        /// </summary>
        public static string Ativar_Terceiro {
            get {
                return ResourceManager.GetString("Ativar_Terceiro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ativar utilizador.
        /// </summary>
        public static string Ativar_utilizador {
            get {
                return ResourceManager.GetString("Ativar_utilizador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ativar Cartões.
        /// </summary>
        public static string AtivarCartoes {
            get {
                return ResourceManager.GetString("AtivarCartoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ativar subsídios NA TOTALIDADE nos produtos.
        /// </summary>
        public static string AtivarSubsidioNaTotalidadeNosProdutos {
            get {
                return ResourceManager.GetString("AtivarSubsidioNaTotalidadeNosProdutos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ativar Utilizadores.
        /// </summary>
        public static string AtivarUtilizadores {
            get {
                return ResourceManager.GetString("AtivarUtilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ativar Validade.
        /// </summary>
        public static string AtivarValidade {
            get {
                return ResourceManager.GetString("AtivarValidade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Ativa Validade.
        /// </summary>
        public static string AtivaValidade {
            get {
                return ResourceManager.GetString("AtivaValidade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atividades.
        /// </summary>
        public static string Atividade {
            get {
                return ResourceManager.GetString("Atividade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atividades.
        /// </summary>
        public static string Atividades {
            get {
                return ResourceManager.GetString("Atividades", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atividades Niveis.
        /// </summary>
        public static string AtividadesNiveis {
            get {
                return ResourceManager.GetString("AtividadesNiveis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atraso Refeitorio.
        /// </summary>
        public static string AtrasoRefeitorio {
            get {
                return ResourceManager.GetString("AtrasoRefeitorio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atribuição de pin.
        /// </summary>
        public static string Atribuicao_de_pin {
            get {
                return ResourceManager.GetString("Atribuicao_de_pin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atribuição Refeitorios.
        /// </summary>
        public static string Atribuicao_Refeitorios {
            get {
                return ResourceManager.GetString("Atribuicao_Refeitorios", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Viste Cartões.
        /// </summary>
        public static string AtribuicaoCartoes {
            get {
                return ResourceManager.GetString("AtribuicaoCartoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atribuição múltipla.
        /// </summary>
        public static string AtribuicaoMultipla {
            get {
                return ResourceManager.GetString("AtribuicaoMultipla", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atribuição encomenda.
        /// </summary>
        public static string AtribuicaoPedido {
            get {
                return ResourceManager.GetString("AtribuicaoPedido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atribuir Feriados a Multi-Utilizadores.
        /// </summary>
        public static string AtribuicaoPerfisFeriasMultiUtilizador {
            get {
                return ResourceManager.GetString("AtribuicaoPerfisFeriasMultiUtilizador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atribuição referências de documentos.
        /// </summary>
        public static string AtribuicaoReferencia {
            get {
                return ResourceManager.GetString("AtribuicaoReferencia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atribuição referências MB.
        /// </summary>
        public static string AtribuicaoReferenciasMB {
            get {
                return ResourceManager.GetString("AtribuicaoReferenciasMB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atribuir Regras a Multi-Utilizadores.
        /// </summary>
        public static string AtribuicaoRegrasMulti_Utilizador {
            get {
                return ResourceManager.GetString("AtribuicaoRegrasMulti_Utilizador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atribuidos.
        /// </summary>
        public static string Atribuidos {
            get {
                return ResourceManager.GetString("Atribuidos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atribuir.
        /// </summary>
        public static string Atribuir {
            get {
                return ResourceManager.GetString("Atribuir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atribuir cartão.
        /// </summary>
        public static string Atribuir_cartao {
            get {
                return ResourceManager.GetString("Atribuir_cartao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atribuir Refeitorios Serie.
        /// </summary>
        public static string Atribuir_Refeitorios_Serie {
            get {
                return ResourceManager.GetString("Atribuir_Refeitorios_Serie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atribuir Cartão RF.
        /// </summary>
        public static string AtribuirCartaoRF {
            get {
                return ResourceManager.GetString("AtribuirCartaoRF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atribuir cartões aos utilizadores.
        /// </summary>
        public static string AtribuirCartoesAosUtilizadores {
            get {
                return ResourceManager.GetString("AtribuirCartoesAosUtilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cartões atribuídos automaticamente aos utilizadores.
        /// </summary>
        public static string AtribuirCartoesAutomaticamenteUtilizadores {
            get {
                return ResourceManager.GetString("AtribuirCartoesAutomaticamenteUtilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atribuir Cartões RF.
        /// </summary>
        public static string AtribuirCartoesRF {
            get {
                return ResourceManager.GetString("AtribuirCartoesRF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atribuir escalões.
        /// </summary>
        public static string AtribuirEscaloes {
            get {
                return ResourceManager.GetString("AtribuirEscaloes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atribuir utilizador.
        /// </summary>
        public static string AtribuirUtilizador {
            get {
                return ResourceManager.GetString("AtribuirUtilizador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atribuir Validade a todos os cartões.
        /// </summary>
        public static string AtribuirValidadeTodosCartoes {
            get {
                return ResourceManager.GetString("AtribuirValidadeTodosCartoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atualização concluida.
        /// </summary>
        public static string Atualizacao_concluida {
            get {
                return ResourceManager.GetString("Atualizacao_concluida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Dados carregados com sucesso.
        /// </summary>
        public static string AtualizacaoEfetuadaComSucesso {
            get {
                return ResourceManager.GetString("AtualizacaoEfetuadaComSucesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atualizações.
        /// </summary>
        public static string Atualizacoes {
            get {
                return ResourceManager.GetString("Atualizacoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atualizar.
        /// </summary>
        public static string Atualizar {
            get {
                return ResourceManager.GetString("Atualizar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atualizar referências MB.
        /// </summary>
        public static string Atualizar_referencias_mb {
            get {
                return ResourceManager.GetString("Atualizar_referencias_mb", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atualizar Registo.
        /// </summary>
        public static string Atualizar_Registo {
            get {
                return ResourceManager.GetString("Atualizar_Registo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atualizar terminais.
        /// </summary>
        public static string Atualizar_terminais {
            get {
                return ResourceManager.GetString("Atualizar_terminais", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Deseja voltar a carregar todos os dutilizadores que POSSAM comprar em regime livre?\n\nAtenção: caso esta opção foi sinalizada por engano, deverá atualizar a tabela RefeitorioEmViatura.dbf da pasta BDPonto com um novo registo ou executar novamente a atualização do programa na opção &apos;Atualizar&apos; do Gestor.
        /// </summary>
        public static string Atualizar_todos_os_utilizadores {
            get {
                return ResourceManager.GetString("Atualizar_todos_os_utilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atualizar Utilizadores.
        /// </summary>
        public static string Atualizar_utilizadores {
            get {
                return ResourceManager.GetString("Atualizar_utilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atualizar utilizadores alterados.
        /// </summary>
        public static string Atualizar_utilizadores_alterados {
            get {
                return ResourceManager.GetString("Atualizar_utilizadores_alterados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Atualiz. Offline.
        /// </summary>
        public static string AtualizarOffline {
            get {
                return ResourceManager.GetString("AtualizarOffline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a [Nome da Turma] não tem vagas disponiveis..
        /// </summary>
        public static string ATurmaNaoTemVagasDisponiveis {
            get {
                return ResourceManager.GetString("ATurmaNaoTemVagasDisponiveis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O utilizador saiu antes da hora da ocorrência..
        /// </summary>
        public static string Ausente_saiu_as {
            get {
                return ResourceManager.GetString("Ausente_saiu_as", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autenticação.
        /// </summary>
        public static string Autenticacao {
            get {
                return ResourceManager.GetString("Autenticacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autocarro.
        /// </summary>
        public static string Autocarro {
            get {
                return ResourceManager.GetString("Autocarro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autocarros.
        /// </summary>
        public static string Autocarros {
            get {
                return ResourceManager.GetString("Autocarros", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autocarros x Percursos.
        /// </summary>
        public static string AutocarrosPercursos {
            get {
                return ResourceManager.GetString("AutocarrosPercursos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autoconsumo.
        /// </summary>
        public static string AutoConsumo {
            get {
                return ResourceManager.GetString("AutoConsumo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autoconsumos.
        /// </summary>
        public static string Autoconsumos {
            get {
                return ResourceManager.GetString("Autoconsumos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autoconsumo Tipo Preco Custo.
        /// </summary>
        public static string AutoconsumoTipoPrecoCusto {
            get {
                return ResourceManager.GetString("AutoconsumoTipoPrecoCusto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autenticação.
        /// </summary>
        public static string AutoLogin {
            get {
                return ResourceManager.GetString("AutoLogin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autenticação do gestor.
        /// </summary>
        public static string AutoLoginGestor {
            get {
                return ResourceManager.GetString("AutoLoginGestor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Automática.
        /// </summary>
        public static string Automatica {
            get {
                return ResourceManager.GetString("Automatica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Automático.
        /// </summary>
        public static string Automatico {
            get {
                return ResourceManager.GetString("Automatico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autorizacao.
        /// </summary>
        public static string Autorizacao {
            get {
                return ResourceManager.GetString("Autorizacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autorizações.
        /// </summary>
        public static string Autorizacoes {
            get {
                return ResourceManager.GetString("Autorizacoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autorizado.
        /// </summary>
        public static string Autorizado {
            get {
                return ResourceManager.GetString("Autorizado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autorizado relogio de ponto.
        /// </summary>
        public static string Autorizado_relogio_ponto {
            get {
                return ResourceManager.GetString("Autorizado_relogio_ponto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a AUTORIZADO (Acesso Livre).
        /// </summary>
        public static string AutorizadoAcessoLivre {
            get {
                return ResourceManager.GetString("AutorizadoAcessoLivre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a AUTORIZADO (Intervalo Admitido).
        /// </summary>
        public static string AutorizadoPorEstarEmIntervalo {
            get {
                return ResourceManager.GetString("AutorizadoPorEstarEmIntervalo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a AUTORIZADO (Hora Fora [Nr.Tempo] [Hora tempo Inicio]-[Hora tempo Fim]).
        /// </summary>
        public static string AutorizadoPorEstarForaHorario {
            get {
                return ResourceManager.GetString("AutorizadoPorEstarForaHorario", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autorizados.
        /// </summary>
        public static string Autorizados {
            get {
                return ResourceManager.GetString("Autorizados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autoriza Entrada/Saída Livre.
        /// </summary>
        public static string AutorizaEntrada_SaidaLivre {
            get {
                return ResourceManager.GetString("AutorizaEntrada_SaidaLivre", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autorizar por lista.
        /// </summary>
        public static string AutorizarLista {
            get {
                return ResourceManager.GetString("AutorizarLista", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autorizar por lista em todas as condições.
        /// </summary>
        public static string AutorizarListaTodasCondicoes {
            get {
                return ResourceManager.GetString("AutorizarListaTodasCondicoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autoriza Saída em Furos.
        /// </summary>
        public static string AutorizaSaidaFuros {
            get {
                return ResourceManager.GetString("AutorizaSaidaFuros", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autoriza Saída na Hora de Almoço.
        /// </summary>
        public static string AutorizaSaidaHoraAlmoco {
            get {
                return ResourceManager.GetString("AutorizaSaidaHoraAlmoco", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autoriza Saida se Acompanhado.
        /// </summary>
        public static string AutorizaSaidaSeAcompanhado {
            get {
                return ResourceManager.GetString("AutorizaSaidaSeAcompanhado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autoriza Saída no Ultimo Tempo.
        /// </summary>
        public static string AutorizaSaidaUltimoTempo {
            get {
                return ResourceManager.GetString("AutorizaSaidaUltimoTempo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Avença.
        /// </summary>
        public static string Avenca {
            get {
                return ResourceManager.GetString("Avenca", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Considerar utilizador como cliente durante o processo de faturação..
        /// </summary>
        public static string AvencaFaturarAoUtilizador {
            get {
                return ResourceManager.GetString("AvencaFaturarAoUtilizador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Avenças.
        /// </summary>
        public static string Avencas {
            get {
                return ResourceManager.GetString("Avencas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Avenças Multiplos Clientes.
        /// </summary>
        public static string AvencasMultiplosClientes {
            get {
                return ResourceManager.GetString("AvencasMultiplosClientes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Avenças Multiplos Utilizadores.
        /// </summary>
        public static string AvencasMultiUtilizadores {
            get {
                return ResourceManager.GetString("AvencasMultiUtilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Aviso..
        /// </summary>
        public static string Aviso {
            get {
                return ResourceManager.GetString("Aviso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Aviso.
        /// </summary>
        public static string Aviso_ {
            get {
                return ResourceManager.GetString("Aviso_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Aviso Sonoro.
        /// </summary>
        public static string AvisoSonoro {
            get {
                return ResourceManager.GetString("AvisoSonoro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Aviso Visual.
        /// </summary>
        public static string AvisoVisual {
            get {
                return ResourceManager.GetString("AvisoVisual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Balancete Acumulado.
        /// </summary>
        public static string BalanceteAcumulado {
            get {
                return ResourceManager.GetString("BalanceteAcumulado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Balançete Analitico.
        /// </summary>
        public static string Balanceteanalítico {
            get {
                return ResourceManager.GetString("Balanceteanalítico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Balancete do período.
        /// </summary>
        public static string Balancetedoperíodo {
            get {
                return ResourceManager.GetString("Balancetedoperíodo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Balancete do período acumulado com soma mês anterior.
        /// </summary>
        public static string Balancetedoperíodoacumuladocomsoma {
            get {
                return ResourceManager.GetString("Balancetedoperíodoacumuladocomsoma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Balancete Período com Acumulados.
        /// </summary>
        public static string BalanceteperíodocomAcumulados {
            get {
                return ResourceManager.GetString("BalanceteperíodocomAcumulados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Balancetes.
        /// </summary>
        public static string Balancetes {
            get {
                return ResourceManager.GetString("Balancetes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Balões Aniversário.
        /// </summary>
        public static string BaloesAniversario {
            get {
                return ResourceManager.GetString("BaloesAniversario", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Os balões serão mostrados em cima de cada utilizador que sugere..
        /// </summary>
        public static string BaloesAniversarioDescricao {
            get {
                return ResourceManager.GetString("BaloesAniversarioDescricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Banco.
        /// </summary>
        public static string Banco {
            get {
                return ResourceManager.GetString("Banco", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bancos.
        /// </summary>
        public static string Bancos {
            get {
                return ResourceManager.GetString("Bancos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a BD.
        /// </summary>
        public static string BD {
            get {
                return ResourceManager.GetString("BD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bebida.
        /// </summary>
        public static string Bebida {
            get {
                return ResourceManager.GetString("Bebida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bebidas.
        /// </summary>
        public static string Bebidas {
            get {
                return ResourceManager.GetString("Bebidas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a BI.
        /// </summary>
        public static string BI {
            get {
                return ResourceManager.GetString("BI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Biblioteca.
        /// </summary>
        public static string Biblioteca {
            get {
                return ResourceManager.GetString("Biblioteca", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a BIC.
        /// </summary>
        public static string BIC {
            get {
                return ResourceManager.GetString("BIC", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a BI/CartaoCidadao.
        /// </summary>
        public static string BICartaoCidadao {
            get {
                return ResourceManager.GetString("BICartaoCidadao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bilhete.
        /// </summary>
        public static string Bilhete {
            get {
                return ResourceManager.GetString("Bilhete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bilhete Inativo.
        /// </summary>
        public static string Bilhete_inativo {
            get {
                return ResourceManager.GetString("Bilhete_inativo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bilhete Inválido.
        /// </summary>
        public static string Bilhete_invalido {
            get {
                return ResourceManager.GetString("Bilhete_invalido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bilhete Autocarro.
        /// </summary>
        public static string BilheteAutocarro {
            get {
                return ResourceManager.GetString("BilheteAutocarro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bilhetes.
        /// </summary>
        public static string Bilhetes {
            get {
                return ResourceManager.GetString("Bilhetes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a BINum.
        /// </summary>
        public static string BINum {
            get {
                return ResourceManager.GetString("BINum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Biometria.
        /// </summary>
        public static string Biometria {
            get {
                return ResourceManager.GetString("Biometria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bloco.
        /// </summary>
        public static string Bloco {
            get {
                return ResourceManager.GetString("Bloco", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Blocos.
        /// </summary>
        public static string Blocos {
            get {
                return ResourceManager.GetString("Blocos", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bloco / Salas.
        /// </summary>
        public static string BlocoSalasRegistadas {
            get {
                return ResourceManager.GetString("BlocoSalasRegistadas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bloqueado.
        /// </summary>
        public static string Bloqueado {
            get {
                return ResourceManager.GetString("Bloqueado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bloquear.
        /// </summary>
        public static string Bloquear {
            get {
                return ResourceManager.GetString("Bloquear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bloquear Cartão.
        /// </summary>
        public static string BloquearCartao {
            get {
                return ResourceManager.GetString("BloquearCartao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bloquear Cartões.
        /// </summary>
        public static string BloquearCartoes {
            get {
                return ResourceManager.GetString("BloquearCartoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bloquear edição documentos.
        /// </summary>
        public static string BloquearEdicaoDocumentos {
            get {
                return ResourceManager.GetString("BloquearEdicaoDocumentos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bloquear POS.
        /// </summary>
        public static string BloquearPOS {
            get {
                return ResourceManager.GetString("BloquearPOS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bloqueia Anulação Refeição.
        /// </summary>
        public static string BloqueiaAnulacaoRefeicao {
            get {
                return ResourceManager.GetString("BloqueiaAnulacaoRefeicao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bloquear Temporariamente.
        /// </summary>
        public static string BloqueiaTemporario {
            get {
                return ResourceManager.GetString("BloqueiaTemporario", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Symbol.
        /// </summary>
        public static string BoldSymbol {
            get {
                return ResourceManager.GetString("BoldSymbol", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Boletim de Inscrição.
        /// </summary>
        public static string BOLETIM_DE_INSCRICAO {
            get {
                return ResourceManager.GetString("BOLETIM_DE_INSCRICAO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bonificação.
        /// </summary>
        public static string Bonificacao {
            get {
                return ResourceManager.GetString("Bonificacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bonificações.
        /// </summary>
        public static string Bonificacoes {
            get {
                return ResourceManager.GetString("Bonificacoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bonificações Catalogo.
        /// </summary>
        public static string BonificacoesCatalogo {
            get {
                return ResourceManager.GetString("BonificacoesCatalogo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bonificações Descontos.
        /// </summary>
        public static string BonificacoesDescontos {
            get {
                return ResourceManager.GetString("BonificacoesDescontos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Bonificações Erro.
        /// </summary>
        public static string BonificacoesErro {
            get {
                return ResourceManager.GetString("BonificacoesErro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Botões por página, Altura.
        /// </summary>
        public static string BotoesPorPaginaAltura {
            get {
                return ResourceManager.GetString("BotoesPorPaginaAltura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Botões por página, Largura.
        /// </summary>
        public static string BotoesPorPaginaLargura {
            get {
                return ResourceManager.GetString("BotoesPorPaginaLargura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Brasil.
        /// </summary>
        public static string Brasil {
            get {
                return ResourceManager.GetString("Brasil", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Permissões.
        /// </summary>
        public static string BtnPermissoes {
            get {
                return ResourceManager.GetString("BtnPermissoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autocarro Hardware.
        /// </summary>
        public static string BusAutocarroHardware {
            get {
                return ResourceManager.GetString("BusAutocarroHardware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autocarros Autorizados.
        /// </summary>
        public static string BusAutorizado {
            get {
                return ResourceManager.GetString("BusAutorizado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autocarros Autorizados x Tipos.
        /// </summary>
        public static string BusAutorizadoTipo {
            get {
                return ResourceManager.GetString("BusAutorizadoTipo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Configurações de Autocarros.
        /// </summary>
        public static string BusConfiguracao {
            get {
                return ResourceManager.GetString("BusConfiguracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autocarros Paragens por Escola.
        /// </summary>
        public static string BusParagens {
            get {
                return ResourceManager.GetString("BusParagens", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Passes.
        /// </summary>
        public static string BusPasse {
            get {
                return ResourceManager.GetString("BusPasse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autocarro Período do Passe.
        /// </summary>
        public static string BusPeriodoPasse {
            get {
                return ResourceManager.GetString("BusPeriodoPasse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autocarros Períodos.
        /// </summary>
        public static string BusPeriodos {
            get {
                return ResourceManager.GetString("BusPeriodos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autocarros Percursos.
        /// </summary>
        public static string BusPrecursos {
            get {
                return ResourceManager.GetString("BusPrecursos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autocarros Produtos x Desconto.
        /// </summary>
        public static string BusProdutoDesconto {
            get {
                return ResourceManager.GetString("BusProdutoDesconto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autocarros Produtos x Desconto.
        /// </summary>
        public static string BusProdutoZona {
            get {
                return ResourceManager.GetString("BusProdutoZona", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autocarro Bilhete.
        /// </summary>
        public static string BusTicket {
            get {
                return ResourceManager.GetString("BusTicket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Tipos de Volta.
        /// </summary>
        public static string BusTipoVolta {
            get {
                return ResourceManager.GetString("BusTipoVolta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autocarros Voltas.
        /// </summary>
        public static string BusVoltas {
            get {
                return ResourceManager.GetString("BusVoltas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Autocarros Zonas.
        /// </summary>
        public static string BusZonas {
            get {
                return ResourceManager.GetString("BusZonas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cabeçalho.
        /// </summary>
        public static string Cabecalho {
            get {
                return ResourceManager.GetString("Cabecalho", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cabeçalho páginas.
        /// </summary>
        public static string Cabecalho_paginas {
            get {
                return ResourceManager.GetString("Cabecalho_paginas", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cabeçalho do relatorio.
        /// </summary>
        public static string Cabecalho_relatorio {
            get {
                return ResourceManager.GetString("Cabecalho_relatorio", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Cabeçalho do Processo.
        /// </summary>
        public static string CabecalhoProcesso {
            get {
                return ResourceManager.GetString("CabecalhoProcesso", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a CAE.
        /// </summary>
        public static string CAE {
            get {
                return ResourceManager.GetString("CAE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Caixa.
        /// </summary>
        public static string Caixa {
            get {
                return ResourceManager.GetString("Caixa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Caixa .
        /// </summary>
        public static string Caixa_ {
            get {
                return ResourceManager.GetString("Caixa_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Caixa conta de manuais.
        /// </summary>
        public static string Caixa_conta_de_manuais {
            get {
                return ResourceManager.GetString("Caixa_conta_de_manuais", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Caixa conta MB.
        /// </summary>
        public static string Caixa_conta_MB {
            get {
                return ResourceManager.GetString("Caixa_conta_MB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Caixa conta subsidiada.
        /// </summary>
        public static string Caixa_conta_subsidiada {
            get {
                return ResourceManager.GetString("Caixa_conta_subsidiada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Caixa conta visita estudo .
        /// </summary>
        public static string Caixa_conta_visitaestudo {
            get {
                return ResourceManager.GetString("Caixa_conta_visitaestudo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Caixa de dados.
        /// </summary>
        public static string Caixa_de_dados {
            get {
                return ResourceManager.GetString("Caixa_de_dados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Caixa para contrapartida do carregamento da conta de manuais.
        /// </summary>
        public static string CaixaContrapartidaCarregamentoContaManuais {
            get {
                return ResourceManager.GetString("CaixaContrapartidaCarregamentoContaManuais", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Caixa para contrapartida do carregamento da conta MB.
        /// </summary>
        public static string CaixaContrapartidaCarregamentoContaMB {
            get {
                return ResourceManager.GetString("CaixaContrapartidaCarregamentoContaMB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Caixa para contrapartida do carregamento da conta subsidiada.
        /// </summary>
        public static string CaixaContrapartidaCarregamentoContaSubsidiada {
            get {
                return ResourceManager.GetString("CaixaContrapartidaCarregamentoContaSubsidiada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Caixa para contrapartida do carregamento da conta visita estudo.
        /// </summary>
        public static string CaixaContrapartidaCarregamentoContaVisitaestudo {
            get {
                return ResourceManager.GetString("CaixaContrapartidaCarregamentoContaVisitaestudo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Caixa Dados.
        /// </summary>
        public static string CaixaDados {
            get {
                return ResourceManager.GetString("CaixaDados", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A caixa está fechada, não é possivel adicionar documentos..
        /// </summary>
        public static string CaixaFechado {
            get {
                return ResourceManager.GetString("CaixaFechado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Caixas de dados.
        /// </summary>
        public static string Caixas_de_dados {
            get {
                return ResourceManager.GetString("Caixas_de_dados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Camara.
        /// </summary>
        public static string Camara {
            get {
                return ResourceManager.GetString("Camara", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Câmbio.
        /// </summary>
        public static string Cambio {
            get {
                return ResourceManager.GetString("Cambio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Caminho.
        /// </summary>
        public static string Caminho {
            get {
                return ResourceManager.GetString("Caminho", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Caminho .
        /// </summary>
        public static string Caminho_ {
            get {
                return ResourceManager.GetString("Caminho_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Caminho documento em pdf.
        /// </summary>
        public static string Caminho_documento_em_pdf {
            get {
                return ResourceManager.GetString("Caminho_documento_em_pdf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Caminho exportação documentos.
        /// </summary>
        public static string Caminho_exportacao_documentos {
            get {
                return ResourceManager.GetString("Caminho_exportacao_documentos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Caminho para logs do Programa.
        /// </summary>
        public static string Caminho_logs_aplicacao {
            get {
                return ResourceManager.GetString("Caminho_logs_aplicacao", resourceCulture);
            }
        }
    }
}
