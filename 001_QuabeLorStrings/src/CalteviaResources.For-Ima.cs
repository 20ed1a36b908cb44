namespace QuabeLor.Strings {
    public partial class CalteviaResources {
        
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
        
        public static string FotocopiadoraProdutos {
            get {
                return ResourceManager.GetString("FotocopiadoraProdutos", resourceCulture);
            }
        }
        
        public static string Fotocopiadoras {
            get {
                return ResourceManager.GetString("Fotocopiadoras", resourceCulture);
            }
        }
        
        public static string Fotografia {
            get {
                return ResourceManager.GetString("Fotografia", resourceCulture);
            }
        }
        
        public static string Fotografias {
            get {
                return ResourceManager.GetString("Fotografias", resourceCulture);
            }
        }
        
        public static string Fotografias_de_produtos_ {
            get {
                return ResourceManager.GetString("Fotografias_de_produtos_", resourceCulture);
            }
        }
        
        public static string Fotografias_de_utilizadores_ {
            get {
                return ResourceManager.GetString("Fotografias_de_utilizadores_", resourceCulture);
            }
        }
        
        public static string Fotos {
            get {
                return ResourceManager.GetString("Fotos", resourceCulture);
            }
        }
        
        public static string FotosProdutos {
            get {
                return ResourceManager.GetString("FotosProdutos", resourceCulture);
            }
        }
        
        public static string FotosUtilizadores {
            get {
                return ResourceManager.GetString("FotosUtilizadores", resourceCulture);
            }
        }
        
        public static string FPost {
            get {
                return ResourceManager.GetString("FPost", resourceCulture);
            }
        }
        
        public static string FrameOutOfVersion {
            get {
                return ResourceManager.GetString("FrameOutOfVersion", resourceCulture);
            }
        }
        
        public static string Fraude__Apontar_numero_do_processo {
            get {
                return ResourceManager.GetString("Fraude__Apontar_numero_do_processo", resourceCulture);
            }
        }
        
        public static string Freguesia {
            get {
                return ResourceManager.GetString("Freguesia", resourceCulture);
            }
        }
        
        public static string FROM {
            get {
                return ResourceManager.GetString("FROM", resourceCulture);
            }
        }
        
        public static string FT {
            get {
                return ResourceManager.GetString("FT", resourceCulture);
            }
        }
        
        public static string Funcao {
            get {
                return ResourceManager.GetString("Funcao", resourceCulture);
            }
        }
        
        public static string Funcionamento_ {
            get {
                return ResourceManager.GetString("Funcionamento_", resourceCulture);
            }
        }
        
        public static string FuncionamentoOffline {
            get {
                return ResourceManager.GetString("FuncionamentoOffline", resourceCulture);
            }
        }
        
        public static string FuncionamentoOfflineDescricao {
            get {
                return ResourceManager.GetString("FuncionamentoOfflineDescricao", resourceCulture);
            }
        }
        
        public static string FuncionamentoOnline {
            get {
                return ResourceManager.GetString("FuncionamentoOnline", resourceCulture);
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
        
        public static string Funcionarios {
            get {
                return ResourceManager.GetString("Funcionarios", resourceCulture);
            }
        }
        
        public static string FundoDeCaixa {
            get {
                return ResourceManager.GetString("FundoDeCaixa", resourceCulture);
            }
        }
        
        public static string Furos {
            get {
                return ResourceManager.GetString("Furos", resourceCulture);
            }
        }
        
        public static string FW_ {
            get {
                return ResourceManager.GetString("FW_", resourceCulture);
            }
        }
        
        public static string GateWay {
            get {
                return ResourceManager.GetString("GateWay", resourceCulture);
            }
        }
        
        public static string GatewayCaixa {
            get {
                return ResourceManager.GetString("GatewayCaixa", resourceCulture);
            }
        }
        
        public static string GateWays {
            get {
                return ResourceManager.GetString("GateWays", resourceCulture);
            }
        }
        
        public static string Gaveta {
            get {
                return ResourceManager.GetString("Gaveta", resourceCulture);
            }
        }
        
        public static string GeneroInvalido {
            get {
                return ResourceManager.GetString("GeneroInvalido", resourceCulture);
            }
        }
        
        public static string Gera_um_documento_por_cada_dependente {
            get {
                return ResourceManager.GetString("Gera_um_documento_por_cada_dependente", resourceCulture);
            }
        }
        
        public static string GeracaoEfectuadaComErros_ {
            get {
                return ResourceManager.GetString("GeracaoEfectuadaComErros_", resourceCulture);
            }
        }
        
        public static string GeracaoEfectuadaComSucesso {
            get {
                return ResourceManager.GetString("GeracaoEfectuadaComSucesso", resourceCulture);
            }
        }
        
        public static string GeracaoPassesGestor {
            get {
                return ResourceManager.GetString("GeracaoPassesGestor", resourceCulture);
            }
        }
        
        public static string GeradoQuandoClicaSobreItemsPreenchidosHorario {
            get {
                return ResourceManager.GetString("GeradoQuandoClicaSobreItemsPreenchidosHorario", resourceCulture);
            }
        }
        
        public static string GeradoQuandoPassaRatoSobreItemsPreenchidosHorario {
            get {
                return ResourceManager.GetString("GeradoQuandoPassaRatoSobreItemsPreenchidosHorario", resourceCulture);
            }
        }
        
        public static string GeradoQuandoRatoSaiAreaItemsPreenchidosHorario {
            get {
                return ResourceManager.GetString("GeradoQuandoRatoSaiAreaItemsPreenchidosHorario", resourceCulture);
            }
        }
        
        public static string Geral {
            get {
                return ResourceManager.GetString("Geral", resourceCulture);
            }
        }
        
        public static string GeraPedidoExcluindoInformacoesIncorrectas {
            get {
                return ResourceManager.GetString("GeraPedidoExcluindoInformacoesIncorrectas", resourceCulture);
            }
        }
        
        public static string GeraPedidoIncluindoInformacoesIncorrectas {
            get {
                return ResourceManager.GetString("GeraPedidoIncluindoInformacoesIncorrectas", resourceCulture);
            }
        }
        
        public static string Gerar {
            get {
                return ResourceManager.GetString("Gerar", resourceCulture);
            }
        }
        
        public static string Gerar_avencas_com_valor_negativo {
            get {
                return ResourceManager.GetString("Gerar_avencas_com_valor_negativo", resourceCulture);
            }
        }
        
        public static string Gerar_linhas_de_desconto_para_avencas_com_valor_negativo {
            get {
                return ResourceManager.GetString("Gerar_linhas_de_desconto_para_avencas_com_valor_negativo", resourceCulture);
            }
        }
        
        public static string GerarApenasPedidosSemErros {
            get {
                return ResourceManager.GetString("GerarApenasPedidosSemErros", resourceCulture);
            }
        }
        
        public static string GerarCarta {
            get {
                return ResourceManager.GetString("GerarCarta", resourceCulture);
            }
        }
        
        public static string GerarCartoes {
            get {
                return ResourceManager.GetString("GerarCartoes", resourceCulture);
            }
        }
        
        public static string GeraReferenciaFactura {
            get {
                return ResourceManager.GetString("GeraReferenciaFactura", resourceCulture);
            }
        }
        
        public static string GerarFicheiroParaImpressoraCartoes {
            get {
                return ResourceManager.GetString("GerarFicheiroParaImpressoraCartoes", resourceCulture);
            }
        }
        
        public static string GerarPedidoCartoes {
            get {
                return ResourceManager.GetString("GerarPedidoCartoes", resourceCulture);
            }
        }
        
        public static string GerarPedidoComErros {
            get {
                return ResourceManager.GetString("GerarPedidoComErros", resourceCulture);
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
        
        public static string Gestao {
            get {
                return ResourceManager.GetString("Gestao", resourceCulture);
            }
        }
        
        public static string GestaoAssiduidade {
            get {
                return ResourceManager.GetString("GestaoAssiduidade", resourceCulture);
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
        
        public static string GestaoImagens {
            get {
                return ResourceManager.GetString("GestaoImagens", resourceCulture);
            }
        }
        
        public static string GestaoPontos {
            get {
                return ResourceManager.GetString("GestaoPontos", resourceCulture);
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
        
        public static string Gestor_v3 {
            get {
                return ResourceManager.GetString("Gestor_v3", resourceCulture);
            }
        }
        
        public static string Gestor3 {
            get {
                return ResourceManager.GetString("Gestor3", resourceCulture);
            }
        }
        
        public static string GestorAbreviatura {
            get {
                return ResourceManager.GetString("GestorAbreviatura", resourceCulture);
            }
        }
        
        public static string GestordeEspaços {
            get {
                return ResourceManager.GetString("GestordeEspaços", resourceCulture);
            }
        }
        
        public static string GestorDescricao {
            get {
                return ResourceManager.GetString("GestorDescricao", resourceCulture);
            }
        }
        
        public static string GestorProcesso {
            get {
                return ResourceManager.GetString("GestorProcesso", resourceCulture);
            }
        }
        
        public static string GPU {
            get {
                return ResourceManager.GetString("GPU", resourceCulture);
            }
        }
        
        public static string Gpu_ {
            get {
                return ResourceManager.GetString("Gpu_", resourceCulture);
            }
        }
        
        public static string GPUntis {
            get {
                return ResourceManager.GetString("GPUntis", resourceCulture);
            }
        }
        
        public static string GPUntisHorarios {
            get {
                return ResourceManager.GetString("GPUntisHorarios", resourceCulture);
            }
        }
        
        public static string Gráfico {
            get {
                return ResourceManager.GetString("Gráfico", resourceCulture);
            }
        }
        
        public static string Gravar {
            get {
                return ResourceManager.GetString("Gravar", resourceCulture);
            }
        }
        
        public static string GravarDocumento {
            get {
                return ResourceManager.GetString("GravarDocumento", resourceCulture);
            }
        }
        
        public static string GravarDocumentos {
            get {
                return ResourceManager.GetString("GravarDocumentos", resourceCulture);
            }
        }
        
        public static string GravarProcessamento {
            get {
                return ResourceManager.GetString("GravarProcessamento", resourceCulture);
            }
        }
        
        public static string Grid {
            get {
                return ResourceManager.GetString("Grid", resourceCulture);
            }
        }
        
        public static string GrossuraLinha {
            get {
                return ResourceManager.GetString("GrossuraLinha", resourceCulture);
            }
        }
        
        public static string Grupo {
            get {
                return ResourceManager.GetString("Grupo", resourceCulture);
            }
        }
        
        public static string Grupo_com_utilizadores_em_aberto {
            get {
                return ResourceManager.GetString("Grupo_com_utilizadores_em_aberto", resourceCulture);
            }
        }
        
        public static string Grupo_de_Pontos_de_Acesso {
            get {
                return ResourceManager.GetString("Grupo_de_Pontos_de_Acesso", resourceCulture);
            }
        }
        
        public static string Grupo_Especial {
            get {
                return ResourceManager.GetString("Grupo_Especial", resourceCulture);
            }
        }
        
        public static string Grupo_para_impressao_gratuita {
            get {
                return ResourceManager.GetString("Grupo_para_impressao_gratuita", resourceCulture);
            }
        }
        
        public static string Grupo_zonas {
            get {
                return ResourceManager.GetString("Grupo_zonas", resourceCulture);
            }
        }
        
        public static string GrupoAcesso {
            get {
                return ResourceManager.GetString("GrupoAcesso", resourceCulture);
            }
        }
        
        public static string GrupoAcesso_ {
            get {
                return ResourceManager.GetString("GrupoAcesso_", resourceCulture);
            }
        }
        
        public static string GrupoAcessoAdicionado {
            get {
                return ResourceManager.GetString("GrupoAcessoAdicionado", resourceCulture);
            }
        }
        
        public static string GrupoAcessoApagado {
            get {
                return ResourceManager.GetString("GrupoAcessoApagado", resourceCulture);
            }
        }
        
        public static string GrupoAcessoProblemaApagar {
            get {
                return ResourceManager.GetString("GrupoAcessoProblemaApagar", resourceCulture);
            }
        }
        
        public static string GrupoAcessoProblemaGravar {
            get {
                return ResourceManager.GetString("GrupoAcessoProblemaGravar", resourceCulture);
            }
        }
        
        public static string GrupoAcessoSemPerfil {
            get {
                return ResourceManager.GetString("GrupoAcessoSemPerfil", resourceCulture);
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
        
        public static string GrupoHorarioAdicionado {
            get {
                return ResourceManager.GetString("GrupoHorarioAdicionado", resourceCulture);
            }
        }
        
        public static string GrupoHorarioApagado {
            get {
                return ResourceManager.GetString("GrupoHorarioApagado", resourceCulture);
            }
        }
        
        public static string GrupoHorarioProblemaApagar {
            get {
                return ResourceManager.GetString("GrupoHorarioProblemaApagar", resourceCulture);
            }
        }
        
        public static string GrupoHorarioProblemaGravar {
            get {
                return ResourceManager.GetString("GrupoHorarioProblemaGravar", resourceCulture);
            }
        }
        
        public static string GrupoHorarios {
            get {
                return ResourceManager.GetString("GrupoHorarios", resourceCulture);
            }
        }
        
        public static string GrupoHorarioSemPerfil {
            get {
                return ResourceManager.GetString("GrupoHorarioSemPerfil", resourceCulture);
            }
        }
        
        public static string GrupoOrdenacao {
            get {
                return ResourceManager.GetString("GrupoOrdenacao", resourceCulture);
            }
        }
        
        public static string GrupoProdutos {
            get {
                return ResourceManager.GetString("GrupoProdutos", resourceCulture);
            }
        }
        
        public static string Grupos {
            get {
                return ResourceManager.GetString("Grupos", resourceCulture);
            }
        }
        
        public static string Grupos_de_horarios {
            get {
                return ResourceManager.GetString("Grupos_de_horarios", resourceCulture);
            }
        }
        
        public static string Grupos_de_Pontos_de_Acesso {
            get {
                return ResourceManager.GetString("Grupos_de_Pontos_de_Acesso", resourceCulture);
            }
        }
        
        public static string Grupos_Zonas {
            get {
                return ResourceManager.GetString("Grupos_Zonas", resourceCulture);
            }
        }
        
        public static string GruposDeProdutos {
            get {
                return ResourceManager.GetString("GruposDeProdutos", resourceCulture);
            }
        }
        
        public static string GruposDisponiveis_ {
            get {
                return ResourceManager.GetString("GruposDisponiveis_", resourceCulture);
            }
        }
        
        public static string GruposFiltros {
            get {
                return ResourceManager.GetString("GruposFiltros", resourceCulture);
            }
        }
        
        public static string GruposProduto {
            get {
                return ResourceManager.GetString("GruposProduto", resourceCulture);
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
        
        public static string GruposUtilizador_ {
            get {
                return ResourceManager.GetString("GruposUtilizador_", resourceCulture);
            }
        }
        
        public static string GruposZona {
            get {
                return ResourceManager.GetString("GruposZona", resourceCulture);
            }
        }
        
        public static string GrupoTemPertencerRelatorio {
            get {
                return ResourceManager.GetString("GrupoTemPertencerRelatorio", resourceCulture);
            }
        }
        
        public static string GrupoUtilizadores {
            get {
                return ResourceManager.GetString("GrupoUtilizadores", resourceCulture);
            }
        }
        
        public static string GrupoUtilizadoresAberto {
            get {
                return ResourceManager.GetString("GrupoUtilizadoresAberto", resourceCulture);
            }
        }
        
        public static string GrupoUtilizadoresSemHorarioDefinido {
            get {
                return ResourceManager.GetString("GrupoUtilizadoresSemHorarioDefinido", resourceCulture);
            }
        }
        
        public static string GrupoZona {
            get {
                return ResourceManager.GetString("GrupoZona", resourceCulture);
            }
        }
        
        public static string Guardar {
            get {
                return ResourceManager.GetString("Guardar", resourceCulture);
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
        
        public static string GuardarPedido {
            get {
                return ResourceManager.GetString("GuardarPedido", resourceCulture);
            }
        }
        
        public static string GuiaRemessa {
            get {
                return ResourceManager.GetString("GuiaRemessa", resourceCulture);
            }
        }
        
        public static string GURUAutenticacaoDescricao {
            get {
                return ResourceManager.GetString("GURUAutenticacaoDescricao", resourceCulture);
            }
        }
        
        public static string GURUServidorDescricao {
            get {
                return ResourceManager.GetString("GURUServidorDescricao", resourceCulture);
            }
        }
        
        public static string GURUTempoDescricao {
            get {
                return ResourceManager.GetString("GURUTempoDescricao", resourceCulture);
            }
        }
        
        public static string Há_produtos_a_apontar_para_esta_conta {
            get {
                return ResourceManager.GetString("Há_produtos_a_apontar_para_esta_conta", resourceCulture);
            }
        }
        
        public static string Há_terceiros_a_apontar_para_esta_conta {
            get {
                return ResourceManager.GetString("Há_terceiros_a_apontar_para_esta_conta", resourceCulture);
            }
        }
        
        public static string Há_utilizadores_a_apontar_para_esta_conta {
            get {
                return ResourceManager.GetString("Há_utilizadores_a_apontar_para_esta_conta", resourceCulture);
            }
        }
        
        public static string HaDocsAbertos {
            get {
                return ResourceManager.GetString("HaDocsAbertos", resourceCulture);
            }
        }
        
        public static string Hardware {
            get {
                return ResourceManager.GetString("Hardware", resourceCulture);
            }
        }
        
        public static string Header_mb {
            get {
                return ResourceManager.GetString("Header_mb", resourceCulture);
            }
        }
        
        public static string Historico {
            get {
                return ResourceManager.GetString("Historico", resourceCulture);
            }
        }
        
        public static string Historico_de_pedidos_de_documentos {
            get {
                return ResourceManager.GetString("Historico_de_pedidos_de_documentos", resourceCulture);
            }
        }
        
        public static string Historico_pedidos {
            get {
                return ResourceManager.GetString("Historico_pedidos", resourceCulture);
            }
        }
        
        public static string HistoricoAcessos {
            get {
                return ResourceManager.GetString("HistoricoAcessos", resourceCulture);
            }
        }
        
        public static string HistoricoAcessosNegados {
            get {
                return ResourceManager.GetString("HistoricoAcessosNegados", resourceCulture);
            }
        }
        
        public static string HistoricoCartoes {
            get {
                return ResourceManager.GetString("HistoricoCartoes", resourceCulture);
            }
        }
        
        public static string HistoricoPedidoDocumento {
            get {
                return ResourceManager.GetString("HistoricoPedidoDocumento", resourceCulture);
            }
        }
        
        public static string HistoricoPreInscricoes {
            get {
                return ResourceManager.GetString("HistoricoPreInscricoes", resourceCulture);
            }
        }
        
        public static string HistoricoUtilizador {
            get {
                return ResourceManager.GetString("HistoricoUtilizador", resourceCulture);
            }
        }
        
        public static string hms {
            get {
                return ResourceManager.GetString("hms", resourceCulture);
            }
        }
        
        public static string Hoje {
            get {
                return ResourceManager.GetString("Hoje", resourceCulture);
            }
        }
        
        public static string Hora {
            get {
                return ResourceManager.GetString("Hora", resourceCulture);
            }
        }
        
        public static string Hora_de_encomenda {
            get {
                return ResourceManager.GetString("Hora_de_encomenda", resourceCulture);
            }
        }
        
        public static string Hora_fim_superior_hora_inicio {
            get {
                return ResourceManager.GetString("Hora_fim_superior_hora_inicio", resourceCulture);
            }
        }
        
        public static string Hora_inicio_maior_que_hora_fim {
            get {
                return ResourceManager.GetString("Hora_inicio_maior_que_hora_fim", resourceCulture);
            }
        }
        
        public static string HoraAberturaPeriodoTPA {
            get {
                return ResourceManager.GetString("HoraAberturaPeriodoTPA", resourceCulture);
            }
        }
        
        public static string HoraActual {
            get {
                return ResourceManager.GetString("HoraActual", resourceCulture);
            }
        }
        
        public static string HoraEntrada {
            get {
                return ResourceManager.GetString("HoraEntrada", resourceCulture);
            }
        }
        
        public static string HoraFechoPeriodoTPA {
            get {
                return ResourceManager.GetString("HoraFechoPeriodoTPA", resourceCulture);
            }
        }
        
        public static string HoraFim {
            get {
                return ResourceManager.GetString("HoraFim", resourceCulture);
            }
        }
        
        public static string HoraFimHorario {
            get {
                return ResourceManager.GetString("HoraFimHorario", resourceCulture);
            }
        }
        
        public static string HoraFimHorarioDescricao {
            get {
                return ResourceManager.GetString("HoraFimHorarioDescricao", resourceCulture);
            }
        }
        
        public static string HoraFinal {
            get {
                return ResourceManager.GetString("HoraFinal", resourceCulture);
            }
        }
        
        public static string HoraFinalTemSerMaiorHoraInicial_ {
            get {
                return ResourceManager.GetString("HoraFinalTemSerMaiorHoraInicial_", resourceCulture);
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
        
        public static string HoraInicioHorario {
            get {
                return ResourceManager.GetString("HoraInicioHorario", resourceCulture);
            }
        }
        
        public static string HoraInicioHorarioDescricao {
            get {
                return ResourceManager.GetString("HoraInicioHorarioDescricao", resourceCulture);
            }
        }
        
        public static string HoraInicioMenorQueFim {
            get {
                return ResourceManager.GetString("HoraInicioMenorQueFim", resourceCulture);
            }
        }
        
        public static string HoraMensagem {
            get {
                return ResourceManager.GetString("HoraMensagem", resourceCulture);
            }
        }
        
        public static string HoraProcessamento {
            get {
                return ResourceManager.GetString("HoraProcessamento", resourceCulture);
            }
        }
        
        public static string HoraRecolha {
            get {
                return ResourceManager.GetString("HoraRecolha", resourceCulture);
            }
        }
        
        public static string Horario {
            get {
                return ResourceManager.GetString("Horario", resourceCulture);
            }
        }
        
        public static string Horario_subreposto {
            get {
                return ResourceManager.GetString("Horario_subreposto", resourceCulture);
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
        
        public static string HorarioFuncionamento {
            get {
                return ResourceManager.GetString("HorarioFuncionamento", resourceCulture);
            }
        }
        
        public static string Horárioincompleto {
            get {
                return ResourceManager.GetString("Horárioincompleto", resourceCulture);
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
        
        public static string HorariosGeral {
            get {
                return ResourceManager.GetString("HorariosGeral", resourceCulture);
            }
        }
        
        public static string HorarioTurma {
            get {
                return ResourceManager.GetString("HorarioTurma", resourceCulture);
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
        
        public static string Horasextras {
            get {
                return ResourceManager.GetString("Horasextras", resourceCulture);
            }
        }
        
        public static string HorasInvalidas_ {
            get {
                return ResourceManager.GetString("HorasInvalidas_", resourceCulture);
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
        
        public static string Icones {
            get {
                return ResourceManager.GetString("Icones", resourceCulture);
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
        
        public static string ID {
            get {
                return ResourceManager.GetString("ID", resourceCulture);
            }
        }
        
        public static string Idade {
            get {
                return ResourceManager.GetString("Idade", resourceCulture);
            }
        }
        
        public static string Idade_ {
            get {
                return ResourceManager.GetString("Idade_", resourceCulture);
            }
        }
        
        public static string Identificacao {
            get {
                return ResourceManager.GetString("Identificacao", resourceCulture);
            }
        }
        
        public static string IdentificacaoDeOperacaoFinanceiraDuplicada {
            get {
                return ResourceManager.GetString("IdentificacaoDeOperacaoFinanceiraDuplicada", resourceCulture);
            }
        }
        
        public static string IdentificacaoExpirada {
            get {
                return ResourceManager.GetString("IdentificacaoExpirada", resourceCulture);
            }
        }
        
        public static string IdentificacaoFalhou {
            get {
                return ResourceManager.GetString("IdentificacaoFalhou", resourceCulture);
            }
        }
        
        public static string IdentificacaoInstituicao {
            get {
                return ResourceManager.GetString("IdentificacaoInstituicao", resourceCulture);
            }
        }
        
        public static string IdentificacaoManualUtilizador {
            get {
                return ResourceManager.GetString("IdentificacaoManualUtilizador", resourceCulture);
            }
        }
        
        public static string IdentificacaoRecusada {
            get {
                return ResourceManager.GetString("IdentificacaoRecusada", resourceCulture);
            }
        }
        
        public static string IdentificacaoSistema_ {
            get {
                return ResourceManager.GetString("IdentificacaoSistema_", resourceCulture);
            }
        }
        
        public static string Identificar {
            get {
                return ResourceManager.GetString("Identificar", resourceCulture);
            }
        }
        
        public static string Identificar_fundo_de_caixa {
            get {
                return ResourceManager.GetString("Identificar_fundo_de_caixa", resourceCulture);
            }
        }
        
        public static string Identificar_moedas_e_notas {
            get {
                return ResourceManager.GetString("Identificar_moedas_e_notas", resourceCulture);
            }
        }
        
        public static string Identificar_notas_e_moedas_no_fecho_de_caixa {
            get {
                return ResourceManager.GetString("Identificar_notas_e_moedas_no_fecho_de_caixa", resourceCulture);
            }
        }
        
        public static string Identificar_o_servidor_de_base_de_dados_da_prodesis {
            get {
                return ResourceManager.GetString("Identificar_o_servidor_de_base_de_dados_da_prodesis", resourceCulture);
            }
        }
        
        public static string Identificar_o_valor_que_fica_em_caixa_apos_um_levantamento {
            get {
                return ResourceManager.GetString("Identificar_o_valor_que_fica_em_caixa_apos_um_levantamento", resourceCulture);
            }
        }
        
        public static string IdentificarAcompanhado {
            get {
                return ResourceManager.GetString("IdentificarAcompanhado", resourceCulture);
            }
        }
        
        public static string IdentificarAcompanhante {
            get {
                return ResourceManager.GetString("IdentificarAcompanhante", resourceCulture);
            }
        }
        
        public static string IdentificarCartao {
            get {
                return ResourceManager.GetString("IdentificarCartao", resourceCulture);
            }
        }
        
        public static string Idioma_ {
            get {
                return ResourceManager.GetString("Idioma_", resourceCulture);
            }
        }
        
        public static string Idioma_do_sistema {
            get {
                return ResourceManager.GetString("Idioma_do_sistema", resourceCulture);
            }
        }
        
        public static string Idiomas {
            get {
                return ResourceManager.GetString("Idiomas", resourceCulture);
            }
        }
        
        public static string IgnoraBloqueioIsentoIva {
            get {
                return ResourceManager.GetString("IgnoraBloqueioIsentoIva", resourceCulture);
            }
        }
        
        public static string Ignorar {
            get {
                return ResourceManager.GetString("Ignorar", resourceCulture);
            }
        }
        
        public static string Ignorar_Pin {
            get {
                return ResourceManager.GetString("Ignorar_Pin", resourceCulture);
            }
        }
        
        public static string IgualparaTodos {
            get {
                return ResourceManager.GetString("IgualparaTodos", resourceCulture);
            }
        }
        
        public static string Iliquido_ {
            get {
                return ResourceManager.GetString("Iliquido_", resourceCulture);
            }
        }
        
        public static string Imagem {
            get {
                return ResourceManager.GetString("Imagem", resourceCulture);
            }
        }
        
        public static string Imagem_Footer_3 {
            get {
                return ResourceManager.GetString("Imagem_Footer_3", resourceCulture);
            }
        }
        
        public static string ImagemFooterDocumento {
            get {
                return ResourceManager.GetString("ImagemFooterDocumento", resourceCulture);
            }
        }
        
        public static string ImagemMostrada {
            get {
                return ResourceManager.GetString("ImagemMostrada", resourceCulture);
            }
        }
    }
}
