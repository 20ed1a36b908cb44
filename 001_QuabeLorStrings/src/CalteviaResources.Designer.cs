namespace QuabeLor.Strings {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class CalteviaResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CalteviaResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuabeLor.Strings.CalteviaResources", typeof(CalteviaResources).Assembly);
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
        
        public static string _0 {
            get {
                return ResourceManager.GetString("_0", resourceCulture);
            }
        }
        
        public static string _1 {
            get {
                return ResourceManager.GetString("_1", resourceCulture);
            }
        }
        
        public static string _1_periodo {
            get {
                return ResourceManager.GetString("_1_periodo", resourceCulture);
            }
        }
        
        public static string _1_prova_global {
            get {
                return ResourceManager.GetString("_1_prova_global", resourceCulture);
            }
        }
        
        public static string _2 {
            get {
                return ResourceManager.GetString("_2", resourceCulture);
            }
        }
        
        public static string _2_periodo {
            get {
                return ResourceManager.GetString("_2_periodo", resourceCulture);
            }
        }
        
        public static string _2_prova_global {
            get {
                return ResourceManager.GetString("_2_prova_global", resourceCulture);
            }
        }
        
        public static string _3 {
            get {
                return ResourceManager.GetString("_3", resourceCulture);
            }
        }
        
        public static string _3_periodo {
            get {
                return ResourceManager.GetString("_3_periodo", resourceCulture);
            }
        }
        
        public static string _4 {
            get {
                return ResourceManager.GetString("_4", resourceCulture);
            }
        }
        
        public static string _5 {
            get {
                return ResourceManager.GetString("_5", resourceCulture);
            }
        }
        
        public static string _6 {
            get {
                return ResourceManager.GetString("_6", resourceCulture);
            }
        }
        
        public static string _7 {
            get {
                return ResourceManager.GetString("_7", resourceCulture);
            }
        }
        
        public static string _8 {
            get {
                return ResourceManager.GetString("_8", resourceCulture);
            }
        }
        
        public static string _9 {
            get {
                return ResourceManager.GetString("_9", resourceCulture);
            }
        }
        
        public static string _Abrir {
            get {
                return ResourceManager.GetString("_Abrir", resourceCulture);
            }
        }
        
        public static string _Adicionar {
            get {
                return ResourceManager.GetString("_Adicionar", resourceCulture);
            }
        }
        
        public static string _Apos_processo_importacao_acesso_versao_2_so_feito_por_gestor_credenciado {
            get {
                return ResourceManager.GetString("_Apos_processo_importacao_acesso_versao_2_so_feito_por_gestor_credenciado", resourceCulture);
            }
        }
        
        public static string _AtribuirCartao {
            get {
                return ResourceManager.GetString("_AtribuirCartao", resourceCulture);
            }
        }
        
        public static string _AtribuirCartaoRF {
            get {
                return ResourceManager.GetString("_AtribuirCartaoRF", resourceCulture);
            }
        }
        
        public static string _AtribuirCartoesRF {
            get {
                return ResourceManager.GetString("_AtribuirCartoesRF", resourceCulture);
            }
        }
        
        public static string _AtribuirEscaloes {
            get {
                return ResourceManager.GetString("_AtribuirEscaloes", resourceCulture);
            }
        }
        
        public static string _AtribuirHorarioTurma {
            get {
                return ResourceManager.GetString("_AtribuirHorarioTurma", resourceCulture);
            }
        }
        
        public static string _AtribuirUtilizadorCartao {
            get {
                return ResourceManager.GetString("_AtribuirUtilizadorCartao", resourceCulture);
            }
        }
        
        public static string _AtribuirUtilizadores {
            get {
                return ResourceManager.GetString("_AtribuirUtilizadores", resourceCulture);
            }
        }
        
        public static string _config {
            get {
                return ResourceManager.GetString("_config", resourceCulture);
            }
        }
        
        public static string _Copiar {
            get {
                return ResourceManager.GetString("_Copiar", resourceCulture);
            }
        }
        
        public static string _DesintegracaoEmSerie {
            get {
                return ResourceManager.GetString("_DesintegracaoEmSerie", resourceCulture);
            }
        }
        
        public static string _Documentos {
            get {
                return ResourceManager.GetString("_Documentos", resourceCulture);
            }
        }
        
        public static string _Editar {
            get {
                return ResourceManager.GetString("_Editar", resourceCulture);
            }
        }
        
        public static string _Esta_importacao_so_deve_ser_feita_uma_vez {
            get {
                return ResourceManager.GetString("_Esta_importacao_so_deve_ser_feita_uma_vez", resourceCulture);
            }
        }
        
        public static string _Extornar {
            get {
                return ResourceManager.GetString("_Extornar", resourceCulture);
            }
        }
        
        public static string _Guardar {
            get {
                return ResourceManager.GetString("_Guardar", resourceCulture);
            }
        }
        
        public static string _ImpressaoEmSerie {
            get {
                return ResourceManager.GetString("_ImpressaoEmSerie", resourceCulture);
            }
        }
        
        public static string _Imprimir {
            get {
                return ResourceManager.GetString("_Imprimir", resourceCulture);
            }
        }
        
        public static string _IntegracaoEmSerie {
            get {
                return ResourceManager.GetString("_IntegracaoEmSerie", resourceCulture);
            }
        }
        
        public static string _Livros {
            get {
                return ResourceManager.GetString("_Livros", resourceCulture);
            }
        }
        
        public static string _Novo {
            get {
                return ResourceManager.GetString("_Novo", resourceCulture);
            }
        }
        
        public static string _Processamento {
            get {
                return ResourceManager.GetString("_Processamento", resourceCulture);
            }
        }
        
        public static string _Procurar {
            get {
                return ResourceManager.GetString("_Procurar", resourceCulture);
            }
        }
        
        public static string _Recibo {
            get {
                return ResourceManager.GetString("_Recibo", resourceCulture);
            }
        }
        
        public static string _Remover {
            get {
                return ResourceManager.GetString("_Remover", resourceCulture);
            }
        }
        
        public static string _ServidorNulo {
            get {
                return ResourceManager.GetString("_ServidorNulo", resourceCulture);
            }
        }
        
        public static string _SMS {
            get {
                return ResourceManager.GetString("_SMS", resourceCulture);
            }
        }
        
        public static string _SN_ {
            get {
                return ResourceManager.GetString("_SN_", resourceCulture);
            }
        }
        
        public static string _Tabelas {
            get {
                return ResourceManager.GetString("_Tabelas", resourceCulture);
            }
        }
        
        public static string _VendasMultiplosClientes {
            get {
                return ResourceManager.GetString("_VendasMultiplosClientes", resourceCulture);
            }
        }
        
        public static string A {
            get {
                return ResourceManager.GetString("A", resourceCulture);
            }
        }
        
        public static string A_aplicação_nao_se_encontra_configurada {
            get {
                return ResourceManager.GetString("A_aplicação_nao_se_encontra_configurada", resourceCulture);
            }
        }
        
        public static string A_associacao_das_turmas_e_necessaria {
            get {
                return ResourceManager.GetString("A_associacao_das_turmas_e_necessaria", resourceCulture);
            }
        }
        
        public static string A_aula_ {
            get {
                return ResourceManager.GetString("A_aula_", resourceCulture);
            }
        }
        
        public static string A_carregar_lancamentos {
            get {
                return ResourceManager.GetString("A_carregar_lancamentos", resourceCulture);
            }
        }
        
        public static string A_carregar_lista_de_servidores {
            get {
                return ResourceManager.GetString("A_carregar_lista_de_servidores", resourceCulture);
            }
        }
        
        public static string A_construir_lista_de_acessos {
            get {
                return ResourceManager.GetString("A_construir_lista_de_acessos", resourceCulture);
            }
        }
        
        public static string A_conta_tem_lançamentos_em_conta_corrente {
            get {
                return ResourceManager.GetString("A_conta_tem_lançamentos_em_conta_corrente", resourceCulture);
            }
        }
        
        public static string A_criar_os_utilizadores {
            get {
                return ResourceManager.GetString("A_criar_os_utilizadores", resourceCulture);
            }
        }
        
        public static string A_data_da_regra_ja_expirou_ {
            get {
                return ResourceManager.GetString("A_data_da_regra_ja_expirou_", resourceCulture);
            }
        }
        
        public static string A_data_de_fim_de_validade_e_inferior_a_data_de_inicio {
            get {
                return ResourceManager.GetString("A_data_de_fim_de_validade_e_inferior_a_data_de_inicio", resourceCulture);
            }
        }
        
        public static string A_data_de_fim_tem_de_ser_maior_que_a_data_de_inicio {
            get {
                return ResourceManager.GetString("A_data_de_fim_tem_de_ser_maior_que_a_data_de_inicio", resourceCulture);
            }
        }
        
        public static string A_data_de_inicio_nao_pode_ser_superior_a_data_de_fim {
            get {
                return ResourceManager.GetString("A_data_de_inicio_nao_pode_ser_superior_a_data_de_fim", resourceCulture);
            }
        }
        
        public static string A_data_de_inicio_tem_de_ser_maior_que_a_data_de_hoje_em_pelo_menos_2_dias {
            get {
                return ResourceManager.GetString("A_data_de_inicio_tem_de_ser_maior_que_a_data_de_hoje_em_pelo_menos_2_dias", resourceCulture);
            }
        }
        
        public static string A_data_de_inscricao_inicial_e_maior_que_a_final {
            get {
                return ResourceManager.GetString("A_data_de_inscricao_inicial_e_maior_que_a_final", resourceCulture);
            }
        }
        
        public static string A_data_de_renovacao_inicial_e_maior_que_a_final {
            get {
                return ResourceManager.GetString("A_data_de_renovacao_inicial_e_maior_que_a_final", resourceCulture);
            }
        }
        
        public static string A_data_de_Validade_do_BI_nao_pode_ser_inferior_à_data_de_emissao {
            get {
                return ResourceManager.GetString("A_data_de_Validade_do_BI_nao_pode_ser_inferior_à_data_de_emissao", resourceCulture);
            }
        }
        
        public static string A_data_inicial_tem_de_ser_inferior_a_final {
            get {
                return ResourceManager.GetString("A_data_inicial_tem_de_ser_inferior_a_final", resourceCulture);
            }
        }
        
        public static string A_data_Limite_tem_de_ser_maior_que_a_data_de_inicio {
            get {
                return ResourceManager.GetString("A_data_Limite_tem_de_ser_maior_que_a_data_de_inicio", resourceCulture);
            }
        }
        
        public static string A_descriçao_já_existe_neste_tipo_de_produto {
            get {
                return ResourceManager.GetString("A_descriçao_já_existe_neste_tipo_de_produto", resourceCulture);
            }
        }
        
        public static string A_descriçao_nao_pode_ser_vazia {
            get {
                return ResourceManager.GetString("A_descriçao_nao_pode_ser_vazia", resourceCulture);
            }
        }
        
        public static string A_disciplina_ {
            get {
                return ResourceManager.GetString("A_disciplina_", resourceCulture);
            }
        }
        
        public static string A_enviar {
            get {
                return ResourceManager.GetString("A_enviar", resourceCulture);
            }
        }
        
        public static string A_enviar_erro {
            get {
                return ResourceManager.GetString("A_enviar_erro", resourceCulture);
            }
        }
        
        public static string A_executar_ {
            get {
                return ResourceManager.GetString("A_executar_", resourceCulture);
            }
        }
        
        public static string A_executar_fecho_de {
            get {
                return ResourceManager.GetString("A_executar_fecho_de", resourceCulture);
            }
        }
        
        public static string A_exportar_utilizadores {
            get {
                return ResourceManager.GetString("A_exportar_utilizadores", resourceCulture);
            }
        }
        
        public static string A_geração_de_cartão_segue_a_seguinte_regra {
            get {
                return ResourceManager.GetString("A_geração_de_cartão_segue_a_seguinte_regra", resourceCulture);
            }
        }
        
        public static string A_gerar_penalizacoes_ {
            get {
                return ResourceManager.GetString("A_gerar_penalizacoes_", resourceCulture);
            }
        }
        
        public static string A_gravar_utilizadores {
            get {
                return ResourceManager.GetString("A_gravar_utilizadores", resourceCulture);
            }
        }
        
        public static string A_grossura_da_linha_nao_pode_ser_0 {
            get {
                return ResourceManager.GetString("A_grossura_da_linha_nao_pode_ser_0", resourceCulture);
            }
        }
        
        public static string A_importar {
            get {
                return ResourceManager.GetString("A_importar", resourceCulture);
            }
        }
        
        public static string A_importar_dados_ {
            get {
                return ResourceManager.GetString("A_importar_dados_", resourceCulture);
            }
        }
        
        public static string A_importar_disciplinas_ {
            get {
                return ResourceManager.GetString("A_importar_disciplinas_", resourceCulture);
            }
        }
        
        public static string A_importar_foto_de {
            get {
                return ResourceManager.GetString("A_importar_foto_de", resourceCulture);
            }
        }
        
        public static string A_importar_horarios_ {
            get {
                return ResourceManager.GetString("A_importar_horarios_", resourceCulture);
            }
        }
        
        public static string A_importar_notas_ {
            get {
                return ResourceManager.GetString("A_importar_notas_", resourceCulture);
            }
        }
        
        public static string A_importar_paginas_de_produtos {
            get {
                return ResourceManager.GetString("A_importar_paginas_de_produtos", resourceCulture);
            }
        }
        
        public static string A_importar_produto_ {
            get {
                return ResourceManager.GetString("A_importar_produto_", resourceCulture);
            }
        }
        
        public static string A_importar_professores_ {
            get {
                return ResourceManager.GetString("A_importar_professores_", resourceCulture);
            }
        }
        
        public static string A_importar_salas_ {
            get {
                return ResourceManager.GetString("A_importar_salas_", resourceCulture);
            }
        }
        
        public static string A_importar_turmas_ {
            get {
                return ResourceManager.GetString("A_importar_turmas_", resourceCulture);
            }
        }
        
        public static string A_importar_utilizador_ {
            get {
                return ResourceManager.GetString("A_importar_utilizador_", resourceCulture);
            }
        }
        
        public static string A_impressora_nao_pode_ser_vazia {
            get {
                return ResourceManager.GetString("A_impressora_nao_pode_ser_vazia", resourceCulture);
            }
        }
        
        public static string A_inserir_produtos_ {
            get {
                return ResourceManager.GetString("A_inserir_produtos_", resourceCulture);
            }
        }
        
        public static string A_inserir_utilizadores_ {
            get {
                return ResourceManager.GetString("A_inserir_utilizadores_", resourceCulture);
            }
        }
        
        public static string A_licença_nao_permite_instalar_mais_aplicaçoes {
            get {
                return ResourceManager.GetString("A_licença_nao_permite_instalar_mais_aplicaçoes", resourceCulture);
            }
        }
        
        public static string A_licenca_nao_permite_introduzir_terminais {
            get {
                return ResourceManager.GetString("A_licenca_nao_permite_introduzir_terminais", resourceCulture);
            }
        }
        
        public static string A_pasta {
            get {
                return ResourceManager.GetString("A_pasta", resourceCulture);
            }
        }
        
        public static string A_percentagem_tem_de_ser_maior_que_0_e_menor_ou_igual_a_100 {
            get {
                return ResourceManager.GetString("A_percentagem_tem_de_ser_maior_que_0_e_menor_ou_igual_a_100", resourceCulture);
            }
        }
        
        public static string A_processar_alteracao {
            get {
                return ResourceManager.GetString("A_processar_alteracao", resourceCulture);
            }
        }
        
        public static string A_processar_clientes {
            get {
                return ResourceManager.GetString("A_processar_clientes", resourceCulture);
            }
        }
        
        public static string A_processar_documentos {
            get {
                return ResourceManager.GetString("A_processar_documentos", resourceCulture);
            }
        }
        
        public static string A_processar_pre_inscricoes {
            get {
                return ResourceManager.GetString("A_processar_pre_inscricoes", resourceCulture);
            }
        }
        
        public static string A_processar_utilizadores {
            get {
                return ResourceManager.GetString("A_processar_utilizadores", resourceCulture);
            }
        }
        
        public static string A_quantidade_nao_pode_ser_zero {
            get {
                return ResourceManager.GetString("A_quantidade_nao_pode_ser_zero", resourceCulture);
            }
        }
        
        public static string A_quantidade_tem_de_ser_superior_a_zero {
            get {
                return ResourceManager.GetString("A_quantidade_tem_de_ser_superior_a_zero", resourceCulture);
            }
        }
        
        public static string A_referência_é_inválida {
            get {
                return ResourceManager.GetString("A_referência_é_inválida", resourceCulture);
            }
        }
        
        public static string A_sala_ {
            get {
                return ResourceManager.GetString("A_sala_", resourceCulture);
            }
        }
        
        public static string A_salvar_informacao_do_aluno_X {
            get {
                return ResourceManager.GetString("A_salvar_informacao_do_aluno_X", resourceCulture);
            }
        }
        
        public static string A_Sigla_nao_pode_ser_vazia {
            get {
                return ResourceManager.GetString("A_Sigla_nao_pode_ser_vazia", resourceCulture);
            }
        }
        
        public static string A_taxa_tem_de_estar_entre_0_e_100 {
            get {
                return ResourceManager.GetString("A_taxa_tem_de_estar_entre_0_e_100", resourceCulture);
            }
        }
        
        public static string A_turma_ {
            get {
                return ResourceManager.GetString("A_turma_", resourceCulture);
            }
        }
        
        public static string A_versao_nao_pode_ser_vazio {
            get {
                return ResourceManager.GetString("A_versao_nao_pode_ser_vazio", resourceCulture);
            }
        }
        
        public static string A_zona_pai_nao_pode_ser_igual_a_zona_filho {
            get {
                return ResourceManager.GetString("A_zona_pai_nao_pode_ser_igual_a_zona_filho", resourceCulture);
            }
        }
        
        public static string A4 {
            get {
                return ResourceManager.GetString("A4", resourceCulture);
            }
        }
        
        public static string AApagarFechoReturnIntegracaoResult {
            get {
                return ResourceManager.GetString("AApagarFechoReturnIntegracaoResult", resourceCulture);
            }
        }
        
        public static string Abertura_de_caixa {
            get {
                return ResourceManager.GetString("Abertura_de_caixa", resourceCulture);
            }
        }
        
        public static string Abertura_de_caixa_efetuado {
            get {
                return ResourceManager.GetString("Abertura_de_caixa_efetuado", resourceCulture);
            }
        }
        
        public static string AberturaEfetuadaComSucesso {
            get {
                return ResourceManager.GetString("AberturaEfetuadaComSucesso", resourceCulture);
            }
        }
        
        public static string Abril {
            get {
                return ResourceManager.GetString("Abril", resourceCulture);
            }
        }
        
        public static string Abrir {
            get {
                return ResourceManager.GetString("Abrir", resourceCulture);
            }
        }
        
        public static string AbrirCaixa {
            get {
                return ResourceManager.GetString("AbrirCaixa", resourceCulture);
            }
        }
        
        public static string AbrirCaixaAutomaticamente {
            get {
                return ResourceManager.GetString("AbrirCaixaAutomaticamente", resourceCulture);
            }
        }
        
        public static string AbrirCaixaAutomaticamente_desc {
            get {
                return ResourceManager.GetString("AbrirCaixaAutomaticamente_desc", resourceCulture);
            }
        }
        
        public static string AbrirCaixaAutomaticamenteDescricao {
            get {
                return ResourceManager.GetString("AbrirCaixaAutomaticamenteDescricao", resourceCulture);
            }
        }
        
        public static string AbrirDocumento {
            get {
                return ResourceManager.GetString("AbrirDocumento", resourceCulture);
            }
        }
        
        public static string AbrirFicha {
            get {
                return ResourceManager.GetString("AbrirFicha", resourceCulture);
            }
        }
        
        public static string AbrirGaveta {
            get {
                return ResourceManager.GetString("AbrirGaveta", resourceCulture);
            }
        }
        
        public static string AbrirGavetaMoedas {
            get {
                return ResourceManager.GetString("AbrirGavetaMoedas", resourceCulture);
            }
        }
        
        public static string AbrirPorta {
            get {
                return ResourceManager.GetString("AbrirPorta", resourceCulture);
            }
        }
        
        public static string AbrvDom {
            get {
                return ResourceManager.GetString("AbrvDom", resourceCulture);
            }
        }
        
        public static string AbrvQua {
            get {
                return ResourceManager.GetString("AbrvQua", resourceCulture);
            }
        }
        
        public static string AbrvQui {
            get {
                return ResourceManager.GetString("AbrvQui", resourceCulture);
            }
        }
        
        public static string AbrvSab {
            get {
                return ResourceManager.GetString("AbrvSab", resourceCulture);
            }
        }
        
        public static string AbrvSeg {
            get {
                return ResourceManager.GetString("AbrvSeg", resourceCulture);
            }
        }
        
        public static string AbrvSex {
            get {
                return ResourceManager.GetString("AbrvSex", resourceCulture);
            }
        }
        
        public static string AbrvTer {
            get {
                return ResourceManager.GetString("AbrvTer", resourceCulture);
            }
        }
        
        public static string ACarregar {
            get {
                return ResourceManager.GetString("ACarregar", resourceCulture);
            }
        }
        
        public static string ACArregarConfiguracoes_ {
            get {
                return ResourceManager.GetString("ACArregarConfiguracoes_", resourceCulture);
            }
        }
        
        public static string ACarregarDados {
            get {
                return ResourceManager.GetString("ACarregarDados", resourceCulture);
            }
        }
        
        public static string ACarregarDados_ {
            get {
                return ResourceManager.GetString("ACarregarDados_", resourceCulture);
            }
        }
        
        public static string ACarregarListaTurmasRegime {
            get {
                return ResourceManager.GetString("ACarregarListaTurmasRegime", resourceCulture);
            }
        }
        
        public static string Accoes {
            get {
                return ResourceManager.GetString("Accoes", resourceCulture);
            }
        }
        
        public static string Acerto_caixa {
            get {
                return ResourceManager.GetString("Acerto_caixa", resourceCulture);
            }
        }
        
        public static string Acesso {
            get {
                return ResourceManager.GetString("Acesso", resourceCulture);
            }
        }
        
        public static string Acesso_antes_do_tempo {
            get {
                return ResourceManager.GetString("Acesso_antes_do_tempo", resourceCulture);
            }
        }
        
        public static string Acesso_indevido {
            get {
                return ResourceManager.GetString("Acesso_indevido", resourceCulture);
            }
        }
        
        public static string Acessoaorefeitório {
            get {
                return ResourceManager.GetString("Acessoaorefeitório", resourceCulture);
            }
        }
        
        public static string Acessoautocarros {
            get {
                return ResourceManager.GetString("Acessoautocarros", resourceCulture);
            }
        }
        
        public static string AcessoComSemCartao {
            get {
                return ResourceManager.GetString("AcessoComSemCartao", resourceCulture);
            }
        }
        
        public static string AcessoEnderecoEfectuadoComSucesso {
            get {
                return ResourceManager.GetString("AcessoEnderecoEfectuadoComSucesso", resourceCulture);
            }
        }
        
        public static string AcessoEscolar {
            get {
                return ResourceManager.GetString("AcessoEscolar", resourceCulture);
            }
        }
        
        public static string AcessoFuros {
            get {
                return ResourceManager.GetString("AcessoFuros", resourceCulture);
            }
        }
        
        public static string AcessoHoraAlmoco {
            get {
                return ResourceManager.GetString("AcessoHoraAlmoco", resourceCulture);
            }
        }
        
        public static string AcessoIntervalos {
            get {
                return ResourceManager.GetString("AcessoIntervalos", resourceCulture);
            }
        }
        
        public static string AcessoLivre {
            get {
                return ResourceManager.GetString("AcessoLivre", resourceCulture);
            }
        }
        
        public static string AcessoNegado {
            get {
                return ResourceManager.GetString("AcessoNegado", resourceCulture);
            }
        }
        
        public static string AcessoPermitido {
            get {
                return ResourceManager.GetString("AcessoPermitido", resourceCulture);
            }
        }
        
        public static string AcessoPisos {
            get {
                return ResourceManager.GetString("AcessoPisos", resourceCulture);
            }
        }
        
        public static string AcessoPontoGrupos {
            get {
                return ResourceManager.GetString("AcessoPontoGrupos", resourceCulture);
            }
        }
        
        public static string Acessoporparagem {
            get {
                return ResourceManager.GetString("Acessoporparagem", resourceCulture);
            }
        }
        
        public static string AcessoRecusado {
            get {
                return ResourceManager.GetString("AcessoRecusado", resourceCulture);
            }
        }
        
        public static string AcessoRegraTimeProfile {
            get {
                return ResourceManager.GetString("AcessoRegraTimeProfile", resourceCulture);
            }
        }
        
        public static string Acessos {
            get {
                return ResourceManager.GetString("Acessos", resourceCulture);
            }
        }
        
        public static string AcessosAcompanhados {
            get {
                return ResourceManager.GetString("AcessosAcompanhados", resourceCulture);
            }
        }
        
        public static string AcessosAdicionais {
            get {
                return ResourceManager.GetString("AcessosAdicionais", resourceCulture);
            }
        }
        
        public static string Acessosalas {
            get {
                return ResourceManager.GetString("Acessosalas", resourceCulture);
            }
        }
        
        public static string AcessosAutorizados {
            get {
                return ResourceManager.GetString("AcessosAutorizados", resourceCulture);
            }
        }
        
        public static string AcessosCiclo {
            get {
                return ResourceManager.GetString("AcessosCiclo", resourceCulture);
            }
        }
        
        public static string AcessosNegados {
            get {
                return ResourceManager.GetString("AcessosNegados", resourceCulture);
            }
        }
        
        public static string AcessosporHorário {
            get {
                return ResourceManager.GetString("AcessosporHorário", resourceCulture);
            }
        }
        
        public static string AcessosUtilizadoresportipodeevento {
            get {
                return ResourceManager.GetString("AcessosUtilizadoresportipodeevento", resourceCulture);
            }
        }
        
        public static string AcessosVisitantes {
            get {
                return ResourceManager.GetString("AcessosVisitantes", resourceCulture);
            }
        }
        
        public static string AcessoTerminal {
            get {
                return ResourceManager.GetString("AcessoTerminal", resourceCulture);
            }
        }
        
        public static string AcessoUltimoTempo {
            get {
                return ResourceManager.GetString("AcessoUltimoTempo", resourceCulture);
            }
        }
        
        public static string Acessoutilizadorescolaeautocarros {
            get {
                return ResourceManager.GetString("Acessoutilizadorescolaeautocarros", resourceCulture);
            }
        }
        
        public static string AcessoWeb {
            get {
                return ResourceManager.GetString("AcessoWeb", resourceCulture);
            }
        }
        
        public static string AcessoWeb_ {
            get {
                return ResourceManager.GetString("AcessoWeb_", resourceCulture);
            }
        }
        
        public static string AChaveIntroduzidaInvalida {
            get {
                return ResourceManager.GetString("AChaveIntroduzidaInvalida", resourceCulture);
            }
        }
        
        public static string Acoes_de_seguranca {
            get {
                return ResourceManager.GetString("Acoes_de_seguranca", resourceCulture);
            }
        }
        
        public static string AcoesPerfil {
            get {
                return ResourceManager.GetString("AcoesPerfil", resourceCulture);
            }
        }
        
        public static string Acompanha {
            get {
                return ResourceManager.GetString("Acompanha", resourceCulture);
            }
        }
        
        public static string Acompanhada {
            get {
                return ResourceManager.GetString("Acompanhada", resourceCulture);
            }
        }
        
        public static string Acompanhado {
            get {
                return ResourceManager.GetString("Acompanhado", resourceCulture);
            }
        }
        
        public static string Acompanhados {
            get {
                return ResourceManager.GetString("Acompanhados", resourceCulture);
            }
        }
        
        public static string Acompanhamento {
            get {
                return ResourceManager.GetString("Acompanhamento", resourceCulture);
            }
        }
        
        public static string Acompanhamentos {
            get {
                return ResourceManager.GetString("Acompanhamentos", resourceCulture);
            }
        }
        
        public static string Acompanhante {
            get {
                return ResourceManager.GetString("Acompanhante", resourceCulture);
            }
        }
        
        public static string AcompanhanteComValidadeExpirada {
            get {
                return ResourceManager.GetString("AcompanhanteComValidadeExpirada", resourceCulture);
            }
        }
        
        public static string Acompanhantes {
            get {
                return ResourceManager.GetString("Acompanhantes", resourceCulture);
            }
        }
        
        public static string Acompanhantes_com_Chamada {
            get {
                return ResourceManager.GetString("Acompanhantes_com_Chamada", resourceCulture);
            }
        }
        
        public static string Acompanhantes_com_ChamadaDescricao {
            get {
                return ResourceManager.GetString("Acompanhantes_com_ChamadaDescricao", resourceCulture);
            }
        }
        
        public static string acresce_ao_valor_a_taxa_de_IVA_em_vigor {
            get {
                return ResourceManager.GetString("acresce_ao_valor_a_taxa_de_IVA_em_vigor", resourceCulture);
            }
        }
        
        public static string Acrescentar {
            get {
                return ResourceManager.GetString("Acrescentar", resourceCulture);
            }
        }
        
        public static string Acrescentar_novos_grupos {
            get {
                return ResourceManager.GetString("Acrescentar_novos_grupos", resourceCulture);
            }
        }
        
        public static string AcrescentarFilho {
            get {
                return ResourceManager.GetString("AcrescentarFilho", resourceCulture);
            }
        }
        
        public static string ACriarCartao {
            get {
                return ResourceManager.GetString("ACriarCartao", resourceCulture);
            }
        }
        
        public static string ACriarFicheiroTemporario_ {
            get {
                return ResourceManager.GetString("ACriarFicheiroTemporario_", resourceCulture);
            }
        }
        
        public static string ACriarListaUtilizadores {
            get {
                return ResourceManager.GetString("ACriarListaUtilizadores", resourceCulture);
            }
        }
        
        public static string Activa {
            get {
                return ResourceManager.GetString("Activa", resourceCulture);
            }
        }
        
        public static string Activa_placa_em_acessos_Manuais {
            get {
                return ResourceManager.GetString("Activa_placa_em_acessos_Manuais", resourceCulture);
            }
        }
        
        public static string Activacao {
            get {
                return ResourceManager.GetString("Activacao", resourceCulture);
            }
        }
        
        public static string ActivaLeituraSucessivaIdentificacoes {
            get {
                return ResourceManager.GetString("ActivaLeituraSucessivaIdentificacoes", resourceCulture);
            }
        }
        
        public static string Activar {
            get {
                return ResourceManager.GetString("Activar", resourceCulture);
            }
        }
        
        public static string ActivarBufferIdentificacao {
            get {
                return ResourceManager.GetString("ActivarBufferIdentificacao", resourceCulture);
            }
        }
        
        public static string ActivarSSL {
            get {
                return ResourceManager.GetString("ActivarSSL", resourceCulture);
            }
        }
        
        public static string ActivarValidade {
            get {
                return ResourceManager.GetString("ActivarValidade", resourceCulture);
            }
        }
        
        public static string Activas {
            get {
                return ResourceManager.GetString("Activas", resourceCulture);
            }
        }
        
        public static string ActivaValidacaoPinPOS {
            get {
                return ResourceManager.GetString("ActivaValidacaoPinPOS", resourceCulture);
            }
        }
        
        public static string Actividades {
            get {
                return ResourceManager.GetString("Actividades", resourceCulture);
            }
        }
        
        public static string Activo {
            get {
                return ResourceManager.GetString("Activo", resourceCulture);
            }
        }
        
        public static string Actualizacao {
            get {
                return ResourceManager.GetString("Actualizacao", resourceCulture);
            }
        }
        
        public static string ActualizacaoAutomatica {
            get {
                return ResourceManager.GetString("ActualizacaoAutomatica", resourceCulture);
            }
        }
        
        public static string ActualizacaoEfetuadaComSucesso {
            get {
                return ResourceManager.GetString("ActualizacaoEfetuadaComSucesso", resourceCulture);
            }
        }
        
        public static string Actualizacoes {
            get {
                return ResourceManager.GetString("Actualizacoes", resourceCulture);
            }
        }
        
        public static string ActualizarComCC {
            get {
                return ResourceManager.GetString("ActualizarComCC", resourceCulture);
            }
        }
        
        public static string Acumulado {
            get {
                return ResourceManager.GetString("Acumulado", resourceCulture);
            }
        }
    }
}
