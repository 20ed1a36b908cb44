namespace QuabeLor.Strings {
    public partial class CalteviaResources {
        
        public static string Armazem {
            get {
                return ResourceManager.GetString("Armazem", resourceCulture);
            }
        }
        
        public static string ArtigoApoio {
            get {
                return ResourceManager.GetString("ArtigoApoio", resourceCulture);
            }
        }
        
        public static string ArtigosApoio {
            get {
                return ResourceManager.GetString("ArtigosApoio", resourceCulture);
            }
        }
        
        public static string Associacoes {
            get {
                return ResourceManager.GetString("Associacoes", resourceCulture);
            }
        }
        
        public static string Assunto {
            get {
                return ResourceManager.GetString("Assunto", resourceCulture);
            }
        }
        
        public static string Ate {
            get {
                return ResourceManager.GetString("Ate", resourceCulture);
            }
        }
        
        public static string Atividade {
            get {
                return ResourceManager.GetString("Atividade", resourceCulture);
            }
        }
        
        public static string Autocarro {
            get {
                return ResourceManager.GetString("Autocarro", resourceCulture);
            }
        }
        
        public static string CRUD {
            get {
                return ResourceManager.GetString("CRUD", resourceCulture);
            }
        }
        
        public static string Caixas_de_dados {
            get {
                return ResourceManager.GetString("Caixas_de_dados", resourceCulture);
            }
        }
        
        public static string Campo {
            get {
                return ResourceManager.GetString("Campo", resourceCulture);
            }
        }
        
        public static string Campos {
            get {
                return ResourceManager.GetString("Campos", resourceCulture);
            }
        }
        
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        public static string CapitalSocial {
            get {
                return ResourceManager.GetString("CapitalSocial", resourceCulture);
            }
        }
        
        public static string Cartao {
            get {
                return ResourceManager.GetString("Cartao", resourceCulture);
            }
        }
        
        public static string Classe {
            get {
                return ResourceManager.GetString("Classe", resourceCulture);
            }
        }
        
        public static string Cliente {
            get {
                return ResourceManager.GetString("Cliente", resourceCulture);
            }
        }
        
        public static string Clientes {
            get {
                return ResourceManager.GetString("Clientes", resourceCulture);
            }
        }
        
        public static string Codigo {
            get {
                return ResourceManager.GetString("Codigo", resourceCulture);
            }
        }
        
        public static string ColunaPesquisa_ {
            get {
                return ResourceManager.GetString("ColunaPesquisa_", resourceCulture);
            }
        }
        
        public static string Comunicado {
            get {
                return ResourceManager.GetString("Comunicado", resourceCulture);
            }
        }
        
        public static string ConfiguracaoAtividades {
            get {
                return ResourceManager.GetString("ConfiguracaoAtividades", resourceCulture);
            }
        }
        
        public static string Consumida {
            get {
                return ResourceManager.GetString("Consumida", resourceCulture);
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
        
        public static string CriterioPesquisa_ {
            get {
                return ResourceManager.GetString("CriterioPesquisa_", resourceCulture);
            }
        }
        
        public static string DCS {
            get {
                return ResourceManager.GetString("DCS", resourceCulture);
            }
        }
        
        public static string Data {
            get {
                return ResourceManager.GetString("Data", resourceCulture);
            }
        }
        
        public static string DataValidade {
            get {
                return ResourceManager.GetString("DataValidade", resourceCulture);
            }
        }
        
        public static string De {
            get {
                return ResourceManager.GetString("De", resourceCulture);
            }
        }
        
        public static string Decisao {
            get {
                return ResourceManager.GetString("Decisao", resourceCulture);
            }
        }
        
        public static string Descricao {
            get {
                return ResourceManager.GetString("Descricao", resourceCulture);
            }
        }
        
        public static string Desenho_antes_do_grupo {
            get {
                return ResourceManager.GetString("Desenho_antes_do_grupo", resourceCulture);
            }
        }
        
        public static string Designacao {
            get {
                return ResourceManager.GetString("Designacao", resourceCulture);
            }
        }
        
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
        
        public static string Dias {
            get {
                return ResourceManager.GetString("Dias", resourceCulture);
            }
        }
        
        public static string Disponivel {
            get {
                return ResourceManager.GetString("Disponivel", resourceCulture);
            }
        }
        
        public static string DocumentoContabilistico {
            get {
                return ResourceManager.GetString("DocumentoContabilistico", resourceCulture);
            }
        }
        
        public static string DocumentoEmitidoparafinsdeFormacao {
            get {
                return ResourceManager.GetString("DocumentoEmitidoparafinsdeFormacao", resourceCulture);
            }
        }
        
        public static string Documento_nao_server_factura {
            get {
                return ResourceManager.GetString("Documento_nao_server_factura", resourceCulture);
            }
        }
        
        public static string Documento_processado_por_computador {
            get {
                return ResourceManager.GetString("Documento_processado_por_computador", resourceCulture);
            }
        }
        
        public static string Duplicado {
            get {
                return ResourceManager.GetString("Duplicado", resourceCulture);
            }
        }
        
        public static string DuplicarAgenda {
            get {
                return ResourceManager.GetString("DuplicarAgenda", resourceCulture);
            }
        }
        
        public static string E_necessario_configurar_a_serie_de_vd {
            get {
                return ResourceManager.GetString("E_necessario_configurar_a_serie_de_vd", resourceCulture);
            }
        }
        
        public static string E_necessario_configurar_o_produto_vd {
            get {
                return ResourceManager.GetString("E_necessario_configurar_o_produto_vd", resourceCulture);
            }
        }
        
        public static string Eliminar {
            get {
                return ResourceManager.GetString("Eliminar", resourceCulture);
            }
        }
        
        public static string Email {
            get {
                return ResourceManager.GetString("Email", resourceCulture);
            }
        }
        
        public static string Ementa {
            get {
                return ResourceManager.GetString("Ementa", resourceCulture);
            }
        }
        
        public static string Emitir_Venda_a_Dinheiro {
            get {
                return ResourceManager.GetString("Emitir_Venda_a_Dinheiro", resourceCulture);
            }
        }
        
        public static string Entidade {
            get {
                return ResourceManager.GetString("Entidade", resourceCulture);
            }
        }
        
        public static string Entre_datas {
            get {
                return ResourceManager.GetString("Entre_datas", resourceCulture);
            }
        }
        
        public static string Enviado {
            get {
                return ResourceManager.GetString("Enviado", resourceCulture);
            }
        }
        
        public static string EnviadoPor_ {
            get {
                return ResourceManager.GetString("EnviadoPor_", resourceCulture);
            }
        }
        
        public static string EnviarSMS {
            get {
                return ResourceManager.GetString("EnviarSMS", resourceCulture);
            }
        }
        
        public static string ErroAExportarFoto {
            get {
                return ResourceManager.GetString("ErroAExportarFoto", resourceCulture);
            }
        }
        
        public static string ErroNaLinha {
            get {
                return ResourceManager.GetString("ErroNaLinha", resourceCulture);
            }
        }
        
        public static string Erro_ao_ligar_a_Base_de_Dados_JPM {
            get {
                return ResourceManager.GetString("Erro_ao_ligar_a_Base_de_Dados_JPM", resourceCulture);
            }
        }
        
        public static string Escolha_os_ficheiros_a_importar_ {
            get {
                return ResourceManager.GetString("Escolha_os_ficheiros_a_importar_", resourceCulture);
            }
        }
        
        public static string EscondeRelatorio {
            get {
                return ResourceManager.GetString("EscondeRelatorio", resourceCulture);
            }
        }
        
        public static string EsconderRelatorios {
            get {
                return ResourceManager.GetString("EsconderRelatorios", resourceCulture);
            }
        }
        
        public static string Estabelecimento {
            get {
                return ResourceManager.GetString("Estabelecimento", resourceCulture);
            }
        }
        
        public static string Estatistica {
            get {
                return ResourceManager.GetString("Estatistica", resourceCulture);
            }
        }
        
        public static string Exportacao {
            get {
                return ResourceManager.GetString("Exportacao", resourceCulture);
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
        
        public static string Exportar {
            get {
                return ResourceManager.GetString("Exportar", resourceCulture);
            }
        }
        
        public static string ExportarFicheiro {
            get {
                return ResourceManager.GetString("ExportarFicheiro", resourceCulture);
            }
        }
        
        public static string Fax_ {
            get {
                return ResourceManager.GetString("Fax_", resourceCulture);
            }
        }
        
        public static string Fechar {
            get {
                return ResourceManager.GetString("Fechar", resourceCulture);
            }
        }
        
        public static string Fecho_de_caixa {
            get {
                return ResourceManager.GetString("Fecho_de_caixa", resourceCulture);
            }
        }
        
        public static string Fechodecaixa {
            get {
                return ResourceManager.GetString("Fechodecaixa", resourceCulture);
            }
        }
        
        public static string Feriado {
            get {
                return ResourceManager.GetString("Feriado", resourceCulture);
            }
        }
        
        public static string Feriados {
            get {
                return ResourceManager.GetString("Feriados", resourceCulture);
            }
        }
        
        public static string Fevereiro {
            get {
                return ResourceManager.GetString("Fevereiro", resourceCulture);
            }
        }
        
        public static string Ficheiro {
            get {
                return ResourceManager.GetString("Ficheiro", resourceCulture);
            }
        }
        
        public static string FicheiroCSV {
            get {
                return ResourceManager.GetString("FicheiroCSV", resourceCulture);
            }
        }
        
        public static string FicheiroPedidoCartoes {
            get {
                return ResourceManager.GetString("FicheiroPedidoCartoes", resourceCulture);
            }
        }
        
        public static string FiltroPorClientes {
            get {
                return ResourceManager.GetString("FiltroPorClientes", resourceCulture);
            }
        }
        
        public static string FiltroPorMesAno {
            get {
                return ResourceManager.GetString("FiltroPorMesAno", resourceCulture);
            }
        }
        
        public static string FiltroporDatas {
            get {
                return ResourceManager.GetString("FiltroporDatas", resourceCulture);
            }
        }
        
        public static string FiltroporPostos {
            get {
                return ResourceManager.GetString("FiltroporPostos", resourceCulture);
            }
        }
        
        public static string Fim {
            get {
                return ResourceManager.GetString("Fim", resourceCulture);
            }
        }
        
        public static string FimInscricao {
            get {
                return ResourceManager.GetString("FimInscricao", resourceCulture);
            }
        }
        
        public static string FimRenovacao {
            get {
                return ResourceManager.GetString("FimRenovacao", resourceCulture);
            }
        }
        
        public static string Fonte_do_campo {
            get {
                return ResourceManager.GetString("Fonte_do_campo", resourceCulture);
            }
        }
        
        public static string Formato {
            get {
                return ResourceManager.GetString("Formato", resourceCulture);
            }
        }
        
        public static string IVA {
            get {
                return ResourceManager.GetString("IVA", resourceCulture);
            }
        }
        
        public static string Importacao {
            get {
                return ResourceManager.GetString("Importacao", resourceCulture);
            }
        }
        
        public static string Importacao_de_horarios_dcs {
            get {
                return ResourceManager.GetString("Importacao_de_horarios_dcs", resourceCulture);
            }
        }
        
        public static string ImpressoEm {
            get {
                return ResourceManager.GetString("ImpressoEm", resourceCulture);
            }
        }
        
        public static string Imprimir {
            get {
                return ResourceManager.GetString("Imprimir", resourceCulture);
            }
        }
        
        public static string Imprimir_Ficha {
            get {
                return ResourceManager.GetString("Imprimir_Ficha", resourceCulture);
            }
        }
        
        public static string Indice {
            get {
                return ResourceManager.GetString("Indice", resourceCulture);
            }
        }
        
        public static string IndiqueCaminhoPasta {
            get {
                return ResourceManager.GetString("IndiqueCaminhoPasta", resourceCulture);
            }
        }
        
        public static string Informacao {
            get {
                return ResourceManager.GetString("Informacao", resourceCulture);
            }
        }
        
        public static string Inicio {
            get {
                return ResourceManager.GetString("Inicio", resourceCulture);
            }
        }
        
        public static string InicioInscricao {
            get {
                return ResourceManager.GetString("InicioInscricao", resourceCulture);
            }
        }
        
        public static string InicioRenovacao {
            get {
                return ResourceManager.GetString("InicioRenovacao", resourceCulture);
            }
        }
        
        public static string Italico {
            get {
                return ResourceManager.GetString("Italico", resourceCulture);
            }
        }
        
        public static string Janeiro {
            get {
                return ResourceManager.GetString("Janeiro", resourceCulture);
            }
        }
        
        public static string Julho {
            get {
                return ResourceManager.GetString("Julho", resourceCulture);
            }
        }
        
        public static string Junho {
            get {
                return ResourceManager.GetString("Junho", resourceCulture);
            }
        }
        
        public static string LicenciadoA {
            get {
                return ResourceManager.GetString("LicenciadoA", resourceCulture);
            }
        }
        
        public static string Local {
            get {
                return ResourceManager.GetString("Local", resourceCulture);
            }
        }
        
        public static string Maio {
            get {
                return ResourceManager.GetString("Maio", resourceCulture);
            }
        }
        
        public static string Marco {
            get {
                return ResourceManager.GetString("Marco", resourceCulture);
            }
        }
        
        public static string Mensagem {
            get {
                return ResourceManager.GetString("Mensagem", resourceCulture);
            }
        }
        
        public static string Mes_ {
            get {
                return ResourceManager.GetString("Mes_", resourceCulture);
            }
        }
        
        public static string Modo {
            get {
                return ResourceManager.GetString("Modo", resourceCulture);
            }
        }
        
        public static string MontanteMaximo {
            get {
                return ResourceManager.GetString("MontanteMaximo", resourceCulture);
            }
        }
        
        public static string MontanteMinimo {
            get {
                return ResourceManager.GetString("MontanteMinimo", resourceCulture);
            }
        }
        
        public static string Motivo {
            get {
                return ResourceManager.GetString("Motivo", resourceCulture);
            }
        }
        
        public static string Motivo_Codigo {
            get {
                return ResourceManager.GetString("Motivo_Codigo", resourceCulture);
            }
        }
        
        public static string Movimentos {
            get {
                return ResourceManager.GetString("Movimentos", resourceCulture);
            }
        }
        
        public static string Movimentos_de_Armazens {
            get {
                return ResourceManager.GetString("Movimentos_de_Armazens", resourceCulture);
            }
        }
        
        public static string Multibanco {
            get {
                return ResourceManager.GetString("Multibanco", resourceCulture);
            }
        }
        
        public static string NCartoesVisitante_ {
            get {
                return ResourceManager.GetString("NCartoesVisitante_", resourceCulture);
            }
        }
        
        public static string NCont_ {
            get {
                return ResourceManager.GetString("NCont_", resourceCulture);
            }
        }
        
        public static string NIF {
            get {
                return ResourceManager.GetString("NIF", resourceCulture);
            }
        }
        
        public static string NProcesso {
            get {
                return ResourceManager.GetString("NProcesso", resourceCulture);
            }
        }
        
        public static string N_ {
            get {
                return ResourceManager.GetString("N_", resourceCulture);
            }
        }
        
        public static string NaoForamExportadosDados {
            get {
                return ResourceManager.GetString("NaoForamExportadosDados", resourceCulture);
            }
        }
        
        public static string Nao_foi_possivel_eliminar_campos_ {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_eliminar_campos_", resourceCulture);
            }
        }
        
        public static string Nao_foi_possivel_eliminar_relatorios_ {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_eliminar_relatorios_", resourceCulture);
            }
        }
        
        public static string NaofoiPossivelEliminarTurmas_ {
            get {
                return ResourceManager.GetString("NaofoiPossivelEliminarTurmas_", resourceCulture);
            }
        }
        
        public static string NdoRelatório_ {
            get {
                return ResourceManager.GetString("NdoRelatório_", resourceCulture);
            }
        }
        
        public static string Negrito {
            get {
                return ResourceManager.GetString("Negrito", resourceCulture);
            }
        }
        
        public static string Nivel {
            get {
                return ResourceManager.GetString("Nivel", resourceCulture);
            }
        }
        
        public static string NoCampo {
            get {
                return ResourceManager.GetString("NoCampo", resourceCulture);
            }
        }
        
        public static string Nome {
            get {
                return ResourceManager.GetString("Nome", resourceCulture);
            }
        }
        
        public static string Nova {
            get {
                return ResourceManager.GetString("Nova", resourceCulture);
            }
        }
        
        public static string Novembro {
            get {
                return ResourceManager.GetString("Novembro", resourceCulture);
            }
        }
        
        public static string Novo {
            get {
                return ResourceManager.GetString("Novo", resourceCulture);
            }
        }
        
        public static string Numero {
            get {
                return ResourceManager.GetString("Numero", resourceCulture);
            }
        }
        
        public static string Obs {
            get {
                return ResourceManager.GetString("Obs", resourceCulture);
            }
        }
        
        public static string Observacoes {
            get {
                return ResourceManager.GetString("Observacoes", resourceCulture);
            }
        }
        
        public static string OcorreuErroTentarExportarRegistos {
            get {
                return ResourceManager.GetString("OcorreuErroTentarExportarRegistos", resourceCulture);
            }
        }
        
        public static string OcorreuUmErro {
            get {
                return ResourceManager.GetString("OcorreuUmErro", resourceCulture);
            }
        }
        
        public static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }
        
        public static string OperacaoEfectuadaComSucesso {
            get {
                return ResourceManager.GetString("OperacaoEfectuadaComSucesso", resourceCulture);
            }
        }
        
        public static string Operador {
            get {
                return ResourceManager.GetString("Operador", resourceCulture);
            }
        }
        
        public static string Original {
            get {
                return ResourceManager.GetString("Original", resourceCulture);
            }
        }
        
        public static string Outubro {
            get {
                return ResourceManager.GetString("Outubro", resourceCulture);
            }
        }
        
        public static string PINErrado {
            get {
                return ResourceManager.GetString("PINErrado", resourceCulture);
            }
        }
        
        public static string Pai {
            get {
                return ResourceManager.GetString("Pai", resourceCulture);
            }
        }
        
        public static string Para_ {
            get {
                return ResourceManager.GetString("Para_", resourceCulture);
            }
        }
        
        public static string Participado {
            get {
                return ResourceManager.GetString("Participado", resourceCulture);
            }
        }
        
        public static string Participante {
            get {
                return ResourceManager.GetString("Participante", resourceCulture);
            }
        }
        
        public static string PasswordAntigaErrada {
            get {
                return ResourceManager.GetString("PasswordAntigaErrada", resourceCulture);
            }
        }
        
        public static string PasswordNotValidAdmin {
            get {
                return ResourceManager.GetString("PasswordNotValidAdmin", resourceCulture);
            }
        }
        
        public static string PasswordNotValidNomalUser {
            get {
                return ResourceManager.GetString("PasswordNotValidNomalUser", resourceCulture);
            }
        }
        
        public static string Password_atualizada_com_sucesso {
            get {
                return ResourceManager.GetString("Password_atualizada_com_sucesso", resourceCulture);
            }
        }
        
        public static string Pasta {
            get {
                return ResourceManager.GetString("Pasta", resourceCulture);
            }
        }
        
        public static string PedidoCartao {
            get {
                return ResourceManager.GetString("PedidoCartao", resourceCulture);
            }
        }
        
        public static string PedidoCartoes {
            get {
                return ResourceManager.GetString("PedidoCartoes", resourceCulture);
            }
        }
        
        public static string Percurso {
            get {
                return ResourceManager.GetString("Percurso", resourceCulture);
            }
        }
        
        public static string Percursos {
            get {
                return ResourceManager.GetString("Percursos", resourceCulture);
            }
        }
        
        public static string Pergunta {
            get {
                return ResourceManager.GetString("Pergunta", resourceCulture);
            }
        }
        
        public static string Periodicidade {
            get {
                return ResourceManager.GetString("Periodicidade", resourceCulture);
            }
        }
        
        public static string Periodo {
            get {
                return ResourceManager.GetString("Periodo", resourceCulture);
            }
        }
        
        public static string Pesquisa {
            get {
                return ResourceManager.GetString("Pesquisa", resourceCulture);
            }
        }
        
        public static string Pesquisar {
            get {
                return ResourceManager.GetString("Pesquisar", resourceCulture);
            }
        }
        
        public static string PontoAcesso {
            get {
                return ResourceManager.GetString("PontoAcesso", resourceCulture);
            }
        }
        
        public static string Ponto_de_Acesso_no_Grupo {
            get {
                return ResourceManager.GetString("Ponto_de_Acesso_no_Grupo", resourceCulture);
            }
        }
        
        public static string PontosAcesso {
            get {
                return ResourceManager.GetString("PontosAcesso", resourceCulture);
            }
        }
        
        public static string PorFavorAguarde {
            get {
                return ResourceManager.GetString("PorFavorAguarde", resourceCulture);
            }
        }
        
        public static string PorFavorIntroduzaPINMorada {
            get {
                return ResourceManager.GetString("PorFavorIntroduzaPINMorada", resourceCulture);
            }
        }
        
        public static string Posicao {
            get {
                return ResourceManager.GetString("Posicao", resourceCulture);
            }
        }
        
        public static string Posicao_x_ {
            get {
                return ResourceManager.GetString("Posicao_x_", resourceCulture);
            }
        }
        
        public static string Posicao_y_ {
            get {
                return ResourceManager.GetString("Posicao_y_", resourceCulture);
            }
        }
        
        public static string Posto {
            get {
                return ResourceManager.GetString("Posto", resourceCulture);
            }
        }
        
        public static string Postos {
            get {
                return ResourceManager.GetString("Postos", resourceCulture);
            }
        }
        
        public static string PreInscrito {
            get {
                return ResourceManager.GetString("PreInscrito", resourceCulture);
            }
        }
        
        public static string PreInscritos {
            get {
                return ResourceManager.GetString("PreInscritos", resourceCulture);
            }
        }
        
        public static string Pre_decisao_diretor {
            get {
                return ResourceManager.GetString("Pre_decisao_diretor", resourceCulture);
            }
        }
        
        public static string Preco {
            get {
                return ResourceManager.GetString("Preco", resourceCulture);
            }
        }
        
        public static string PrecoBase {
            get {
                return ResourceManager.GetString("PrecoBase", resourceCulture);
            }
        }
        
        public static string PrecoComparticipado {
            get {
                return ResourceManager.GetString("PrecoComparticipado", resourceCulture);
            }
        }
        
        public static string Precos {
            get {
                return ResourceManager.GetString("Precos", resourceCulture);
            }
        }
        
        public static string Processo {
            get {
                return ResourceManager.GetString("Processo", resourceCulture);
            }
        }
        
        public static string ProcessoCancelado {
            get {
                return ResourceManager.GetString("ProcessoCancelado", resourceCulture);
            }
        }
        
        public static string Produto {
            get {
                return ResourceManager.GetString("Produto", resourceCulture);
            }
        }
        
        public static string Progresso_ {
            get {
                return ResourceManager.GetString("Progresso_", resourceCulture);
            }
        }
        
        public static string Página_1de1 {
            get {
                return ResourceManager.GetString("Página_1de1", resourceCulture);
            }
        }
        
        public static string Qtd {
            get {
                return ResourceManager.GetString("Qtd", resourceCulture);
            }
        }
        
        public static string Quadriplicado {
            get {
                return ResourceManager.GetString("Quadriplicado", resourceCulture);
            }
        }
        
        public static string Quantidade {
            get {
                return ResourceManager.GetString("Quantidade", resourceCulture);
            }
        }
        
        public static string Re_Imprimir {
            get {
                return ResourceManager.GetString("Re_Imprimir", resourceCulture);
            }
        }
        
        public static string Recebido {
            get {
                return ResourceManager.GetString("Recebido", resourceCulture);
            }
        }
        
        public static string Reencaminhar {
            get {
                return ResourceManager.GetString("Reencaminhar", resourceCulture);
            }
        }
        
        public static string Referencia {
            get {
                return ResourceManager.GetString("Referencia", resourceCulture);
            }
        }
        
        public static string ReferenciasMB {
            get {
                return ResourceManager.GetString("ReferenciasMB", resourceCulture);
            }
        }
        
        public static string ReferenciasMultiBanco {
            get {
                return ResourceManager.GetString("ReferenciasMultiBanco", resourceCulture);
            }
        }
        
        public static string Referente_a {
            get {
                return ResourceManager.GetString("Referente_a", resourceCulture);
            }
        }
        
        public static string RegistoActual_ {
            get {
                return ResourceManager.GetString("RegistoActual_", resourceCulture);
            }
        }
        
        public static string RegistoDeOcurrencia {
            get {
                return ResourceManager.GetString("RegistoDeOcurrencia", resourceCulture);
            }
        }
        
        public static string RegistosEncontrados_ {
            get {
                return ResourceManager.GetString("RegistosEncontrados_", resourceCulture);
            }
        }
        
        public static string Relatorio {
            get {
                return ResourceManager.GetString("Relatorio", resourceCulture);
            }
        }
        
        public static string Remover {
            get {
                return ResourceManager.GetString("Remover", resourceCulture);
            }
        }
        
        public static string Requerente {
            get {
                return ResourceManager.GetString("Requerente", resourceCulture);
            }
        }
        
        public static string Responder {
            get {
                return ResourceManager.GetString("Responder", resourceCulture);
            }
        }
        
        public static string SIGE {
            get {
                return ResourceManager.GetString("SIGE", resourceCulture);
            }
        }
        
        public static string SMS_s {
            get {
                return ResourceManager.GetString("SMS_s", resourceCulture);
            }
        }
        
        public static string Safebag_Number {
            get {
                return ResourceManager.GetString("Safebag_Number", resourceCulture);
            }
        }
        
        public static string Segunda_Via {
            get {
                return ResourceManager.GetString("Segunda_Via", resourceCulture);
            }
        }
        
        public static string Seleccionar {
            get {
                return ResourceManager.GetString("Seleccionar", resourceCulture);
            }
        }
        
        public static string SeleccioneumPostodalista {
            get {
                return ResourceManager.GetString("SeleccioneumPostodalista", resourceCulture);
            }
        }
        
        public static string SelecioneumClientedalista {
            get {
                return ResourceManager.GetString("SelecioneumClientedalista", resourceCulture);
            }
        }
        
        public static string SemCartao {
            get {
                return ResourceManager.GetString("SemCartao", resourceCulture);
            }
        }
        
        public static string SemRegistos {
            get {
                return ResourceManager.GetString("SemRegistos", resourceCulture);
            }
        }
        
        public static string Setembro {
            get {
                return ResourceManager.GetString("Setembro", resourceCulture);
            }
        }
        
        public static string Sub_relatorio {
            get {
                return ResourceManager.GetString("Sub_relatorio", resourceCulture);
            }
        }
        
        public static string Sub_relatorios {
            get {
                return ResourceManager.GetString("Sub_relatorios", resourceCulture);
            }
        }
        
        public static string Sublinhado {
            get {
                return ResourceManager.GetString("Sublinhado", resourceCulture);
            }
        }
        
        public static string Tabela_precos {
            get {
                return ResourceManager.GetString("Tabela_precos", resourceCulture);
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
        
        public static string TamanhoLetra {
            get {
                return ResourceManager.GetString("TamanhoLetra", resourceCulture);
            }
        }
        
        public static string TaxaIVA {
            get {
                return ResourceManager.GetString("TaxaIVA", resourceCulture);
            }
        }
        
        public static string Taxa_Percentagem {
            get {
                return ResourceManager.GetString("Taxa_Percentagem", resourceCulture);
            }
        }
        
        public static string TaxasIva {
            get {
                return ResourceManager.GetString("TaxasIva", resourceCulture);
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
        
        public static string TipoVolta {
            get {
                return ResourceManager.GetString("TipoVolta", resourceCulture);
            }
        }
        
        public static string TodososClientes {
            get {
                return ResourceManager.GetString("TodososClientes", resourceCulture);
            }
        }
        
        public static string TodososPostos {
            get {
                return ResourceManager.GetString("TodososPostos", resourceCulture);
            }
        }
        
        public static string Total {
            get {
                return ResourceManager.GetString("Total", resourceCulture);
            }
        }
        
        public static string TotalRegistos_ {
            get {
                return ResourceManager.GetString("TotalRegistos_", resourceCulture);
            }
        }
        
        public static string Triplicado {
            get {
                return ResourceManager.GetString("Triplicado", resourceCulture);
            }
        }
        
        public static string Turma {
            get {
                return ResourceManager.GetString("Turma", resourceCulture);
            }
        }
        
        public static string Turma_dcs {
            get {
                return ResourceManager.GetString("Turma_dcs", resourceCulture);
            }
        }
        
        public static string Turma_sige {
            get {
                return ResourceManager.GetString("Turma_sige", resourceCulture);
            }
        }
        
        public static string Turmas {
            get {
                return ResourceManager.GetString("Turmas", resourceCulture);
            }
        }
        
        public static string Turmas_dcs_vs_turmas_sige {
            get {
                return ResourceManager.GetString("Turmas_dcs_vs_turmas_sige", resourceCulture);
            }
        }
        
        public static string Unidade {
            get {
                return ResourceManager.GetString("Unidade", resourceCulture);
            }
        }
        
        public static string UsaPrecoProduto {
            get {
                return ResourceManager.GetString("UsaPrecoProduto", resourceCulture);
            }
        }
        
        public static string Utilizador {
            get {
                return ResourceManager.GetString("Utilizador", resourceCulture);
            }
        }
        
        public static string Utilizadores {
            get {
                return ResourceManager.GetString("Utilizadores", resourceCulture);
            }
        }
        
        public static string UtlimaAtualizacao {
            get {
                return ResourceManager.GetString("UtlimaAtualizacao", resourceCulture);
            }
        }
        
        public static string ValidadeCartao {
            get {
                return ResourceManager.GetString("ValidadeCartao", resourceCulture);
            }
        }
        
        public static string Valor {
            get {
                return ResourceManager.GetString("Valor", resourceCulture);
            }
        }
        
        public static string Valor_de_fecho {
            get {
                return ResourceManager.GetString("Valor_de_fecho", resourceCulture);
            }
        }
        
        public static string Versao {
            get {
                return ResourceManager.GetString("Versao", resourceCulture);
            }
        }
        
        public static string Visitado {
            get {
                return ResourceManager.GetString("Visitado", resourceCulture);
            }
        }
        
        public static string Visitante {
            get {
                return ResourceManager.GetString("Visitante", resourceCulture);
            }
        }
        
        public static string Volta {
            get {
                return ResourceManager.GetString("Volta", resourceCulture);
            }
        }
        
        public static string Voltas {
            get {
                return ResourceManager.GetString("Voltas", resourceCulture);
            }
        }
        
        public static string Zona {
            get {
                return ResourceManager.GetString("Zona", resourceCulture);
            }
        }
        
        public static string ZonaProduto {
            get {
                return ResourceManager.GetString("ZonaProduto", resourceCulture);
            }
        }
        
        public static string fonte_da_linha {
            get {
                return ResourceManager.GetString("fonte_da_linha", resourceCulture);
            }
        }
        
        public static string É_necessario_escolher_o_ano_letivo {
            get {
                return ResourceManager.GetString("É_necessario_escolher_o_ano_letivo", resourceCulture);
            }
        }
    }
}
