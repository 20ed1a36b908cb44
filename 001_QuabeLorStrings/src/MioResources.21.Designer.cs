namespace QuabeLor.Strings {
    public partial class MioResources {
        
        public static string A {
            get {
                return ResourceManager.GetString("A", resourceCulture);
            }
        }
        
        public static string ACarregar {
            get {
                return ResourceManager.GetString("ACarregar", resourceCulture);
            }
        }
        
        public static string ACarregarDados {
            get {
                return ResourceManager.GetString("ACarregarDados", resourceCulture);
            }
        }
        
        public static string ACarregarListaTurmasRegime {
            get {
                return ResourceManager.GetString("ACarregarListaTurmasRegime", resourceCulture);
            }
        }
        
        public static string AChaveIntroduzidaInvalida {
            get {
                return ResourceManager.GetString("AChaveIntroduzidaInvalida", resourceCulture);
            }
        }
        
        public static string ACriarListaUtilizadores {
            get {
                return ResourceManager.GetString("ACriarListaUtilizadores", resourceCulture);
            }
        }
        
        public static string AEstabelecerLigacao {
            get {
                return ResourceManager.GetString("AEstabelecerLigacao", resourceCulture);
            }
        }
        
        public static string AIniciarTurmas {
            get {
                return ResourceManager.GetString("AIniciarTurmas", resourceCulture);
            }
        }
        
        public static string AInserirAlunos {
            get {
                return ResourceManager.GetString("AInserirAlunos", resourceCulture);
            }
        }
        
        public static string ALigarA {
            get {
                return ResourceManager.GetString("ALigarA", resourceCulture);
            }
        }
        
        public static string ALigarServidor {
            get {
                return ResourceManager.GetString("ALigarServidor", resourceCulture);
            }
        }
        
        public static string AObterListaAlunos {
            get {
                return ResourceManager.GetString("AObterListaAlunos", resourceCulture);
            }
        }
        
        public static string AObterListaCodigosPostais {
            get {
                return ResourceManager.GetString("AObterListaCodigosPostais", resourceCulture);
            }
        }
        
        public static string AObterListaTurmas {
            get {
                return ResourceManager.GetString("AObterListaTurmas", resourceCulture);
            }
        }
        
        public static string APasswordEARepeticaoNaoCoincidem {
            get {
                return ResourceManager.GetString("APasswordEARepeticaoNaoCoincidem", resourceCulture);
            }
        }
        
        public static string AProcessar {
            get {
                return ResourceManager.GetString("AProcessar", resourceCulture);
            }
        }
        
        public static string AProcessarAcessos_ {
            get {
                return ResourceManager.GetString("AProcessarAcessos_", resourceCulture);
            }
        }
        
        public static string AProcessarUtilizador {
            get {
                return ResourceManager.GetString("AProcessarUtilizador", resourceCulture);
            }
        }
        
        public static string A_aplicação_nao_se_encontra_configurada {
            get {
                return ResourceManager.GetString("A_aplicação_nao_se_encontra_configurada", resourceCulture);
            }
        }
        
        public static string A_aula_ {
            get {
                return ResourceManager.GetString("A_aula_", resourceCulture);
            }
        }
        
        public static string A_construir_lista_de_acessos {
            get {
                return ResourceManager.GetString("A_construir_lista_de_acessos", resourceCulture);
            }
        }
        
        public static string A_data_de_fim_tem_de_ser_maior_que_a_data_de_inicio {
            get {
                return ResourceManager.GetString("A_data_de_fim_tem_de_ser_maior_que_a_data_de_inicio", resourceCulture);
            }
        }
        
        public static string A_disciplina_ {
            get {
                return ResourceManager.GetString("A_disciplina_", resourceCulture);
            }
        }
        
        public static string A_executar_ {
            get {
                return ResourceManager.GetString("A_executar_", resourceCulture);
            }
        }
        
        public static string A_exportar_utilizadores {
            get {
                return ResourceManager.GetString("A_exportar_utilizadores", resourceCulture);
            }
        }
        
        public static string A_gerar_penalizacoes_ {
            get {
                return ResourceManager.GetString("A_gerar_penalizacoes_", resourceCulture);
            }
        }
        
        public static string A_geração_de_cartão_segue_a_seguinte_regra {
            get {
                return ResourceManager.GetString("A_geração_de_cartão_segue_a_seguinte_regra", resourceCulture);
            }
        }
        
        public static string A_gravar_utilizadores {
            get {
                return ResourceManager.GetString("A_gravar_utilizadores", resourceCulture);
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
        
        public static string A_importar_horarios_ {
            get {
                return ResourceManager.GetString("A_importar_horarios_", resourceCulture);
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
        
        public static string A_pasta {
            get {
                return ResourceManager.GetString("A_pasta", resourceCulture);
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
        
        public static string A_quantidade_tem_de_ser_superior_a_zero {
            get {
                return ResourceManager.GetString("A_quantidade_tem_de_ser_superior_a_zero", resourceCulture);
            }
        }
        
        public static string A_sala_ {
            get {
                return ResourceManager.GetString("A_sala_", resourceCulture);
            }
        }
        
        public static string A_turma_ {
            get {
                return ResourceManager.GetString("A_turma_", resourceCulture);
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
        
        public static string AbrirCaixa {
            get {
                return ResourceManager.GetString("AbrirCaixa", resourceCulture);
            }
        }
        
        public static string AbrirFicha {
            get {
                return ResourceManager.GetString("AbrirFicha", resourceCulture);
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
        
        public static string Accoes {
            get {
                return ResourceManager.GetString("Accoes", resourceCulture);
            }
        }
        
        public static string Acesso {
            get {
                return ResourceManager.GetString("Acesso", resourceCulture);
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
        
        public static string AcessoHoraAlmoco {
            get {
                return ResourceManager.GetString("AcessoHoraAlmoco", resourceCulture);
            }
        }
        
        public static string AcessoNegado {
            get {
                return ResourceManager.GetString("AcessoNegado", resourceCulture);
            }
        }
        
        public static string AcessoPisos {
            get {
                return ResourceManager.GetString("AcessoPisos", resourceCulture);
            }
        }
        
        public static string AcessoTerminal {
            get {
                return ResourceManager.GetString("AcessoTerminal", resourceCulture);
            }
        }
        
        public static string Acessos {
            get {
                return ResourceManager.GetString("Acessos", resourceCulture);
            }
        }
        
        public static string AcessosAdicionais {
            get {
                return ResourceManager.GetString("AcessosAdicionais", resourceCulture);
            }
        }
        
        public static string AcoesPerfil {
            get {
                return ResourceManager.GetString("AcoesPerfil", resourceCulture);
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
        
        public static string Acompanhante {
            get {
                return ResourceManager.GetString("Acompanhante", resourceCulture);
            }
        }
        
        public static string Acompanhantes {
            get {
                return ResourceManager.GetString("Acompanhantes", resourceCulture);
            }
        }
        
        public static string Acrescentar {
            get {
                return ResourceManager.GetString("Acrescentar", resourceCulture);
            }
        }
        
        public static string AcrescentarFilho {
            get {
                return ResourceManager.GetString("AcrescentarFilho", resourceCulture);
            }
        }
        
        public static string Activa {
            get {
                return ResourceManager.GetString("Activa", resourceCulture);
            }
        }
        
        public static string Activacao {
            get {
                return ResourceManager.GetString("Activacao", resourceCulture);
            }
        }
        
        public static string Activar {
            get {
                return ResourceManager.GetString("Activar", resourceCulture);
            }
        }
        
        public static string ActivarSSL {
            get {
                return ResourceManager.GetString("ActivarSSL", resourceCulture);
            }
        }
        
        public static string Activas {
            get {
                return ResourceManager.GetString("Activas", resourceCulture);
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
        
        public static string AddCestoCompras {
            get {
                return ResourceManager.GetString("AddCestoCompras", resourceCulture);
            }
        }
        
        public static string Adiciona_desenho {
            get {
                return ResourceManager.GetString("Adiciona_desenho", resourceCulture);
            }
        }
        
        public static string Adiciona_grupo {
            get {
                return ResourceManager.GetString("Adiciona_grupo", resourceCulture);
            }
        }
        
        public static string Adicionar {
            get {
                return ResourceManager.GetString("Adicionar", resourceCulture);
            }
        }
        
        public static string AdicionarAssociado {
            get {
                return ResourceManager.GetString("AdicionarAssociado", resourceCulture);
            }
        }
        
        public static string AdicionarHorario {
            get {
                return ResourceManager.GetString("AdicionarHorario", resourceCulture);
            }
        }
        
        public static string AdicionarPerfisUtilizadores {
            get {
                return ResourceManager.GetString("AdicionarPerfisUtilizadores", resourceCulture);
            }
        }
        
        public static string Adicionar_Refeitorios_Serie {
            get {
                return ResourceManager.GetString("Adicionar_Refeitorios_Serie", resourceCulture);
            }
        }
        
        public static string Adicionar_Remover_Refeitorios_Serie {
            get {
                return ResourceManager.GetString("Adicionar_Remover_Refeitorios_Serie", resourceCulture);
            }
        }
        
        public static string Adicionar_regras_de_acesso {
            get {
                return ResourceManager.GetString("Adicionar_regras_de_acesso", resourceCulture);
            }
        }
        
        public static string Administracao {
            get {
                return ResourceManager.GetString("Administracao", resourceCulture);
            }
        }
        
        public static string Agenda {
            get {
                return ResourceManager.GetString("Agenda", resourceCulture);
            }
        }
        
        public static string AgendaAnularRefeicoes {
            get {
                return ResourceManager.GetString("AgendaAnularRefeicoes", resourceCulture);
            }
        }
        
        public static string Agenda_consumir_refeicoes {
            get {
                return ResourceManager.GetString("Agenda_consumir_refeicoes", resourceCulture);
            }
        }
        
        public static string Agenda_de_tarefas_Eventos {
            get {
                return ResourceManager.GetString("Agenda_de_tarefas_Eventos", resourceCulture);
            }
        }
        
        public static string AgendamentoCaucoes {
            get {
                return ResourceManager.GetString("AgendamentoCaucoes", resourceCulture);
            }
        }
        
        public static string Agendas {
            get {
                return ResourceManager.GetString("Agendas", resourceCulture);
            }
        }
        
        public static string Agosto {
            get {
                return ResourceManager.GetString("Agosto", resourceCulture);
            }
        }
        
        public static string Ajuda {
            get {
                return ResourceManager.GetString("Ajuda", resourceCulture);
            }
        }
        
        public static string AjusteStock {
            get {
                return ResourceManager.GetString("AjusteStock", resourceCulture);
            }
        }
        
        public static string Aleatorio {
            get {
                return ResourceManager.GetString("Aleatorio", resourceCulture);
            }
        }
        
        public static string Alergenicos_cat1 {
            get {
                return ResourceManager.GetString("Alergenicos_cat1", resourceCulture);
            }
        }
        
        public static string Alergenicos_cat10 {
            get {
                return ResourceManager.GetString("Alergenicos_cat10", resourceCulture);
            }
        }
        
        public static string Alergenicos_cat11 {
            get {
                return ResourceManager.GetString("Alergenicos_cat11", resourceCulture);
            }
        }
        
        public static string Alergenicos_cat12 {
            get {
                return ResourceManager.GetString("Alergenicos_cat12", resourceCulture);
            }
        }
        
        public static string Alergenicos_cat13 {
            get {
                return ResourceManager.GetString("Alergenicos_cat13", resourceCulture);
            }
        }
        
        public static string Alergenicos_cat14 {
            get {
                return ResourceManager.GetString("Alergenicos_cat14", resourceCulture);
            }
        }
        
        public static string Alergenicos_cat2 {
            get {
                return ResourceManager.GetString("Alergenicos_cat2", resourceCulture);
            }
        }
        
        public static string Alergenicos_cat3 {
            get {
                return ResourceManager.GetString("Alergenicos_cat3", resourceCulture);
            }
        }
        
        public static string Alergenicos_cat4 {
            get {
                return ResourceManager.GetString("Alergenicos_cat4", resourceCulture);
            }
        }
        
        public static string Alergenicos_cat5 {
            get {
                return ResourceManager.GetString("Alergenicos_cat5", resourceCulture);
            }
        }
        
        public static string Alergenicos_cat6 {
            get {
                return ResourceManager.GetString("Alergenicos_cat6", resourceCulture);
            }
        }
        
        public static string Alergenicos_cat7 {
            get {
                return ResourceManager.GetString("Alergenicos_cat7", resourceCulture);
            }
        }
        
        public static string Alergenicos_cat8 {
            get {
                return ResourceManager.GetString("Alergenicos_cat8", resourceCulture);
            }
        }
        
        public static string Alergenicos_cat9 {
            get {
                return ResourceManager.GetString("Alergenicos_cat9", resourceCulture);
            }
        }
        
        public static string Alerta {
            get {
                return ResourceManager.GetString("Alerta", resourceCulture);
            }
        }
        
        public static string Alertas {
            get {
                return ResourceManager.GetString("Alertas", resourceCulture);
            }
        }
        
        public static string Alinhamento {
            get {
                return ResourceManager.GetString("Alinhamento", resourceCulture);
            }
        }
        
        public static string Alteracao {
            get {
                return ResourceManager.GetString("Alteracao", resourceCulture);
            }
        }
        
        public static string AlteracaoConcluida {
            get {
                return ResourceManager.GetString("AlteracaoConcluida", resourceCulture);
            }
        }
        
        public static string AlteracaoDe {
            get {
                return ResourceManager.GetString("AlteracaoDe", resourceCulture);
            }
        }
        
        public static string AlteracaoDePassword {
            get {
                return ResourceManager.GetString("AlteracaoDePassword", resourceCulture);
            }
        }
        
        public static string AlteracaoTurmasMultiUtilizador {
            get {
                return ResourceManager.GetString("AlteracaoTurmasMultiUtilizador", resourceCulture);
            }
        }
        
        public static string Alterar {
            get {
                return ResourceManager.GetString("Alterar", resourceCulture);
            }
        }
        
        public static string AlterarAcoesSeguranca {
            get {
                return ResourceManager.GetString("AlterarAcoesSeguranca", resourceCulture);
            }
        }
        
        public static string AlterarDecisao {
            get {
                return ResourceManager.GetString("AlterarDecisao", resourceCulture);
            }
        }
        
        public static string AlterarDisciplinas {
            get {
                return ResourceManager.GetString("AlterarDisciplinas", resourceCulture);
            }
        }
        
        public static string AlterarGrupo {
            get {
                return ResourceManager.GetString("AlterarGrupo", resourceCulture);
            }
        }
        
        public static string AlterarGrupos {
            get {
                return ResourceManager.GetString("AlterarGrupos", resourceCulture);
            }
        }
        
        public static string AlterarHorario {
            get {
                return ResourceManager.GetString("AlterarHorario", resourceCulture);
            }
        }
        
        public static string AlterarPIN {
            get {
                return ResourceManager.GetString("AlterarPIN", resourceCulture);
            }
        }
        
        public static string AlterarPerfil {
            get {
                return ResourceManager.GetString("AlterarPerfil", resourceCulture);
            }
        }
        
        public static string AlterarPerfis {
            get {
                return ResourceManager.GetString("AlterarPerfis", resourceCulture);
            }
        }
        
        public static string AlterarPontosAcesso {
            get {
                return ResourceManager.GetString("AlterarPontosAcesso", resourceCulture);
            }
        }
        
        public static string AlterarPropriedades {
            get {
                return ResourceManager.GetString("AlterarPropriedades", resourceCulture);
            }
        }
        
        public static string AlterarTipo {
            get {
                return ResourceManager.GetString("AlterarTipo", resourceCulture);
            }
        }
        
        public static string AlterarTipoDeConta {
            get {
                return ResourceManager.GetString("AlterarTipoDeConta", resourceCulture);
            }
        }
        
        public static string AlterarTurmas {
            get {
                return ResourceManager.GetString("AlterarTurmas", resourceCulture);
            }
        }
        
        public static string AlterarValidade {
            get {
                return ResourceManager.GetString("AlterarValidade", resourceCulture);
            }
        }
        
        public static string Alterar_N_serie {
            get {
                return ResourceManager.GetString("Alterar_N_serie", resourceCulture);
            }
        }
        
        public static string Alterar_tipo_de_grupo {
            get {
                return ResourceManager.GetString("Alterar_tipo_de_grupo", resourceCulture);
            }
        }
        
        public static string Altura {
            get {
                return ResourceManager.GetString("Altura", resourceCulture);
            }
        }
        
        public static string Aluno {
            get {
                return ResourceManager.GetString("Aluno", resourceCulture);
            }
        }
        
        public static string Alunos {
            get {
                return ResourceManager.GetString("Alunos", resourceCulture);
            }
        }
        
        public static string AlunosAImportar {
            get {
                return ResourceManager.GetString("AlunosAImportar", resourceCulture);
            }
        }
        
        public static string Ano {
            get {
                return ResourceManager.GetString("Ano", resourceCulture);
            }
        }
        
        public static string AnoEscolar {
            get {
                return ResourceManager.GetString("AnoEscolar", resourceCulture);
            }
        }
        
        public static string AnoLectivo {
            get {
                return ResourceManager.GetString("AnoLectivo", resourceCulture);
            }
        }
        
        public static string Ano_ {
            get {
                return ResourceManager.GetString("Ano_", resourceCulture);
            }
        }
        
        public static string Anos {
            get {
                return ResourceManager.GetString("Anos", resourceCulture);
            }
        }
        
        public static string AnosLectivos {
            get {
                return ResourceManager.GetString("AnosLectivos", resourceCulture);
            }
        }
        
        public static string Anual {
            get {
                return ResourceManager.GetString("Anual", resourceCulture);
            }
        }
        
        public static string Anuladas {
            get {
                return ResourceManager.GetString("Anuladas", resourceCulture);
            }
        }
        
        public static string Anular {
            get {
                return ResourceManager.GetString("Anular", resourceCulture);
            }
        }
        
        public static string AnularMovimento {
            get {
                return ResourceManager.GetString("AnularMovimento", resourceCulture);
            }
        }
        
        public static string AnularRefeicoes {
            get {
                return ResourceManager.GetString("AnularRefeicoes", resourceCulture);
            }
        }
        
        public static string AoCriarPedidoCartoes {
            get {
                return ResourceManager.GetString("AoCriarPedidoCartoes", resourceCulture);
            }
        }
        
        public static string AoProduto {
            get {
                return ResourceManager.GetString("AoProduto", resourceCulture);
            }
        }
        
        public static string Ao_introduzir_o_utilizador {
            get {
                return ResourceManager.GetString("Ao_introduzir_o_utilizador", resourceCulture);
            }
        }
        
        public static string Apagar {
            get {
                return ResourceManager.GetString("Apagar", resourceCulture);
            }
        }
        
        public static string ApagarLinha {
            get {
                return ResourceManager.GetString("ApagarLinha", resourceCulture);
            }
        }
        
        public static string Apagar_dados_pessoais {
            get {
                return ResourceManager.GetString("Apagar_dados_pessoais", resourceCulture);
            }
        }
        
        public static string Apagar_documento {
            get {
                return ResourceManager.GetString("Apagar_documento", resourceCulture);
            }
        }
        
        public static string ApenasUtilizadoresSemCartao {
            get {
                return ResourceManager.GetString("ApenasUtilizadoresSemCartao", resourceCulture);
            }
        }
        
        public static string Aplicacao {
            get {
                return ResourceManager.GetString("Aplicacao", resourceCulture);
            }
        }
        
        public static string Aplicacoes {
            get {
                return ResourceManager.GetString("Aplicacoes", resourceCulture);
            }
        }
        
        public static string Aplicar {
            get {
                return ResourceManager.GetString("Aplicar", resourceCulture);
            }
        }
        
        public static string Apoios {
            get {
                return ResourceManager.GetString("Apoios", resourceCulture);
            }
        }
        
        public static string Aprovada {
            get {
                return ResourceManager.GetString("Aprovada", resourceCulture);
            }
        }
        
        public static string AprovarMensagem {
            get {
                return ResourceManager.GetString("AprovarMensagem", resourceCulture);
            }
        }
        
        public static string ComplexUserDetails {
            get {
                return ResourceManager.GetString("ComplexUserDetails", resourceCulture);
            }
        }
        
        public static string Estabelecimentos {
            get {
                return ResourceManager.GetString("Estabelecimentos", resourceCulture);
            }
        }
        
        public static string FROM {
            get {
                return ResourceManager.GetString("FROM", resourceCulture);
            }
        }
        
        public static string FW_ {
            get {
                return ResourceManager.GetString("FW_", resourceCulture);
            }
        }
        
        public static string FormatoDataLongo_ {
            get {
                return ResourceManager.GetString("FormatoDataLongo_", resourceCulture);
            }
        }
        
        public static string FormatoMoeda_ {
            get {
                return ResourceManager.GetString("FormatoMoeda_", resourceCulture);
            }
        }
        
        public static string Fornecedor {
            get {
                return ResourceManager.GetString("Fornecedor", resourceCulture);
            }
        }
        
        public static string Fornecedores {
            get {
                return ResourceManager.GetString("Fornecedores", resourceCulture);
            }
        }
        
        public static string Foto {
            get {
                return ResourceManager.GetString("Foto", resourceCulture);
            }
        }
        
        public static string Foto_do_produto_X_importada {
            get {
                return ResourceManager.GetString("Foto_do_produto_X_importada", resourceCulture);
            }
        }
        
        public static string Foto_do_produto_X_nao_existe {
            get {
                return ResourceManager.GetString("Foto_do_produto_X_nao_existe", resourceCulture);
            }
        }
        
        public static string Foto_do_utilizador_X_importada {
            get {
                return ResourceManager.GetString("Foto_do_utilizador_X_importada", resourceCulture);
            }
        }
        
        public static string Foto_do_utilizador_X_nao_existe {
            get {
                return ResourceManager.GetString("Foto_do_utilizador_X_nao_existe", resourceCulture);
            }
        }
        
        public static string Fotocopiadora {
            get {
                return ResourceManager.GetString("Fotocopiadora", resourceCulture);
            }
        }
        
        public static string Fotocopiadoras {
            get {
                return ResourceManager.GetString("Fotocopiadoras", resourceCulture);
            }
        }
        
        public static string Fotos {
            get {
                return ResourceManager.GetString("Fotos", resourceCulture);
            }
        }
        
        public static string Funcionario {
            get {
                return ResourceManager.GetString("Funcionario", resourceCulture);
            }
        }
        
        public static string Funcionario_a {
            get {
                return ResourceManager.GetString("Funcionario_a", resourceCulture);
            }
        }
        
        public static string FundoDeCaixa {
            get {
                return ResourceManager.GetString("FundoDeCaixa", resourceCulture);
            }
        }
        
        public static string GPU {
            get {
                return ResourceManager.GetString("GPU", resourceCulture);
            }
        }
        
        public static string GateWay {
            get {
                return ResourceManager.GetString("GateWay", resourceCulture);
            }
        }
        
        public static string GateWays {
            get {
                return ResourceManager.GetString("GateWays", resourceCulture);
            }
        }
        
        public static string Gateway {
            get {
                return ResourceManager.GetString("Gateway", resourceCulture);
            }
        }
        
        public static string Geral {
            get {
                return ResourceManager.GetString("Geral", resourceCulture);
            }
        }
        
        public static string GerarPedidoExcluindoErros {
            get {
                return ResourceManager.GetString("GerarPedidoExcluindoErros", resourceCulture);
            }
        }
        
        public static string GerarPedidoIncluindoErros {
            get {
                return ResourceManager.GetString("GerarPedidoIncluindoErros", resourceCulture);
            }
        }
        
        public static string GerirRele {
            get {
                return ResourceManager.GetString("GerirRele", resourceCulture);
            }
        }
        
        public static string GestaoDeCartoes {
            get {
                return ResourceManager.GetString("GestaoDeCartoes", resourceCulture);
            }
        }
        
        public static string GestaoDePins {
            get {
                return ResourceManager.GetString("GestaoDePins", resourceCulture);
            }
        }
        
        public static string GestaoEspacos {
            get {
                return ResourceManager.GetString("GestaoEspacos", resourceCulture);
            }
        }
        
        public static string GestaoTerminais {
            get {
                return ResourceManager.GetString("GestaoTerminais", resourceCulture);
            }
        }
        
        public static string Gestor {
            get {
                return ResourceManager.GetString("Gestor", resourceCulture);
            }
        }
        
        public static string GestorProcesso {
            get {
                return ResourceManager.GetString("GestorProcesso", resourceCulture);
            }
        }
        
        public static string Gpu_ {
            get {
                return ResourceManager.GetString("Gpu_", resourceCulture);
            }
        }
        
        public static string Gravar {
            get {
                return ResourceManager.GetString("Gravar", resourceCulture);
            }
        }
        
        public static string Grupo {
            get {
                return ResourceManager.GetString("Grupo", resourceCulture);
            }
        }
        
        public static string GrupoAcesso {
            get {
                return ResourceManager.GetString("GrupoAcesso", resourceCulture);
            }
        }
        
        public static string GrupoArmazem {
            get {
                return ResourceManager.GetString("GrupoArmazem", resourceCulture);
            }
        }
        
        public static string GrupoHorario {
            get {
                return ResourceManager.GetString("GrupoHorario", resourceCulture);
            }
        }
        
        public static string GrupoHorarios {
            get {
                return ResourceManager.GetString("GrupoHorarios", resourceCulture);
            }
        }
        
        public static string GrupoProdutos {
            get {
                return ResourceManager.GetString("GrupoProdutos", resourceCulture);
            }
        }
        
        public static string GrupoUtilizadores {
            get {
                return ResourceManager.GetString("GrupoUtilizadores", resourceCulture);
            }
        }
        
        public static string GrupoUtilizadoresSemHorarioDefinido {
            get {
                return ResourceManager.GetString("GrupoUtilizadoresSemHorarioDefinido", resourceCulture);
            }
        }
        
        public static string Grupo_zonas {
            get {
                return ResourceManager.GetString("Grupo_zonas", resourceCulture);
            }
        }
        
        public static string Grupos {
            get {
                return ResourceManager.GetString("Grupos", resourceCulture);
            }
        }
        
        public static string GruposDeProdutos {
            get {
                return ResourceManager.GetString("GruposDeProdutos", resourceCulture);
            }
        }
        
        public static string GruposProdutos {
            get {
                return ResourceManager.GetString("GruposProdutos", resourceCulture);
            }
        }
        
        public static string GruposTurmas {
            get {
                return ResourceManager.GetString("GruposTurmas", resourceCulture);
            }
        }
        
        public static string GruposZona {
            get {
                return ResourceManager.GetString("GruposZona", resourceCulture);
            }
        }
        
        public static string Grupos_Zonas {
            get {
                return ResourceManager.GetString("Grupos_Zonas", resourceCulture);
            }
        }
        
        public static string Grupos_de_Pontos_de_Acesso {
            get {
                return ResourceManager.GetString("Grupos_de_Pontos_de_Acesso", resourceCulture);
            }
        }
        
        public static string Gráfico {
            get {
                return ResourceManager.GetString("Gráfico", resourceCulture);
            }
        }
        
        public static string GuardarFicheiroErros {
            get {
                return ResourceManager.GetString("GuardarFicheiroErros", resourceCulture);
            }
        }
        
        public static string GuardarFicheiroPins {
            get {
                return ResourceManager.GetString("GuardarFicheiroPins", resourceCulture);
            }
        }
        
        public static string Hardware {
            get {
                return ResourceManager.GetString("Hardware", resourceCulture);
            }
        }
        
        public static string Historico {
            get {
                return ResourceManager.GetString("Historico", resourceCulture);
            }
        }
        
        public static string HistoricoCartoes {
            get {
                return ResourceManager.GetString("HistoricoCartoes", resourceCulture);
            }
        }
        
        public static string Hora {
            get {
                return ResourceManager.GetString("Hora", resourceCulture);
            }
        }
        
        public static string HoraFim {
            get {
                return ResourceManager.GetString("HoraFim", resourceCulture);
            }
        }
        
        public static string HoraFinal {
            get {
                return ResourceManager.GetString("HoraFinal", resourceCulture);
            }
        }
        
        public static string HoraInicial {
            get {
                return ResourceManager.GetString("HoraInicial", resourceCulture);
            }
        }
        
        public static string HoraInicio {
            get {
                return ResourceManager.GetString("HoraInicio", resourceCulture);
            }
        }
        
        public static string HoraProcessamento {
            get {
                return ResourceManager.GetString("HoraProcessamento", resourceCulture);
            }
        }
        
        public static string Hora_fim_superior_hora_inicio {
            get {
                return ResourceManager.GetString("Hora_fim_superior_hora_inicio", resourceCulture);
            }
        }
        
        public static string Horario {
            get {
                return ResourceManager.GetString("Horario", resourceCulture);
            }
        }
        
        public static string HorarioDaTurma {
            get {
                return ResourceManager.GetString("HorarioDaTurma", resourceCulture);
            }
        }
        
        public static string HorarioDoUtilizador {
            get {
                return ResourceManager.GetString("HorarioDoUtilizador", resourceCulture);
            }
        }
        
        public static string Horarios {
            get {
                return ResourceManager.GetString("Horarios", resourceCulture);
            }
        }
        
        public static string Horarios_de_mensalidades {
            get {
                return ResourceManager.GetString("Horarios_de_mensalidades", resourceCulture);
            }
        }
        
        public static string Horas {
            get {
                return ResourceManager.GetString("Horas", resourceCulture);
            }
        }
        
        public static string HorasExtra {
            get {
                return ResourceManager.GetString("HorasExtra", resourceCulture);
            }
        }
        
        public static string IBAN {
            get {
                return ResourceManager.GetString("IBAN", resourceCulture);
            }
        }
        
        public static string IBAN_Entidade {
            get {
                return ResourceManager.GetString("IBAN_Entidade", resourceCulture);
            }
        }
        
        public static string Icone {
            get {
                return ResourceManager.GetString("Icone", resourceCulture);
            }
        }
        
        public static string IconesGrandes {
            get {
                return ResourceManager.GetString("IconesGrandes", resourceCulture);
            }
        }
        
        public static string IconesPequenos {
            get {
                return ResourceManager.GetString("IconesPequenos", resourceCulture);
            }
        }
        
        public static string IdentificacaoSistema_ {
            get {
                return ResourceManager.GetString("IdentificacaoSistema_", resourceCulture);
            }
        }
        
        public static string Idioma_ {
            get {
                return ResourceManager.GetString("Idioma_", resourceCulture);
            }
        }
        
        public static string Idiomas {
            get {
                return ResourceManager.GetString("Idiomas", resourceCulture);
            }
        }
        
        public static string Imagem {
            get {
                return ResourceManager.GetString("Imagem", resourceCulture);
            }
        }
        
        public static string ImagemFooterDocumento {
            get {
                return ResourceManager.GetString("ImagemFooterDocumento", resourceCulture);
            }
        }
        
        public static string InvertSerial {
            get {
                return ResourceManager.GetString("InvertSerial", resourceCulture);
            }
        }
        
        public static string Linhas {
            get {
                return ResourceManager.GetString("Linhas", resourceCulture);
            }
        }
        
        public static string Lista {
            get {
                return ResourceManager.GetString("Lista", resourceCulture);
            }
        }
        
        public static string ListaAcoes {
            get {
                return ResourceManager.GetString("ListaAcoes", resourceCulture);
            }
        }
        
        public static string ListaAlunos {
            get {
                return ResourceManager.GetString("ListaAlunos", resourceCulture);
            }
        }
        
        public static string ListaCartoes {
            get {
                return ResourceManager.GetString("ListaCartoes", resourceCulture);
            }
        }
        
        public static string ListaCartoesExportados {
            get {
                return ResourceManager.GetString("ListaCartoesExportados", resourceCulture);
            }
        }
        
        public static string ListaComunicacao {
            get {
                return ResourceManager.GetString("ListaComunicacao", resourceCulture);
            }
        }
        
        public static string ListaDeOcorrencias {
            get {
                return ResourceManager.GetString("ListaDeOcorrencias", resourceCulture);
            }
        }
        
        public static string ListaDePenalizacoes {
            get {
                return ResourceManager.GetString("ListaDePenalizacoes", resourceCulture);
            }
        }
        
        public static string ListaDePenalizacoesSemana {
            get {
                return ResourceManager.GetString("ListaDePenalizacoesSemana", resourceCulture);
            }
        }
        
        public static string ListaDePontos {
            get {
                return ResourceManager.GetString("ListaDePontos", resourceCulture);
            }
        }
        
        public static string ListaEspera {
            get {
                return ResourceManager.GetString("ListaEspera", resourceCulture);
            }
        }
        
        public static string ListaLogs {
            get {
                return ResourceManager.GetString("ListaLogs", resourceCulture);
            }
        }
        
        public static string ListaMensagens {
            get {
                return ResourceManager.GetString("ListaMensagens", resourceCulture);
            }
        }
        
        public static string ListaMensagensEnviadas {
            get {
                return ResourceManager.GetString("ListaMensagensEnviadas", resourceCulture);
            }
        }
        
        public static string ListaRefeicoesMarcadas {
            get {
                return ResourceManager.GetString("ListaRefeicoesMarcadas", resourceCulture);
            }
        }
        
        public static string ListaTransferencias {
            get {
                return ResourceManager.GetString("ListaTransferencias", resourceCulture);
            }
        }
        
        public static string ListaTurmas {
            get {
                return ResourceManager.GetString("ListaTurmas", resourceCulture);
            }
        }
        
        public static string ListaUtilizadoresSemCentroCustoConfigurado {
            get {
                return ResourceManager.GetString("ListaUtilizadoresSemCentroCustoConfigurado", resourceCulture);
            }
        }
        
        public static string Lista_dos_utilizadores_a_introduzir {
            get {
                return ResourceManager.GetString("Lista_dos_utilizadores_a_introduzir", resourceCulture);
            }
        }
        
        public static string Lista_saldo_utilizadores {
            get {
                return ResourceManager.GetString("Lista_saldo_utilizadores", resourceCulture);
            }
        }
        
        public static string Listagem_de_caixa {
            get {
                return ResourceManager.GetString("Listagem_de_caixa", resourceCulture);
            }
        }
        
        public static string ListagemdeAtividades {
            get {
                return ResourceManager.GetString("ListagemdeAtividades", resourceCulture);
            }
        }
        
        public static string ListagensZ {
            get {
                return ResourceManager.GetString("ListagensZ", resourceCulture);
            }
        }
        
        public static string Listas {
            get {
                return ResourceManager.GetString("Listas", resourceCulture);
            }
        }
        
        public static string Livres {
            get {
                return ResourceManager.GetString("Livres", resourceCulture);
            }
        }
        
        public static string Locais {
            get {
                return ResourceManager.GetString("Locais", resourceCulture);
            }
        }
        
        public static string Local {
            get {
                return ResourceManager.GetString("Local", resourceCulture);
            }
        }
        
        public static string LocalDentrodeLocal {
            get {
                return ResourceManager.GetString("LocalDentrodeLocal", resourceCulture);
            }
        }
        
        public static string LocalEmissao {
            get {
                return ResourceManager.GetString("LocalEmissao", resourceCulture);
            }
        }
        
        public static string LocalManual {
            get {
                return ResourceManager.GetString("LocalManual", resourceCulture);
            }
        }
        
        public static string LocalPai {
            get {
                return ResourceManager.GetString("LocalPai", resourceCulture);
            }
        }
        
        public static string LocalParaContarPermanencia {
            get {
                return ResourceManager.GetString("LocalParaContarPermanencia", resourceCulture);
            }
        }
        
        public static string Localidade {
            get {
                return ResourceManager.GetString("Localidade", resourceCulture);
            }
        }
        
        public static string Localizacao {
            get {
                return ResourceManager.GetString("Localizacao", resourceCulture);
            }
        }
        
        public static string Login {
            get {
                return ResourceManager.GetString("Login", resourceCulture);
            }
        }
        
        public static string Logotipo {
            get {
                return ResourceManager.GetString("Logotipo", resourceCulture);
            }
        }
        
        public static string Lotacao {
            get {
                return ResourceManager.GetString("Lotacao", resourceCulture);
            }
        }
        
        public static string LotacaoGrupo {
            get {
                return ResourceManager.GetString("LotacaoGrupo", resourceCulture);
            }
        }
        
        public static string LotacaoGrupos {
            get {
                return ResourceManager.GetString("LotacaoGrupos", resourceCulture);
            }
        }
        
        public static string LotacaoLocal {
            get {
                return ResourceManager.GetString("LotacaoLocal", resourceCulture);
            }
        }
        
        public static string MB_Referencias {
            get {
                return ResourceManager.GetString("MB_Referencias", resourceCulture);
            }
        }
        
        public static string Mae {
            get {
                return ResourceManager.GetString("Mae", resourceCulture);
            }
        }
        
        public static string Maio {
            get {
                return ResourceManager.GetString("Maio", resourceCulture);
            }
        }
        
        public static string Mais {
            get {
                return ResourceManager.GetString("Mais", resourceCulture);
            }
        }
        
        public static string Mais__DiasSelecionados {
            get {
                return ResourceManager.GetString("Mais__DiasSelecionados", resourceCulture);
            }
        }
        
        public static string MantemNumeroCartao {
            get {
                return ResourceManager.GetString("MantemNumeroCartao", resourceCulture);
            }
        }
        
        public static string ManuaisEscolares {
            get {
                return ResourceManager.GetString("ManuaisEscolares", resourceCulture);
            }
        }
        
        public static string Manual {
            get {
                return ResourceManager.GetString("Manual", resourceCulture);
            }
        }
        
        public static string Manual_ {
            get {
                return ResourceManager.GetString("Manual_", resourceCulture);
            }
        }
        
        public static string ManutencaoDadosPessoais {
            get {
                return ResourceManager.GetString("ManutencaoDadosPessoais", resourceCulture);
            }
        }
        
        public static string MapaVendasdeRefeições {
            get {
                return ResourceManager.GetString("MapaVendasdeRefeições", resourceCulture);
            }
        }
        
        public static string Maquina {
            get {
                return ResourceManager.GetString("Maquina", resourceCulture);
            }
        }
        
        public static string MaquinaVending {
            get {
                return ResourceManager.GetString("MaquinaVending", resourceCulture);
            }
        }
        
        public static string Maquinas {
            get {
                return ResourceManager.GetString("Maquinas", resourceCulture);
            }
        }
        
        public static string MaquinasVending {
            get {
                return ResourceManager.GetString("MaquinasVending", resourceCulture);
            }
        }
        
        public static string Marcacao {
            get {
                return ResourceManager.GetString("Marcacao", resourceCulture);
            }
        }
        
        public static string MarcacaoAutomaticaRefeicoes {
            get {
                return ResourceManager.GetString("MarcacaoAutomaticaRefeicoes", resourceCulture);
            }
        }
        
        public static string Marcadas {
            get {
                return ResourceManager.GetString("Marcadas", resourceCulture);
            }
        }
        
        public static string Marcar {
            get {
                return ResourceManager.GetString("Marcar", resourceCulture);
            }
        }
        
        public static string Marco {
            get {
                return ResourceManager.GetString("Marco", resourceCulture);
            }
        }
        
        public static string Masculino {
            get {
                return ResourceManager.GetString("Masculino", resourceCulture);
            }
        }
        
        public static string Matricula {
            get {
                return ResourceManager.GetString("Matricula", resourceCulture);
            }
        }
        
        public static string MauDestino {
            get {
                return ResourceManager.GetString("MauDestino", resourceCulture);
            }
        }
        
        public static string MaximoMarcacoes {
            get {
                return ResourceManager.GetString("MaximoMarcacoes", resourceCulture);
            }
        }
        
        public static string Mensagem {
            get {
                return ResourceManager.GetString("Mensagem", resourceCulture);
            }
        }
        
        public static string MensagemEnviadaComSucesso {
            get {
                return ResourceManager.GetString("MensagemEnviadaComSucesso", resourceCulture);
            }
        }
        
        public static string MensagemOrigem {
            get {
                return ResourceManager.GetString("MensagemOrigem", resourceCulture);
            }
        }
        
        public static string NaoAutorizarLista {
            get {
                return ResourceManager.GetString("NaoAutorizarLista", resourceCulture);
            }
        }
        
        public static string NaoAutorizarListaTodasCondicoes {
            get {
                return ResourceManager.GetString("NaoAutorizarListaTodasCondicoes", resourceCulture);
            }
        }
        
        public static string NaoEPossivelSuspenderContasDesteTipo {
            get {
                return ResourceManager.GetString("NaoEPossivelSuspenderContasDesteTipo", resourceCulture);
            }
        }
        
        public static string NaoExisteCartaoComNumero_ {
            get {
                return ResourceManager.GetString("NaoExisteCartaoComNumero_", resourceCulture);
            }
        }
        
        public static string NaoExisteDocumentoParaVisualizar {
            get {
                return ResourceManager.GetString("NaoExisteDocumentoParaVisualizar", resourceCulture);
            }
        }
        
        public static string NaoExistemDestinatarios_ {
            get {
                return ResourceManager.GetString("NaoExistemDestinatarios_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelAlterarPasswordAgora {
            get {
                return ResourceManager.GetString("NaoFoiPossivelAlterarPasswordAgora", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarCentroCustoProdutos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarCentroCustoProdutos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarCentroCustoUtilizadores_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarCentroCustoUtilizadores_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarChaves_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarChaves_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarEscaloesBusPasses_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarEscaloesBusPasses_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarEscaloesBusZonaGrupos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarEscaloesBusZonaGrupos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarEscaloesProdutos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarEscaloesProdutos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarMensagemPermissaoAlunos_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarMensagemPermissaoAlunos_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarMensagemPermissaoEncarregados_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarMensagemPermissaoEncarregados_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarOsSeguintesFechoMes {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarOsSeguintesFechoMes", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarPIRegras_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPIRegras_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarPISeries_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPISeries_", resourceCulture);
            }
        }
        
        public static string NaoFoiPossivelEliminarPIVagas_ {
            get {
                return ResourceManager.GetString("NaoFoiPossivelEliminarPIVagas_", resourceCulture);
            }
        }
        
        public static string Nao_foi_possivel_eliminar_Totais_ {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_eliminar_Totais_", resourceCulture);
            }
        }
        
        public static string Nao_foi_possivel_gravar_ficheiro {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_gravar_ficheiro", resourceCulture);
            }
        }
        
        public static string Nao_foi_possivel_guardar_produto {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_guardar_produto", resourceCulture);
            }
        }
        
        public static string Nao_foi_possivel_resgistar_a_operacao {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_resgistar_a_operacao", resourceCulture);
            }
        }
        
        public static string Nao_foram_encontrados_utilizadores {
            get {
                return ResourceManager.GetString("Nao_foram_encontrados_utilizadores", resourceCulture);
            }
        }
        
        public static string Nao_tem_permissao_para_entrar_na_aplicacao {
            get {
                return ResourceManager.GetString("Nao_tem_permissao_para_entrar_na_aplicacao", resourceCulture);
            }
        }
        
        public static string Portahardware {
            get {
                return ResourceManager.GetString("Portahardware", resourceCulture);
            }
        }
        
        public static string SendCardSerial {
            get {
                return ResourceManager.GetString("SendCardSerial", resourceCulture);
            }
        }
        
        public static string ServidorPaperCut {
            get {
                return ResourceManager.GetString("ServidorPaperCut", resourceCulture);
            }
        }
        
        public static string THOR {
            get {
                return ResourceManager.GetString("THOR", resourceCulture);
            }
        }
        
        public static string TemCertezaQueDesejaEliminar {
            get {
                return ResourceManager.GetString("TemCertezaQueDesejaEliminar", resourceCulture);
            }
        }
        
        public static string TemCertezaQuePretendeRetornarSaldo {
            get {
                return ResourceManager.GetString("TemCertezaQuePretendeRetornarSaldo", resourceCulture);
            }
        }
        
        public static string TemDeEscolher {
            get {
                return ResourceManager.GetString("TemDeEscolher", resourceCulture);
            }
        }
        
        public static string TemDeEscolherASala {
            get {
                return ResourceManager.GetString("TemDeEscolherASala", resourceCulture);
            }
        }
        
        public static string TemDeIndicarOArmazem {
            get {
                return ResourceManager.GetString("TemDeIndicarOArmazem", resourceCulture);
            }
        }
        
        public static string TemDePreencherAFamilia {
            get {
                return ResourceManager.GetString("TemDePreencherAFamilia", resourceCulture);
            }
        }
        
        public static string TemDePreencher_o_parametro {
            get {
                return ResourceManager.GetString("TemDePreencher_o_parametro", resourceCulture);
            }
        }
        
        public static string TemDeSelecionarDia {
            get {
                return ResourceManager.GetString("TemDeSelecionarDia", resourceCulture);
            }
        }
        
        public static string TemDeSelecionarPeloMenosUmUtilizador {
            get {
                return ResourceManager.GetString("TemDeSelecionarPeloMenosUmUtilizador", resourceCulture);
            }
        }
        
        public static string TemPreencherCampo {
            get {
                return ResourceManager.GetString("TemPreencherCampo", resourceCulture);
            }
        }
        
        public static string TemPreencherMorada {
            get {
                return ResourceManager.GetString("TemPreencherMorada", resourceCulture);
            }
        }
        
        public static string TemPreencherNumContribuinte {
            get {
                return ResourceManager.GetString("TemPreencherNumContribuinte", resourceCulture);
            }
        }
        
        public static string TemQueExistirUmAnoLetivoAtivo {
            get {
                return ResourceManager.GetString("TemQueExistirUmAnoLetivoAtivo", resourceCulture);
            }
        }
        
        public static string TemQueSelecionarPeloMenosUmPlano {
            get {
                return ResourceManager.GetString("TemQueSelecionarPeloMenosUmPlano", resourceCulture);
            }
        }
        
        public static string TemSelecionarPeloMenosUmCartao_ {
            get {
                return ResourceManager.GetString("TemSelecionarPeloMenosUmCartao_", resourceCulture);
            }
        }
        
        public static string TemSelecionarPeloMenosUmProduto {
            get {
                return ResourceManager.GetString("TemSelecionarPeloMenosUmProduto", resourceCulture);
            }
        }
        
        public static string TemSelecionarUmMovimento {
            get {
                return ResourceManager.GetString("TemSelecionarUmMovimento", resourceCulture);
            }
        }
        
        public static string TemSelecionarUtilizador {
            get {
                return ResourceManager.GetString("TemSelecionarUtilizador", resourceCulture);
            }
        }
        
        public static string TemTerUmAnoLetivoAtivoParaImportar {
            get {
                return ResourceManager.GetString("TemTerUmAnoLetivoAtivoParaImportar", resourceCulture);
            }
        }
        
        public static string Tem_de_selecionar_os_campos_a_exportar {
            get {
                return ResourceManager.GetString("Tem_de_selecionar_os_campos_a_exportar", resourceCulture);
            }
        }
        
        public static string Tempo {
            get {
                return ResourceManager.GetString("Tempo", resourceCulture);
            }
        }
        
        public static string TempoAlmoco {
            get {
                return ResourceManager.GetString("TempoAlmoco", resourceCulture);
            }
        }
        
        public static string TempoDelay {
            get {
                return ResourceManager.GetString("TempoDelay", resourceCulture);
            }
        }
        
        public static string TempoExcedido {
            get {
                return ResourceManager.GetString("TempoExcedido", resourceCulture);
            }
        }
        
        public static string TempoMinimoDePermanecia {
            get {
                return ResourceManager.GetString("TempoMinimoDePermanecia", resourceCulture);
            }
        }
        
        public static string TempoMinimo_ES {
            get {
                return ResourceManager.GetString("TempoMinimo_ES", resourceCulture);
            }
        }
        
        public static string TempoPreparacao_m_ {
            get {
                return ResourceManager.GetString("TempoPreparacao_m_", resourceCulture);
            }
        }
        
        public static string Tempo_min {
            get {
                return ResourceManager.GetString("Tempo_min", resourceCulture);
            }
        }
        
        public static string Temporario {
            get {
                return ResourceManager.GetString("Temporario", resourceCulture);
            }
        }
        
        public static string Tempos_ {
            get {
                return ResourceManager.GetString("Tempos_", resourceCulture);
            }
        }
        
        public static string TenteNovamente {
            get {
                return ResourceManager.GetString("TenteNovamente", resourceCulture);
            }
        }
        
        public static string Terca {
            get {
                return ResourceManager.GetString("Terca", resourceCulture);
            }
        }
        
        public static string Terca_Feira {
            get {
                return ResourceManager.GetString("Terca_Feira", resourceCulture);
            }
        }
        
        public static string Terceiro {
            get {
                return ResourceManager.GetString("Terceiro", resourceCulture);
            }
        }
        
        public static string TerceiroPeriodo {
            get {
                return ResourceManager.GetString("TerceiroPeriodo", resourceCulture);
            }
        }
        
        public static string Terceiros {
            get {
                return ResourceManager.GetString("Terceiros", resourceCulture);
            }
        }
        
        public static string Terminais {
            get {
                return ResourceManager.GetString("Terminais", resourceCulture);
            }
        }
        
        public static string Terminais_Passa_apenas_cartao {
            get {
                return ResourceManager.GetString("Terminais_Passa_apenas_cartao", resourceCulture);
            }
        }
        
        public static string Terminal {
            get {
                return ResourceManager.GetString("Terminal", resourceCulture);
            }
        }
        
        public static string TestarEnvio {
            get {
                return ResourceManager.GetString("TestarEnvio", resourceCulture);
            }
        }
        
        public static string TestarIP {
            get {
                return ResourceManager.GetString("TestarIP", resourceCulture);
            }
        }
        
        public static string Teste {
            get {
                return ResourceManager.GetString("Teste", resourceCulture);
            }
        }
        
        public static string Texto {
            get {
                return ResourceManager.GetString("Texto", resourceCulture);
            }
        }
        
        public static string TextoEmBotoes_ {
            get {
                return ResourceManager.GetString("TextoEmBotoes_", resourceCulture);
            }
        }
        
        public static string Timeout {
            get {
                return ResourceManager.GetString("Timeout", resourceCulture);
            }
        }
        
        public static string Tipo {
            get {
                return ResourceManager.GetString("Tipo", resourceCulture);
            }
        }
        
        public static string TipoAcesso {
            get {
                return ResourceManager.GetString("TipoAcesso", resourceCulture);
            }
        }
        
        public static string TipoCartao {
            get {
                return ResourceManager.GetString("TipoCartao", resourceCulture);
            }
        }
        
        public static string TipoConta {
            get {
                return ResourceManager.GetString("TipoConta", resourceCulture);
            }
        }
        
        public static string TipoCopia {
            get {
                return ResourceManager.GetString("TipoCopia", resourceCulture);
            }
        }
        
        public static string TipoDeDocumento {
            get {
                return ResourceManager.GetString("TipoDeDocumento", resourceCulture);
            }
        }
        
        public static string TipoDePena {
            get {
                return ResourceManager.GetString("TipoDePena", resourceCulture);
            }
        }
        
        public static string TipoDestinatario {
            get {
                return ResourceManager.GetString("TipoDestinatario", resourceCulture);
            }
        }
        
        public static string TipoDocSerie {
            get {
                return ResourceManager.GetString("TipoDocSerie", resourceCulture);
            }
        }
        
        public static string TipoDocumento {
            get {
                return ResourceManager.GetString("TipoDocumento", resourceCulture);
            }
        }
        
        public static string TipoFalta {
            get {
                return ResourceManager.GetString("TipoFalta", resourceCulture);
            }
        }
        
        public static string TipoImagem {
            get {
                return ResourceManager.GetString("TipoImagem", resourceCulture);
            }
        }
        
        public static string TipoLicenca_ {
            get {
                return ResourceManager.GetString("TipoLicenca_", resourceCulture);
            }
        }
        
        public static string Tipo_Accao {
            get {
                return ResourceManager.GetString("Tipo_Accao", resourceCulture);
            }
        }
        
        public static string Tipo_Operacao_ {
            get {
                return ResourceManager.GetString("Tipo_Operacao_", resourceCulture);
            }
        }
        
        public static string Tipo_de_mensagem {
            get {
                return ResourceManager.GetString("Tipo_de_mensagem", resourceCulture);
            }
        }
        
        public static string Tipo_relatorio {
            get {
                return ResourceManager.GetString("Tipo_relatorio", resourceCulture);
            }
        }
        
        public static string UseSharedAccounts {
            get {
                return ResourceManager.GetString("UseSharedAccounts", resourceCulture);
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
        
        public static string _Copiar {
            get {
                return ResourceManager.GetString("_Copiar", resourceCulture);
            }
        }
        
        public static string _Imprimir {
            get {
                return ResourceManager.GetString("_Imprimir", resourceCulture);
            }
        }
    }
}
