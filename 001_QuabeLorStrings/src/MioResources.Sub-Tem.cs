namespace QuabeLor.Strings {
    public partial class MioResources {
        
        public static string SubstituirCartao {
            get {
                return ResourceManager.GetString("SubstituirCartao", resourceCulture);
            }
        }
        
        public static string SubstituirPerfisUtilizadores {
            get {
                return ResourceManager.GetString("SubstituirPerfisUtilizadores", resourceCulture);
            }
        }
        
        public static string Sucesso {
            get {
                return ResourceManager.GetString("Sucesso", resourceCulture);
            }
        }
        
        public static string Sufixo_numero {
            get {
                return ResourceManager.GetString("Sufixo_numero", resourceCulture);
            }
        }
        
        public static string Sujeito_a_iva {
            get {
                return ResourceManager.GetString("Sujeito_a_iva", resourceCulture);
            }
        }
        
        public static string Suplemento {
            get {
                return ResourceManager.GetString("Suplemento", resourceCulture);
            }
        }
        
        public static string Suplementos {
            get {
                return ResourceManager.GetString("Suplementos", resourceCulture);
            }
        }
        
        public static string Suspender {
            get {
                return ResourceManager.GetString("Suspender", resourceCulture);
            }
        }
        
        public static string Suspender_hoje {
            get {
                return ResourceManager.GetString("Suspender_hoje", resourceCulture);
            }
        }
        
        public static string Suspender_registo {
            get {
                return ResourceManager.GetString("Suspender_registo", resourceCulture);
            }
        }
        
        public static string Suspender_seguintes {
            get {
                return ResourceManager.GetString("Suspender_seguintes", resourceCulture);
            }
        }
        
        public static string SuspenderImpressao {
            get {
                return ResourceManager.GetString("SuspenderImpressao", resourceCulture);
            }
        }
        
        public static string Suspensao {
            get {
                return ResourceManager.GetString("Suspensao", resourceCulture);
            }
        }
        
        public static string Suspensoes {
            get {
                return ResourceManager.GetString("Suspensoes", resourceCulture);
            }
        }
        
        public static string Suster {
            get {
                return ResourceManager.GetString("Suster", resourceCulture);
            }
        }
        
        public static string Sync {
            get {
                return ResourceManager.GetString("Sync", resourceCulture);
            }
        }
        
        public static string SysID {
            get {
                return ResourceManager.GetString("SysID", resourceCulture);
            }
        }
        
        public static string SytemFrame_ {
            get {
                return ResourceManager.GetString("SytemFrame_", resourceCulture);
            }
        }
        
        public static string Tab {
            get {
                return ResourceManager.GetString("Tab", resourceCulture);
            }
        }
        
        public static string Tabela {
            get {
                return ResourceManager.GetString("Tabela", resourceCulture);
            }
        }
        
        public static string Tabela_dinamica {
            get {
                return ResourceManager.GetString("Tabela_dinamica", resourceCulture);
            }
        }
        
        public static string Tabela_precos {
            get {
                return ResourceManager.GetString("Tabela_precos", resourceCulture);
            }
        }
        
        public static string Tabela_precosDescricao {
            get {
                return ResourceManager.GetString("Tabela_precosDescricao", resourceCulture);
            }
        }
        
        public static string TabelaClientes {
            get {
                return ResourceManager.GetString("TabelaClientes", resourceCulture);
            }
        }
        
        public static string TabelaCondicoesPagamento {
            get {
                return ResourceManager.GetString("TabelaCondicoesPagamento", resourceCulture);
            }
        }
        
        public static string TabeladeconversãoPOCparaSNC {
            get {
                return ResourceManager.GetString("TabeladeconversãoPOCparaSNC", resourceCulture);
            }
        }
        
        public static string TabeladepreçoporPOS {
            get {
                return ResourceManager.GetString("TabeladepreçoporPOS", resourceCulture);
            }
        }
        
        public static string TabelaFornecedores {
            get {
                return ResourceManager.GetString("TabelaFornecedores", resourceCulture);
            }
        }
        
        public static string TabelaIVA {
            get {
                return ResourceManager.GetString("TabelaIVA", resourceCulture);
            }
        }
        
        public static string TabelaJaConfigurada {
            get {
                return ResourceManager.GetString("TabelaJaConfigurada", resourceCulture);
            }
        }
        
        public static string TabelaProdutos {
            get {
                return ResourceManager.GetString("TabelaProdutos", resourceCulture);
            }
        }
        
        public static string Tabelas {
            get {
                return ResourceManager.GetString("Tabelas", resourceCulture);
            }
        }
        
        public static string Tabelas_dinamicas {
            get {
                return ResourceManager.GetString("Tabelas_dinamicas", resourceCulture);
            }
        }
        
        public static string TabelaTiposDocumento {
            get {
                return ResourceManager.GetString("TabelaTiposDocumento", resourceCulture);
            }
        }
        
        public static string Tag_DATAENTRADA {
            get {
                return ResourceManager.GetString("Tag_DATAENTRADA", resourceCulture);
            }
        }
        
        public static string Tag_DATAMESAGEM {
            get {
                return ResourceManager.GetString("Tag_DATAMESAGEM", resourceCulture);
            }
        }
        
        public static string Tag_HORAENTRADA {
            get {
                return ResourceManager.GetString("Tag_HORAENTRADA", resourceCulture);
            }
        }
        
        public static string Tag_HORAMENSAGEM {
            get {
                return ResourceManager.GetString("Tag_HORAMENSAGEM", resourceCulture);
            }
        }
        
        public static string Tag_NOME {
            get {
                return ResourceManager.GetString("Tag_NOME", resourceCulture);
            }
        }
        
        public static string TAG_NOMEENC {
            get {
                return ResourceManager.GetString("TAG_NOMEENC", resourceCulture);
            }
        }
        
        public static string Tag_OPERADOR {
            get {
                return ResourceManager.GetString("Tag_OPERADOR", resourceCulture);
            }
        }
        
        public static string Tag_TURMA {
            get {
                return ResourceManager.GetString("Tag_TURMA", resourceCulture);
            }
        }
        
        public static string TakeAway {
            get {
                return ResourceManager.GetString("TakeAway", resourceCulture);
            }
        }
        
        public static string Talao_de_venda {
            get {
                return ResourceManager.GetString("Talao_de_venda", resourceCulture);
            }
        }
        
        public static string Talao_de_venda_manual {
            get {
                return ResourceManager.GetString("Talao_de_venda_manual", resourceCulture);
            }
        }
        
        public static string TalaoDespesa {
            get {
                return ResourceManager.GetString("TalaoDespesa", resourceCulture);
            }
        }
        
        public static string Tamanho {
            get {
                return ResourceManager.GetString("Tamanho", resourceCulture);
            }
        }
        
        public static string Tamanho_ficheiro_kb {
            get {
                return ResourceManager.GetString("Tamanho_ficheiro_kb", resourceCulture);
            }
        }
        
        public static string TamanhoCaracteres {
            get {
                return ResourceManager.GetString("TamanhoCaracteres", resourceCulture);
            }
        }
        
        public static string TamanhoCaracteresInfo {
            get {
                return ResourceManager.GetString("TamanhoCaracteresInfo", resourceCulture);
            }
        }
        
        public static string TamanhoFonte {
            get {
                return ResourceManager.GetString("TamanhoFonte", resourceCulture);
            }
        }
        
        public static string TamanhoFonteCabecalho {
            get {
                return ResourceManager.GetString("TamanhoFonteCabecalho", resourceCulture);
            }
        }
        
        public static string TamanhoLetra {
            get {
                return ResourceManager.GetString("TamanhoLetra", resourceCulture);
            }
        }
        
        public static string TamanhoLinha {
            get {
                return ResourceManager.GetString("TamanhoLinha", resourceCulture);
            }
        }
        
        public static string TamanhoNome {
            get {
                return ResourceManager.GetString("TamanhoNome", resourceCulture);
            }
        }
        
        public static string Tarde {
            get {
                return ResourceManager.GetString("Tarde", resourceCulture);
            }
        }
        
        public static string Tarefas {
            get {
                return ResourceManager.GetString("Tarefas", resourceCulture);
            }
        }
        
        public static string Taxa {
            get {
                return ResourceManager.GetString("Taxa", resourceCulture);
            }
        }
        
        public static string Taxa_Percentagem {
            get {
                return ResourceManager.GetString("Taxa_Percentagem", resourceCulture);
            }
        }
        
        public static string TaxaEntre0E100 {
            get {
                return ResourceManager.GetString("TaxaEntre0E100", resourceCulture);
            }
        }
        
        public static string TaxaIVA {
            get {
                return ResourceManager.GetString("TaxaIVA", resourceCulture);
            }
        }
        
        public static string TaxaIvaNaoEncontrada {
            get {
                return ResourceManager.GetString("TaxaIvaNaoEncontrada", resourceCulture);
            }
        }
        
        public static string TaxasIva {
            get {
                return ResourceManager.GetString("TaxasIva", resourceCulture);
            }
        }
        
        public static string TD {
            get {
                return ResourceManager.GetString("TD", resourceCulture);
            }
        }
        
        public static string Teclado {
            get {
                return ResourceManager.GetString("Teclado", resourceCulture);
            }
        }
        
        public static string Teclado_virtual {
            get {
                return ResourceManager.GetString("Teclado_virtual", resourceCulture);
            }
        }
        
        public static string Tecnologia {
            get {
                return ResourceManager.GetString("Tecnologia", resourceCulture);
            }
        }
        
        public static string Tel_ {
            get {
                return ResourceManager.GetString("Tel_", resourceCulture);
            }
        }
        
        public static string Telefone {
            get {
                return ResourceManager.GetString("Telefone", resourceCulture);
            }
        }
        
        public static string Telemovel {
            get {
                return ResourceManager.GetString("Telemovel", resourceCulture);
            }
        }
        
        public static string Telemovel_ {
            get {
                return ResourceManager.GetString("Telemovel_", resourceCulture);
            }
        }
        
        public static string TelemovelMBway {
            get {
                return ResourceManager.GetString("TelemovelMBway", resourceCulture);
            }
        }
        
        public static string TelEmprego {
            get {
                return ResourceManager.GetString("TelEmprego", resourceCulture);
            }
        }
        
        public static string TelEmprego_ {
            get {
                return ResourceManager.GetString("TelEmprego_", resourceCulture);
            }
        }
        
        public static string TelResidencia {
            get {
                return ResourceManager.GetString("TelResidencia", resourceCulture);
            }
        }
        
        public static string TelResidencia_ {
            get {
                return ResourceManager.GetString("TelResidencia_", resourceCulture);
            }
        }
        
        public static string TelTrabalho {
            get {
                return ResourceManager.GetString("TelTrabalho", resourceCulture);
            }
        }
        
        public static string Tem {
            get {
                return ResourceManager.GetString("Tem", resourceCulture);
            }
        }
        
        public static string Tem_aplicacoes_em_aberto {
            get {
                return ResourceManager.GetString("Tem_aplicacoes_em_aberto", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_a_lingua_do_operador {
            get {
                return ResourceManager.GetString("Tem_de_escolher_a_lingua_do_operador", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_a_série_de_documento {
            get {
                return ResourceManager.GetString("Tem_de_escolher_a_série_de_documento", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_banco {
            get {
                return ResourceManager.GetString("Tem_de_escolher_banco", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_conta_bancaria {
            get {
                return ResourceManager.GetString("Tem_de_escolher_conta_bancaria", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_o_ano {
            get {
                return ResourceManager.GetString("Tem_de_escolher_o_ano", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_o_ano_letivo {
            get {
                return ResourceManager.GetString("Tem_de_escolher_o_ano_letivo", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_o_Autocarro {
            get {
                return ResourceManager.GetString("Tem_de_escolher_o_Autocarro", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_o_ciclo_a_que_pertence_a_turma {
            get {
                return ResourceManager.GetString("Tem_de_escolher_o_ciclo_a_que_pertence_a_turma", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_o_local_a_visualizar {
            get {
                return ResourceManager.GetString("Tem_de_escolher_o_local_a_visualizar", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_o_percurso {
            get {
                return ResourceManager.GetString("Tem_de_escolher_o_percurso", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_o_Ponto_de_Accesso {
            get {
                return ResourceManager.GetString("Tem_de_escolher_o_Ponto_de_Accesso", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_o_Refeitório {
            get {
                return ResourceManager.GetString("Tem_de_escolher_o_Refeitório", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_o_tipo {
            get {
                return ResourceManager.GetString("Tem_de_escolher_o_tipo", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_o_Tipo_de_Leitura_de_Cartao {
            get {
                return ResourceManager.GetString("Tem_de_escolher_o_Tipo_de_Leitura_de_Cartao", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_o_tipo_de_preço {
            get {
                return ResourceManager.GetString("Tem_de_escolher_o_tipo_de_preço", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_o_tipo_de_volta {
            get {
                return ResourceManager.GetString("Tem_de_escolher_o_tipo_de_volta", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_pelo_menos_um_sub_local {
            get {
                return ResourceManager.GetString("Tem_de_escolher_pelo_menos_um_sub_local", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_pelo_menos_um_utilizador {
            get {
                return ResourceManager.GetString("Tem_de_escolher_pelo_menos_um_utilizador", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_Período {
            get {
                return ResourceManager.GetString("Tem_de_escolher_Período", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_Produto {
            get {
                return ResourceManager.GetString("Tem_de_escolher_Produto", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_Refeitório {
            get {
                return ResourceManager.GetString("Tem_de_escolher_Refeitório", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_Regra {
            get {
                return ResourceManager.GetString("Tem_de_escolher_Regra", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_terminal {
            get {
                return ResourceManager.GetString("Tem_de_escolher_terminal", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_um_acesso {
            get {
                return ResourceManager.GetString("Tem_de_escolher_um_acesso", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_um_documento {
            get {
                return ResourceManager.GetString("Tem_de_escolher_um_documento", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_um_grupo {
            get {
                return ResourceManager.GetString("Tem_de_escolher_um_grupo", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_um_horário {
            get {
                return ResourceManager.GetString("Tem_de_escolher_um_horário", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_um_horario_de_funcionamento {
            get {
                return ResourceManager.GetString("Tem_de_escolher_um_horario_de_funcionamento", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_um_nome_para_o_grupo {
            get {
                return ResourceManager.GetString("Tem_de_escolher_um_nome_para_o_grupo", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_um_operador {
            get {
                return ResourceManager.GetString("Tem_de_escolher_um_operador", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_um_parentesco {
            get {
                return ResourceManager.GetString("Tem_de_escolher_um_parentesco", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_um_perfil {
            get {
                return ResourceManager.GetString("Tem_de_escolher_um_perfil", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_um_perfil_de_escalao {
            get {
                return ResourceManager.GetString("Tem_de_escolher_um_perfil_de_escalao", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_um_perfil_de_férias {
            get {
                return ResourceManager.GetString("Tem_de_escolher_um_perfil_de_férias", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_um_ponto_de_acesso {
            get {
                return ResourceManager.GetString("Tem_de_escolher_um_ponto_de_acesso", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_um_posto {
            get {
                return ResourceManager.GetString("Tem_de_escolher_um_posto", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_um_processamento {
            get {
                return ResourceManager.GetString("Tem_de_escolher_um_processamento", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_um_produto {
            get {
                return ResourceManager.GetString("Tem_de_escolher_um_produto", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_um_professor {
            get {
                return ResourceManager.GetString("Tem_de_escolher_um_professor", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_um_recibo {
            get {
                return ResourceManager.GetString("Tem_de_escolher_um_recibo", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_um_tamanho {
            get {
                return ResourceManager.GetString("Tem_de_escolher_um_tamanho", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_um_tipo {
            get {
                return ResourceManager.GetString("Tem_de_escolher_um_tipo", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_um_tipo_de_cópia {
            get {
                return ResourceManager.GetString("Tem_de_escolher_um_tipo_de_cópia", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_um_tipo_de_documento {
            get {
                return ResourceManager.GetString("Tem_de_escolher_um_tipo_de_documento", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_um_utilizador {
            get {
                return ResourceManager.GetString("Tem_de_escolher_um_utilizador", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_um_utilizador_a_acompanhar {
            get {
                return ResourceManager.GetString("Tem_de_escolher_um_utilizador_a_acompanhar", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_um_utilizador_acompanhante {
            get {
                return ResourceManager.GetString("Tem_de_escolher_um_utilizador_acompanhante", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_uma_câmara {
            get {
                return ResourceManager.GetString("Tem_de_escolher_uma_câmara", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_uma_chave {
            get {
                return ResourceManager.GetString("Tem_de_escolher_uma_chave", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_uma_conta {
            get {
                return ResourceManager.GetString("Tem_de_escolher_uma_conta", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_uma_copiadora {
            get {
                return ResourceManager.GetString("Tem_de_escolher_uma_copiadora", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_uma_maquina {
            get {
                return ResourceManager.GetString("Tem_de_escolher_uma_maquina", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_uma_mensagem {
            get {
                return ResourceManager.GetString("Tem_de_escolher_uma_mensagem", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_uma_periodicidade {
            get {
                return ResourceManager.GetString("Tem_de_escolher_uma_periodicidade", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_uma_rede_can {
            get {
                return ResourceManager.GetString("Tem_de_escolher_uma_rede_can", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_uma_regra {
            get {
                return ResourceManager.GetString("Tem_de_escolher_uma_regra", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_uma_sala {
            get {
                return ResourceManager.GetString("Tem_de_escolher_uma_sala", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_uma_turma {
            get {
                return ResourceManager.GetString("Tem_de_escolher_uma_turma", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_uma_venda_pendente {
            get {
                return ResourceManager.GetString("Tem_de_escolher_uma_venda_pendente", resourceCulture);
            }
        }
        
        public static string Tem_de_escolher_Utilizador {
            get {
                return ResourceManager.GetString("Tem_de_escolher_Utilizador", resourceCulture);
            }
        }
        
        public static string Tem_de_existir_um_horario_no_ponto_de_acesso {
            get {
                return ResourceManager.GetString("Tem_de_existir_um_horario_no_ponto_de_acesso", resourceCulture);
            }
        }
        
        public static string Tem_de_existir_um_ponto_de_acesso {
            get {
                return ResourceManager.GetString("Tem_de_existir_um_ponto_de_acesso", resourceCulture);
            }
        }
        
        public static string Tem_de_existir_uma_regra {
            get {
                return ResourceManager.GetString("Tem_de_existir_uma_regra", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_a_máquina_de_vending {
            get {
                return ResourceManager.GetString("Tem_de_indicar_a_máquina_de_vending", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_a_porta_de_TCP {
            get {
                return ResourceManager.GetString("Tem_de_indicar_a_porta_de_TCP", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_a_porta_serie {
            get {
                return ResourceManager.GetString("Tem_de_indicar_a_porta_serie", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_o_acessoregra {
            get {
                return ResourceManager.GetString("Tem_de_indicar_o_acessoregra", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_o_componente {
            get {
                return ResourceManager.GetString("Tem_de_indicar_o_componente", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_o_endereço_IP {
            get {
                return ResourceManager.GetString("Tem_de_indicar_o_endereço_IP", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_o_fornecedor {
            get {
                return ResourceManager.GetString("Tem_de_indicar_o_fornecedor", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_o_produto {
            get {
                return ResourceManager.GetString("Tem_de_indicar_o_produto", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_o_produto_composto {
            get {
                return ResourceManager.GetString("Tem_de_indicar_o_produto_composto", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_o_tipo {
            get {
                return ResourceManager.GetString("Tem_de_indicar_o_tipo", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_o_tipo_de_terceiros {
            get {
                return ResourceManager.GetString("Tem_de_indicar_o_tipo_de_terceiros", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_passe {
            get {
                return ResourceManager.GetString("Tem_de_indicar_passe", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_periodo {
            get {
                return ResourceManager.GetString("Tem_de_indicar_periodo", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_serie_documento {
            get {
                return ResourceManager.GetString("Tem_de_indicar_serie_documento", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_um_escalao {
            get {
                return ResourceManager.GetString("Tem_de_indicar_um_escalao", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_um_grupo_de_utilizadores {
            get {
                return ResourceManager.GetString("Tem_de_indicar_um_grupo_de_utilizadores", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_um_local {
            get {
                return ResourceManager.GetString("Tem_de_indicar_um_local", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_um_operador {
            get {
                return ResourceManager.GetString("Tem_de_indicar_um_operador", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_um_periodo {
            get {
                return ResourceManager.GetString("Tem_de_indicar_um_periodo", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_um_posto {
            get {
                return ResourceManager.GetString("Tem_de_indicar_um_posto", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_um_produto {
            get {
                return ResourceManager.GetString("Tem_de_indicar_um_produto", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_um_refeitorio {
            get {
                return ResourceManager.GetString("Tem_de_indicar_um_refeitorio", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_um_utilizador {
            get {
                return ResourceManager.GetString("Tem_de_indicar_um_utilizador", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_uma_aplicaçao {
            get {
                return ResourceManager.GetString("Tem_de_indicar_uma_aplicaçao", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_uma_conta {
            get {
                return ResourceManager.GetString("Tem_de_indicar_uma_conta", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_uma_data {
            get {
                return ResourceManager.GetString("Tem_de_indicar_uma_data", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_uma_regra {
            get {
                return ResourceManager.GetString("Tem_de_indicar_uma_regra", resourceCulture);
            }
        }
        
        public static string Tem_de_indicar_utilizador {
            get {
                return ResourceManager.GetString("Tem_de_indicar_utilizador", resourceCulture);
            }
        }
        
        public static string Tem_de_inserir_o_nº_da_placa_can {
            get {
                return ResourceManager.GetString("Tem_de_inserir_o_nº_da_placa_can", resourceCulture);
            }
        }
        
        public static string Tem_de_inserir_um_nome {
            get {
                return ResourceManager.GetString("Tem_de_inserir_um_nome", resourceCulture);
            }
        }
        
        public static string Tem_de_introduzir_um_IP_válido {
            get {
                return ResourceManager.GetString("Tem_de_introduzir_um_IP_válido", resourceCulture);
            }
        }
        
        public static string Tem_de_introduzir_um_nome {
            get {
                return ResourceManager.GetString("Tem_de_introduzir_um_nome", resourceCulture);
            }
        }
        
        public static string Tem_de_introduzir_um_numero_de_documento {
            get {
                return ResourceManager.GetString("Tem_de_introduzir_um_numero_de_documento", resourceCulture);
            }
        }
        
        public static string Tem_de_introduzir_um_tamanho {
            get {
                return ResourceManager.GetString("Tem_de_introduzir_um_tamanho", resourceCulture);
            }
        }
        
        public static string Tem_de_introduzir_um_tipo {
            get {
                return ResourceManager.GetString("Tem_de_introduzir_um_tipo", resourceCulture);
            }
        }
        
        public static string Tem_de_introduzir_um_valor_de_percentagem {
            get {
                return ResourceManager.GetString("Tem_de_introduzir_um_valor_de_percentagem", resourceCulture);
            }
        }
        
        public static string Tem_de_introduzir_uma_descricao {
            get {
                return ResourceManager.GetString("Tem_de_introduzir_uma_descricao", resourceCulture);
            }
        }
        
        public static string Tem_de_introduzir_uma_descriçao {
            get {
                return ResourceManager.GetString("Tem_de_introduzir_uma_descriçao", resourceCulture);
            }
        }
        
        public static string Tem_de_introduzir_uma_designaçao {
            get {
                return ResourceManager.GetString("Tem_de_introduzir_uma_designaçao", resourceCulture);
            }
        }
        
        public static string Tem_de_introduzir_uma_query {
            get {
                return ResourceManager.GetString("Tem_de_introduzir_uma_query", resourceCulture);
            }
        }
        
        public static string Tem_de_introduzir_uma_versao {
            get {
                return ResourceManager.GetString("Tem_de_introduzir_uma_versao", resourceCulture);
            }
        }
        
        public static string Tem_de_preencher_a_designaçao {
            get {
                return ResourceManager.GetString("Tem_de_preencher_a_designaçao", resourceCulture);
            }
        }
        
        public static string Tem_de_preencher_a_ordem_Se_nao_permitir_acessos_de_zonas_inferiores_colocar_um_0 {
            get {
                return ResourceManager.GetString("Tem_de_preencher_a_ordem_Se_nao_permitir_acessos_de_zonas_inferiores_colocar_um_0", resourceCulture);
            }
        }
        
        public static string Tem_de_preencher_a_porta_a_utilizar {
            get {
                return ResourceManager.GetString("Tem_de_preencher_a_porta_a_utilizar", resourceCulture);
            }
        }

        public static string Tem_de_preencher_a_quantidade {
            get {
                return ResourceManager.GetString("Tem_de_preencher_a_quantidade", resourceCulture);
            }
        }

        public static string Tem_de_preencher_a_serie_do_documento {
            get {
                return ResourceManager.GetString("Tem_de_preencher_a_serie_do_documento", resourceCulture);
            }
        }

        public static string Tem_de_preencher_o_campo__Impressora {
            get {
                return ResourceManager.GetString("Tem_de_preencher_o_campo__Impressora", resourceCulture);
            }
        }

        public static string Tem_de_preencher_o_campo__Nome {
            get {
                return ResourceManager.GetString("Tem_de_preencher_o_campo__Nome", resourceCulture);
            }
        }

        public static string Tem_de_preencher_o_campo__Tamanho {
            get {
                return ResourceManager.GetString("Tem_de_preencher_o_campo__Tamanho", resourceCulture);
            }
        }

        public static string Tem_de_preencher_o_campo__Tipo {
            get {
                return ResourceManager.GetString("Tem_de_preencher_o_campo__Tipo", resourceCulture);
            }
        }

        public static string Tem_de_preencher_o_campo_Assunto {
            get {
                return ResourceManager.GetString("Tem_de_preencher_o_campo_Assunto", resourceCulture);
            }
        }

        public static string Tem_de_preencher_o_campo_Texto {
            get {
                return ResourceManager.GetString("Tem_de_preencher_o_campo_Texto", resourceCulture);
            }
        }

        public static string Tem_de_preencher_o_modo_de_pagamento {
            get {
                return ResourceManager.GetString("Tem_de_preencher_o_modo_de_pagamento", resourceCulture);
            }
        }

        public static string Tem_de_preencher_o_nome {
            get {
                return ResourceManager.GetString("Tem_de_preencher_o_nome", resourceCulture);
            }
        }

        public static string Tem_de_preencher_o_nome_bi_e_morada {
            get {
                return ResourceManager.GetString("Tem_de_preencher_o_nome_bi_e_morada", resourceCulture);
            }
        }

        public static string Tem_de_preencher_o_nome_do_grupo {
            get {
                return ResourceManager.GetString("Tem_de_preencher_o_nome_do_grupo", resourceCulture);
            }
        }

        public static string Tem_de_preencher_o_nome_do_horario {
            get {
                return ResourceManager.GetString("Tem_de_preencher_o_nome_do_horario", resourceCulture);
            }
        }

        public static string Tem_de_preencher_o_numero_do_documento {
            get {
                return ResourceManager.GetString("Tem_de_preencher_o_numero_do_documento", resourceCulture);
            }
        }
    }
}
