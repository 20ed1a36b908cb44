/*
 * Builds the main window's menu from the Itens table at run time. Criar walks the rows in order.
 * GetActionName turns a row's action path into the name used for the View security check, and a
 * row that fails the check is skipped. Otherwise the row's group item is found by Name, or created
 * with a keyboard letter from Mnemonica. GetTexto gives the caption, and GetEntrada resolves the
 * entry string by reflection against the Assemblies list. Clicking an enabled item calls Abrir,
 * which fills in default and params arguments and invokes the static method.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using QuabeLor.Applications;
using QuabeLor.Strings;
using QuabeLor.Types.Enums;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor
{
    /// <summary>
    /// O menu da janela principal: as entradas (ShowAll, Run, Show, New...) dos ecrãs que nenhum outro ecrã abre,
    /// por grupo, cada uma sob a acção de segurança que o seu ecrã declara (caminho em Securities; null: sem acção).
    /// O texto "@Chave" é lido de MioResources; "~" abrevia o namespace QuabeLor.SIGE3.Gestor. Uma entrada cujo ecrã
    /// não está no build fica desactivada.
    /// </summary>
    public static class MenuGestor
    {
        /// <summary>
        /// Assembly names tried in this order for every entry's type. GetEntrada joins each one to
        /// the type name and stops at the first assembly that resolves it. A type found in an
        /// earlier assembly therefore hides a same-named type in a later one. A screen whose
        /// assembly is absent from this list always ends up as a disabled item, and entries
        /// starting with "~" go through all five names as well.
        /// </summary>
        private static readonly string[] Assemblies =
            { "QuabeLor.SIGE3.Gestor", "QuabeLor.SIGE3.Mensagens", "QuabeLor.SIGE3.Reports", "QuabeLor.Partners", "QuabeLor.Autocarros" };

        /// <summary>(grupo, texto, acção, entrada)</summary>
        public static readonly string[,] Itens =
        {
            { "Utilizadores", "Grupos", "Utilizadores.GrupoUtilizadores", "~Utilizadores.Grupos.lvGrupos.ShowAll" },
            { "Utilizadores", "Utilizador Classe", "Utilizadores.Utilizador", "~Utilizadores.Grupos.lvUtilizadorClasse.ShowAll" },
            { "Utilizadores", "Utilizador Classe Restricao", "Utilizadores.Utilizador", "~Utilizadores.Classes.lvUtilizadorClasseRestricao.ShowAll" },
            { "Utilizadores", "@Acessos", "Acessos.AcessosUtilizador", "~Utilizadores.Acessos.lvAcessos.ShowAll" },
            { "Utilizadores", "Acessos Salas", "Acessos.AcessosUtilizador", "~Utilizadores.Acessos.lvAcessosSalas.ShowAll" },
            { "Utilizadores", "@Contas", "Financeiro.Contas.ContasUtilizador", "~Utilizadores.Contas.lvContas.ShowAll" },
            { "Utilizadores", "Contas - By Select User", "Financeiro.Contas.ContasUtilizador", "~Utilizadores.Contas.lvContas.ShowBySelectUser" },
            { "Utilizadores", "Juntar Contas", null, "~Utilizadores.Contas.frmJuntarContas.Run" },
            { "Utilizadores", "@CarregamentosAutomaticos", "Financeiro.CarregamentoAutomatico", "~Utilizadores.MoneySessions.lvMoneySessions.ShowAll" },
            { "Utilizadores", "@Regularizacao_Credito", null, "~Utilizadores.Regularizacoes.frmRegularizacaoCredito.Run" },
            { "Utilizadores", "@ProdutosFacturar", "ComprasVendasCarregamentos.Avencas", "~Utilizadores.Avencas.lvAvencas.ShowAll" },
            { "Utilizadores", "@RetirarAvencas", null, "~Utilizadores.Avencas.frmRetirarAvencas.Run" },
            { "Utilizadores", "Avenca Periodicidades", "Financeiro.Configuracao.PeriodicidadeAvencas", "~Utilizadores.Avencas.Periodicidade.lvAvencaPeriodicidades.ShowAll" },
            { "Utilizadores", "Avenca Periodicidade Periodo", "Financeiro.Configuracao.AvencaPeriodicidadePeriodo", "~Utilizadores.Avencas.Periodicidade.Periodos.lvAvencaPeriodicidadePeriodo.ShowAll" },
            { "Utilizadores", "Utilizador Requerimentos", null, "~Utilizadores.Escaloes.Requerimentos.frmUtilizadorRequerimentos.RunBySelectUser" },
            { "Utilizadores", "Pontos Utilizador", "Utilizadores.PontosUtilizadores", "~Pontos.Utilizadores.lvPontosUtilizador.ShowAll" },
            { "Utilizadores", "Atrubuicao Pin", null, "~Utilizadores.Tools.frmAtrubuicaoPin.Run" },
            { "Utilizadores", "Criar Acompanhantes", null, "~Utilizadores.Tools.frmCriarAcompanhantes.Run" },
            { "Utilizadores", "Utilizador Multi Perfil Ferias", null, "~Utilizadores.Tools.frmUtilizadorMultiPerfilFerias.Run" },
            { "Utilizadores", "Utilizador Multi Turmas", null, "~Utilizadores.Tools.AlterarTurmas.frmUtilizadorMultiTurmas.Run" },
            { "Utilizadores", "Converter To Cliente", null, "~Utilizadores.Tools.UsersToClients.frmConverterToCliente.Run" },
            { "Utilizadores", "@TransformacaoEscalao", null, "~Utilizadores.Tools.frmTransformacaoEscalao.Run" },
            { "Utilizadores", "@RetornoSaldo", null, "~Utilizadores.Tools.frmRetornoContasSubsidiadasWizard.Run" },
            { "Utilizadores", "@MigracaoAnoLectivo", null, "~Utilizadores.Migracoes.frmMigracaoAnoLectivo.Run" },
            { "Utilizadores", "Migracao Artigos Apoio", null, "~Utilizadores.Migracoes.frmMigracaoArtigosApoio.Run" },
            { "Utilizadores", "Migracao Avencas", null, "~Utilizadores.Migracoes.frmMigracaoAvencas.Run" },
            { "Utilizadores", "@ManutencaoDadosPessoais", null, "~Utilizadores.Migracoes.frmManutencaoDadosPessoais.Run" },
            { "Utilizadores", "Saida Acompanhada", "Acessos.Acompanhantes", "~Adultos.Ferramentas.lvSaidaAcompanhada.ShowAll" },
            { "Utilizadores", "Parentescos", "Utilizadores.ParentescoUtilizadores", "~Parentescos.lvParentescos.ShowAll" },
            { "Utilizadores", "@DescontoIrmaos", "Utilizadores.DescontoIrmaos", "~Parentescos.lvDescontoIrmaos.ShowAll" },
            { "Utilizadores", "@UtilizadoresEscaloes", "Utilizadores.EscalaoUtilizadores", "~Escalões.lvEscalao.ShowAll" },
            { "Utilizadores", "@MultiEscalaoAlternativo", null, "~Escalões.EscaloesAlternativos.frmMultiEscalaoAlternativo.Run" },
            { "Cartões", "@GestaoDeCartoes", null, "~Cartoes.frmGestaoCartoes.Run" },
            { "Cartões", "@CartoesPedidos", null, "~Cartoes.PedidoCartoes.lvPedidoCartoes.ShowAll" },
            { "Cartões", "Pedido Cartoes Historico", "Utilizadores.Cartoes.PedidoCartoesHistoricoLista", "~Cartoes.PedidoCartoes.Historico.lvPedidoCartoesHistorico.ShowAll" },
            { "Escola", "Ultimo Tempos", null, "~frmUltimoTempos.Run" },
            { "Escola", "@Horario", "NotasFaltasHorarios.Horarios", "~Horarios.lvHorarios.ShowAll" },
            { "Escola", "Horarios Geral - Distinct Turmas Utilizadores", "NotasFaltasHorarios.Horarios", "~Horarios.lvHorariosGeral.ShowDistinctTurmasUtilizadores" },
            { "Escola", "@Salas", "Acessos.ConsultarAcessos", "~Salas.lvSalas.ShowAll" },
            { "Escola", "@VerificarSincronizacao", null, "~Salas.lvEstadoSincronizacao.ShowAll" },
            { "Escola", "@Blocos", null, "~Salas.Blocos.lvBlocos.ShowAll" },
            { "Escola", "@AnosLectivos", "Utilizadores.Actividades.ActividadesConfiguracao", "~Notas_e_Faltas.lvAnosLectivos.ShowAll" },
            { "Escola", "@Faltas", null, "~Notas_e_Faltas.lvFaltas.ShowAll" },
            { "Escola", "Falta Tipo", null, "~Notas_e_Faltas.lvFaltaTipo.ShowAll" },
            { "Escola", "Perfis Avaliacao", "NotasFaltasHorarios.PeriodosAvaliacao", "~Notas_e_Faltas.lvPerfisAvaliacao.ShowAll" },
            { "Escola", "Perfil Publicacoes", "NotasFaltasHorarios.PublicacaoNotas", "~Notas_e_Faltas.lvPerfilPublicacoes.ShowAll" },
            { "Escola", "@Atividade", "Utilizadores.Actividades.Actividade", "~Actividades.lvActividade.ShowAll" },
            { "Escola", "Actividade Turma Arvore", "Utilizadores.Actividades.ActividadesInscricao", "~Actividades.lvActividadeTurmaArvore.ShowAll" },
            { "Escola", "@ListaDeOcorrencias", "Utilizadores.RegistoOcorrencias.Ocorrencias.OcorrenciaLista", "~Ocorrencias.lvOcorrencia.ShowAll" },
            { "Escola", "Ocorrencia - Select User", "Utilizadores.RegistoOcorrencias.Ocorrencias.OcorrenciaLista", "~Ocorrencias.lvOcorrencia.ShowSelectUser" },
            { "Escola", "Ocorrencia", "Utilizadores.RegistoOcorrencias.Ocorrencias.OcorrenciaLista", "~Ocorrencias.ivOcorrencia.Run" },
            { "Escola", "@TiposDePena", "Utilizadores.RegistoOcorrencias.Ocorrencias.OcorrenciaTiposDePena", "~Ocorrencias.lvOcorrenciaTipoPena.ShowAll" },
            { "Escola", "@RegistoDeEntradaSemCartao", null, "~Ocorrencias.frmEntradaSemCartao.Run" },
            { "Escola", "@PreInscritos", "Utilizadores.PreInscricoes.PreInscritos", "~PreInscricoes2.frmPreInscritos.Run" },
            { "Escola", "@Cartas", "Utilizadores.PreInscricoes.PICartas", "~PreInscricoes.Cartas.lvCartas.ShowAll" },
            { "Escola", "PIRegras", null, "~PreInscricoes.Configuracoes.frmPIRegras.Run" },
            { "Escola", "PISeries", null, "~PreInscricoes.Configuracoes.frmPISeries.Run" },
            { "Escola", "PIVagass", null, "~PreInscricoes.Configuracoes.frmPIVagass.Run" },
            { "Acessos", "@UtilizadoresDentro", null, "~Acessos.frmUtilizadoresDentro.Run" },
            { "Acessos", "@Registos_Acessos_Utilizadores", null, "~Acessos.frmEntradaUtilizadores.Run" },
            { "Acessos", "@Parque_de_estacionamento", null, "~Acessos.frmAcessoParque.Run" },
            { "Acessos", "Acesso Regra", "Acessos.AcessoRegras", "~Acessos.Regras.lvAcessoRegra.ShowAll" },
            { "Acessos", "Acesso Regra Time Profiles", "Acessos.AcessosHorarios", "~Acessos.Times.lvAcessoRegraTimeProfiles.ShowAll" },
            { "Acessos", "Relogio Ponto Turno", "Acessos.RelogioPontoPeriodo", "~Acessos.Times.lvRelogioPontoTurno.ShowAll" },
            { "Acessos", "@Locais", "Sistema.Rede.LocaisRede", "~Config.Locais.lvLocais.ShowAll" },
            { "Acessos", "Acesso Zonas", null, "~Config.Locais.Zonas.frmAcessoZonas.Run" },
            { "Acessos", "Gestao Espacos Pages", null, "~GestaoEspacos.lvGestaoEspacosPages.ShowAll" },
            { "Acessos", "Gestao Espacos Mensalidades", null, "~GestaoEspacos.lvGestaoEspacosMensalidades.ShowAll" },
            { "Acessos", "@RedesCAN", "Sistema.Rede.CANRedes", "~Config.Acessos.RedesCan.lvRedeCAN.ShowAll" },
            { "Acessos", "@PlacasRedeEthernet", "Sistema.Rede.PlacasEthernet", "~Config.Acessos.RedesEthernet.lvRedesEthernet.ShowAll" },
            { "Acessos", "Mx Reader", "Sistema.Rede.PlacasMxReader", "~Config.Acessos.MxReaders.lvMxReader.ShowAll" },
            { "Acessos", "@PlacasDashboard", null, "~Config.Acessos.lvDashboard.ShowAll" },
            { "Acessos", "@Terminais", "Sistema.Rede.TerminaisBiometricos", "~Biometria.Terminais.lvBTerminal.ShowAll" },
            { "Acessos", "@GestaoTerminais", null, "~Biometria.GestaoTerminais.frmGestaoTerminaisWizard.Run" },
            { "Acessos", "@Mensagem", null, "~Biometria.Mensagens.lvBMensagem.ShowAll" },
            { "Acessos", "Utilizador Mensagem", null, "~Biometria.Mensagens.lvUtilizadorMensagem.ShowAll" },
            { "Acessos", "BPerfil Acesso", null, "~Biometria.PerfilAcessos.lvBPerfilAcesso.ShowAll" },
            { "Acessos", "BPerfil Feriado", null, "~Biometria.PerfilFeriados.lvBPerfilFeriado.ShowAll" },
            { "Acessos", "BPerfil Horario", null, "~Biometria.PerfilHorarios.lvBPerfilHorario.ShowAll" },
            { "Acessos", "Chuveiro Zona", "Sistema.Rede.Chuveiros.ChuveirosZonas", "~Chuveiros.lvChuveiroZona.ShowAll" },
            { "Acessos", "@Programas", "Sistema.Rede.Chuveiros.ChuveirosProgramas", "~Chuveiros.lvChuveiroPrograma.ShowAll" },
            { "Acessos", "Chuveiro Controlador", "Sistema.Rede.Chuveiros.ChuveirosZonas", "~Chuveiros.lvChuveiroControlador.ShowAll" },
            { "Acessos", "@Motivos", "Acessos.Motivos", "~Motivos.lvMotivo.ShowAll" },
            { "Postos", "@Postos", "Sistema.Rede.PostosAplicacoes", "~Postos.lvPostos.ShowAll" },
            { "Postos", "Ponto Entrega", "ComprasVendasCarregamentos.PontoEntrega", "~Postos.lvPontoEntrega.ShowAll" },
            { "Postos", "@PaginaPOS", "ComprasVendasCarregamentos.POS.POSPaginas", "~Postos.POS.lvPOSPagina.ShowAll" },
            { "Postos", "@RestricoesConsumo", "ComprasVendasCarregamentos.RestricoesConsumo", "~Config.AcessosPostos.lvAcessoPostos.ShowAll" },
            { "Postos", "@Restaurantes", "Sistema.Rede.PostosAplicacoes", "~Restaurantes.lvRestaurante.ShowAll" },
            { "Postos", "@MaquinasVending", "Sistema.Rede.MaquinasVendingProd", "~Config.Vending.lvVending.ShowAll" },
            { "Postos", "Lavandaria", "Sistema.Lavandaria.Lavandarias", "~Config.Lavandarias.lvLavandaria.ShowAll" },
            { "Postos", "Lavandaria Programa", "Sistema.Lavandaria.LavandariaProgramas", "~Config.Lavandarias.lvLavandariaPrograma.ShowAll" },
            { "Postos", "Fotocopiadoras", "Sistema.Rede.Fotocopiadora", "~Config.Fotocopiadoras.lvFotocopiadoras.ShowAll" },
            { "Postos", "@Impressoras", "Sistema.Rede.ImpressorasProdutos", "~PaperCut.lvImpressoras.ShowAll" },
            { "Postos", "Impressora Documentos", "Sistema.Rede.ImpressoraDocumentos", "~PaperCut.Documentos.lvImpressoraDocumentos.ShowAll" },
            { "Produtos", "Produto Grupo", "ComprasVendasCarregamentos.Produtos.GrupoProdutos", "~Produtos.Grupos.lvProdutoGrupo.ShowAll" },
            { "Produtos", "@Refeicoes_Periodos", "ComprasVendasCarregamentos.Refeicoes.RefeicaoPeriodo", "~Produtos.Periodos.lvProdutoPeriodos.ShowAll" },
            { "Produtos", "Produto Turnos", "ComprasVendasCarregamentos.Refeicoes.RefeicaoTurno", "~Produtos.Periodos.Turnos.lvProdutoTurnos.ShowAll" },
            { "Produtos", "Produto IO", "ComprasVendasCarregamentos.Produtos.Movimentos", "~Produtos.IO.lvProdutoIO.ShowAll" },
            { "Produtos", "@Armazens", "Sistema.ConfiguracaoSistema.Armazens", "~Config.Entidades.lvArmazem.ShowAll" },
            { "Produtos", "Lista Armazens", null, "~Config.Entidades.frmListaArmazens.Run" },
            { "Produtos", "@EntradaDeProdutos", "ComprasVendasCarregamentos.Produtos.EntradaProdutosEntrada", "~Produtos.EntradaDeProdutos.ivEntradaDeProdutos.New" },
            { "Produtos", "@AutoConsumo", "ComprasVendasCarregamentos.Produtos.EntradaProdutosAutoConsumo", "~Produtos.EntradaDeProdutos.ivAutoConsumo.New" },
            { "Produtos", "@FacturaManual", "ComprasVendasCarregamentos.Produtos.EntradaProdutosEntrada", "~Produtos.EntradaDeProdutos.ivFacturaManual.New" },
            { "Produtos", "@TiposDocumentos", "ComprasVendasCarregamentos.Produtos.EntradaProdutosTipoDoc", "~Produtos.EntradaDeProdutos.lvEntradaProdutoTipoDocumento.ShowAll" },
            { "Produtos", "Nota Credito Produto", null, "~Produtos.frmNotaCreditoProduto.Run" },
            { "Produtos", "@LevantamentoProdutos", null, "~Produtos.Levantamentos.frmLevantamentoProdutos.Run" },
            { "Produtos", "Tabela Precos", "ComprasVendasCarregamentos.Produtos.TabelaPrecos", "~Produtos.lvTabelaPrecos.ShowAll" },
            { "Produtos", "Sector IRS", "Financeiro.Configuracao.IRSProdutos", "~Produtos.IRS.lvSectorIRS.ShowAll" },
            { "Produtos", "@RetencaoFonte", null, "~Produtos.Retencoes.lvRetencaoFonte.ShowAll" },
            { "Produtos", "Iva", "Financeiro.Configuracao.IVA", "~Iva.lvIva.ShowAll" },
            { "Produtos", "@Bonificacoes", "ComprasVendasCarregamentos.Produtos.Bonificacoes", "~Bonificacoes.lvBonificacao.ShowAll" },
            { "Produtos", "Pontos Produtos", "ComprasVendasCarregamentos.Produtos.PontosProdutos", "~Pontos.Produtos.lvPontosProdutos.ShowAll" },
            { "Produtos", "Pontos Historico", "ComprasVendasCarregamentos.PontosHistorico", "~Pontos.Historico.lvPontosHistorico.ShowAll" },
            { "Produtos", "@Senha", null, "~Senhas.ivSenhasCriar.Run" },
            { "Produtos", "Senhas", null, "~Senhas.frmSenhas.Run" },
            { "Produtos", "Consumir Senhas", null, "~Senhas.frmConsumirSenhas.Run" },
            { "Produtos", "Encomenda Schedules", "ComprasVendasCarregamentos.EncomendasManuaisEscolares.AgendaManuaisEscolaresEncomendas", "~Books.lvEncomendaSchedules.ShowAll" },
            { "Produtos", "Agenda Assistente New", null, "~Encomendas.Schedule.WizardAgendaEscalao.frmAgendaAssistenteNew.Run" },
            { "Produtos", "@AgendamentoCaucoes", null, "~Distritos.lvProdutoCaucao.ShowAll" },
            { "Refeições", "Refeicao Agenda", "ComprasVendasCarregamentos.Refeicoes.RefeicoesAgenda", "~Refeicoes.Agenda.lvRefeicaoAgenda.ShowAll" },
            { "Refeições", "@MultiEscalaoAgendamento", "ComprasVendasCarregamentos.DocumentosInternos", "~Refeicoes.AgendamentoRefeicao.frmMultiEscalaoAgendamento.Run" },
            { "Refeições", "@RegistarRefeicoesConsumidas", null, "~Refeicoes.RegistoRefeicoes.FrmRegistoReceicoesConsumidas.Run" },
            { "Refeições", "@CancelamentoRefeicao", null, "~Refeicoes.CancelamentoRefeicao.frmCancelamentoRefeicao.Run" },
            { "Refeições", "Ementas", "ComprasVendasCarregamentos.Refeicoes.RefeicaoEmentas", "~Refeicoes.Ementas.lvEmentas.ShowAll" },
            { "Refeições", "@Menus", null, "~Menus.lvMenu.ShowAll" },
            { "Refeições", "Agenda Menus", null, "~Menus.lvMenuAgendas.ShowAll" },
            { "Refeições", "@CopiarAgenda", null, "~Menus.frmAddMenuDatas.Run" },
            { "Refeições", "Processamento Penalizacao", null, "~Refeicoes.Penalizacao.frmProcessamentoPenalizacao.Run" },
            { "Refeições", "Agenda Turno", null, "~Agenda.Turnos.lvAgendaTurno.ShowAll" },
            { "Refeições", "@RefeicaoRegras", "ComprasVendasCarregamentos.Refeicoes.RefeicaoRegra", "~Refeicoes.Regras.lvRefeicaoRegras.ShowAll" },
            { "Refeições", "@Adicionar_Remover_Refeitorios_Serie", null, "~Refeicoes.RefeitoriosSerie.frmAddRefeitorioSerieWizard.Run" },
            { "Refeições", "Agenda Take Away", "ComprasVendasCarregamentos.Takeaway.TakeAwayAgendas", "~TakeAways.lvTakeAwayAgenda.ShowAll" },
            { "Financeiro", "Plano", "Financeiro.Contas.PlanoContas", "~Planos.lvPlano.ShowAll" },
            { "Financeiro", "Tabela Codigo", null, "~Planos.frmTabelaCodigo.Run" },
            { "Financeiro", "@ContaDinamica", "Financeiro.Contas.ContasDinamicas", "~Planos.lvContaDinamica.ShowAll" },
            { "Financeiro", "Docs Abertos", null, "~CarregamentosMB.Clientes.frmDocsAbertos.Run" },
            { "Financeiro", "@TiposDocumentos", "Financeiro.Configuracao.Series", "~Documentos.Tipos.lvTipoDocumentos.ShowAll" },
            { "Financeiro", "@CAE", null, "~Documentos.CAES.lvCAE.ShowAll" },
            { "Financeiro", "@Series", null, "~Documentos.Series.frmConfiguracaoSerie.ShowAll" },
            { "Financeiro", "@DocumentoTicket", "ComprasVendasCarregamentos.Documentos.DocumentoTicket", "~Documentos.Tickets.lvDocumentoTicket.ShowAll" },
            { "Financeiro", "@ImagemFooterDocumento", null, "~Documentos.ivDocumentoImagem.Run" },
            { "Financeiro", "@ListagensZ", "ComprasVendasCarregamentos.Documentos.ListagemZ", "~Documentos.lvListagemZ.ShowAll" },
            { "Financeiro", "@Fechodecaixa", "ComprasVendasCarregamentos.Caixa.FechoCaixas", "~Fecho_Caixa.lvFechoCaixa.ShowAll" },
            { "Financeiro", "Abrir Caixas", null, "~Fecho_Caixa.frmAbrirCaixas.Run" },
            { "Financeiro", "Documento", "Financeiro.CarregamentoSocial.CarregamentoSocialDocumento", "~CarregamentosSocial.lvDocumento.ShowAll" },
            { "Financeiro", "Fecho Caixa", "Financeiro.CarregamentoSocial.CarregamentoSocialFechoCaixa", "~CarregamentosSocial.lvFechoCaixa.ShowAll" },
            { "Financeiro", "@FechoDeMes", "Financeiro.FechoMes", "~FechoDeMes.lvFechosMes.ShowAll" },
            { "Financeiro", "@ProcessamentosContabilisticos", "Financeiro.Processamentos.ProcessContabilistico", "~Contabilidade.lvContabilidadeProcessamento.ShowAll" },
            { "Financeiro", "@Series_para_ignorar", "Financeiro.Processamentos.ProcessContabConfig", "~Contabilidade.lvContabilidadeSerieParaIgnorar.ShowAll" },
            { "Financeiro", "Centro Custo Produto", null, "~CentroCustos.lvCentroCustoProduto.ShowAll" },
            { "Financeiro", "Centro Custo Utilizador - By Utilizador", null, "~CentroCustos.lvCentroCustoUtilizador.ShowByUtilizador" },
            { "Financeiro", "Centro Custo Utilizador - By Turma", null, "~CentroCustos.lvCentroCustoUtilizador.ShowByTurma" },
            { "Financeiro", "Centro Custo Utilizador - By Turma Ciclo", null, "~CentroCustos.lvCentroCustoUtilizador.ShowByTurmaCiclo" },
            { "Financeiro", "Centro Custo Utilizador - By Ano", null, "~CentroCustos.lvCentroCustoUtilizador.ShowByAno" },
            { "Financeiro", "Centro Custo Utilizador - By Grupo", null, "~CentroCustos.lvCentroCustoUtilizador.ShowByGrupo" },
            { "Financeiro", "@ProcessamentoParaCentroCusto", null, "~CentroCustos.Processamentos.frmCentroCustoProcessamento.Run" },
            { "Financeiro", "@CentroCustoPorPosto", null, "~CentroCustos.lvCentroCustoPorPosto.ShowAll" },
            { "Financeiro", "Centro Custo Posto", null, "~CentroCustos.lvCentroCustoPosto.ShowAll" },
            { "Financeiro", "@CentroCustoPorLavandaria", null, "~CentroCustos.lvCentroCustoPorLavandaria.ShowAll" },
            { "Financeiro", "@CentrosCustosProdutos", "Financeiro.Configuracao.CentroCustoClassProdutos", "~CentroCustos.Classificacoes.Produtos.lvCentroCustoProdutos.ShowAll" },
            { "Financeiro", "@CentrosCustosUtilizadores", "Financeiro.Configuracao.CentroCustoClassUtilizadores", "~CentroCustos.Classificacoes.Utilizadores.lvCentroCustoutilizadores.ShowAll" },
            { "Financeiro", "@EventosMBWay", null, "~Eventos.lvMBWay.ShowAll" },
            { "Financeiro", "Transacoes REAP", null, "~REAP.lvREAPTransaction.ShowLast7Dias" },
            { "Mensagens", "@ListaMensagens", null, "QuabeLor.SIGE3.Mensagens.Interface.frmListaMensagens.Run" },
            { "Mensagens", "@ListaMensagensEnviadas", null, "QuabeLor.SIGE3.Mensagens.Interface.Enviadas.frmListaMensagensEnviadas.Run" },
            { "Mensagens", "@PermissaoParaEnvioMensagemAlunos", null, "QuabeLor.SIGE3.Mensagens.frmMensagemPermissaoAluno.Run" },
            { "Mensagens", "@PermissaoParaEnvioMensagemEncarregados", null, "QuabeLor.SIGE3.Mensagens.frmMensagemPermissaoEncarregado.Run" },
            { "Mensagens", "@RegrasEnvios", "Sistema.Mensagens.MensagensConfigs", "QuabeLor.SIGE3.Mensagens.Configuracoes.lvMensagemRegraEnvio.ShowAll" },
            { "Relatórios", "@Relatorios", null, "QuabeLor.SIGE3.Reports.FormFilter.frmReports.Run" },
            { "Relatórios", "Grupo Relatorios", null, "QuabeLor.SIGE3.Reports.RelatorioBase.GruposRelatorios.frmGrupoRelatorios.Run" },
            { "Relatórios", "Assinaturas", "Relatorios.RelatorioAssinaturas", "QuabeLor.SIGE3.Reports.RelatorioBase.Assinaturas.lvAssinaturas.ShowAll" },
            { "Relatórios", "Assinatura Relatorio", "Relatorios.RelatorioAssinaturas", "QuabeLor.SIGE3.Reports.RelatorioBase.Assinaturas.lvAssinaturaRelatorio.ShowAll" },
            { "Relatórios", "Assinatura Custom", "Relatorios.RelatorioAssinaturas", "QuabeLor.SIGE3.Reports.RelatorioBase.Assinaturas.lvAssinaturaCustom.ShowAll" },
            { "Relatórios", "@Relatorios_no_contexto", null, "QuabeLor.SIGE3.Reports.Contexto.lvRelatoriosContexto.ShowAll" },
            { "Relatórios", "Relatorio Local", null, "QuabeLor.SIGE3.Reports.Contexto.lvRelatorioLocal.ShowAll" },
            { "Relatórios", "Querys", null, "QuabeLor.SIGE3.Reports.Querys.frmQuerys.Run" },
            { "Relatórios", "Sub Querys", null, "QuabeLor.SIGE3.Reports.Querys.SubReports.frmSubQuerys.Run" },
            { "Relatórios", "Filtros", null, "QuabeLor.SIGE3.Reports.Filtros.frmFiltros.Run" },
            { "Relatórios", "Filtro Querys", null, "QuabeLor.SIGE3.Reports.Filtros.frmFiltroQuerys.Run" },
            { "Relatórios", "Filtro Grupos", null, "QuabeLor.SIGE3.Reports.Filtros.Grupos.frmFiltroGrupos.Run" },
            { "Importações", "DCS", null, "QuabeLor.Partners.DCS.DCS.ShowImport" },
            { "Importações", "THOR", null, "QuabeLor.Partners.THOR.THOR.ShowImport" },
            { "Importações", "@Importacao_horarios_GPUntis", null, "QuabeLor.Partners.GPUntis.GPU.ShowImport" },
            { "Importações", "@Importacao_JPM", null, "QuabeLor.Partners.DCS.frmImportJPM.Run" },
            { "Importações", "@Importacao_da_escola_digital_", null, "QuabeLor.Partners.EscolaDigital.frmImportEscolaDigital.Run" },
            { "Importações", "@Importar_saldos", null, "QuabeLor.Partners.EscolaDigital.frmImportarSaldos.Run" },
            { "Importações", "Import Generico", null, "QuabeLor.Partners.Generico.frmImportGenerico.Run" },
            { "Importações", "Import Acompanhantes", null, "QuabeLor.Partners.ImportAcompanhantes.frmImportAcompanhantes.Run" },
            { "Importações", "Import Winga", null, "QuabeLor.Partners.Truncatura.frmImportWinga.Run" },
            { "Importações", "@Importacao", null, "QuabeLor.Partners.Truncatura.frmImportWingaNotasFaltas.Run" },
            { "Importações", "@Importacao_tordelio", null, "QuabeLor.Partners.tordelio.frmImportTordeLio.Run" },
            { "Importações", "@Importar_numeros_de_serie", null, "QuabeLor.Partners.frmImportSerials.Run" },
            { "Importações", "Importar Ementas", null, "QuabeLor.Partners.ImportacaoEmentas.frmImportarEmentas.Run" },
            { "Importações", "Import Ementa XML", null, "QuabeLor.Partners.XMLs.frmImportEmentaXML.Run" },
            { "Exportações", "Export Primavera", null, "QuabeLor.Partners.EscolaDigital.frmExportPrimavera.Run" },
            { "Exportações", "Processamento Export", "ImportacoesExportacoes.RALBEVAN", "QuabeLor.Partners.Exports.lvProcessamentoExport.Show" },
            { "Exportações", "Exportacao F3M", null, "QuabeLor.Partners.F3M.frmExportacaoF3M.Run" },
            { "Exportações", "@Exportacao_tordelio", null, "QuabeLor.Partners.tordelio.frmExportTordeLio.Run" },
            { "Exportações", "@FicheiroInventario", null, "QuabeLor.Partners.Inventarios.frmExportarInventarios.Run" },
            { "Exportações", "Export Generico", null, "QuabeLor.Partners.Generico.frmExportGenerico.Run" },
            { "Exportações", "@Exportar_acessos_tempoReal2000", null, "QuabeLor.Partners.TempoReal2000.frmExportTempoReal.Run" },
            { "Exportações", "TR2000Perfis", "ImportacoesExportacoes.ExportacaoPerfisPA", "QuabeLor.Partners.TempoReal2000.Perfis.lvTR2000Perfis.ShowAll" },
            { "Exportações", "Auto Export Wpe", null, "QuabeLor.Partners.WPE.AutoExportWpe.Run" },
            { "Exportações", "Exportacao WPE", null, "QuabeLor.Partners.WPE.frmExportacaoWPE.Run" },
            { "Exportações", "Auto Import Wpe", null, "QuabeLor.Partners.WPE.AutoImportWpe.Run" },
            { "Exportações", "Importacao WPE", null, "QuabeLor.Partners.WPE.frmImportacaoWPE.Run" },
            { "Autocarros", "Bus Autocarros", "Sistema.Autocarros.BusAutocarro", "QuabeLor.Autocarros.Autocarros.lvBusAutocarros.ShowAll" },
            { "Autocarros", "@Paragens", "Sistema.Autocarros.BusZonasParagens", "QuabeLor.Autocarros.Paragems.lvBusParagens.ShowAll" },
            { "Autocarros", "@Periodos", "Sistema.Autocarros.BusPeriodos", "QuabeLor.Autocarros.Periodos.lvBusPeriodos.ShowAll" },
            { "Autocarros", "Bus Voltas", "Sistema.Autocarros.BusPercursos", "QuabeLor.Autocarros.Voltas.lvBusVoltas.ShowAll" },
            { "Autocarros", "Bus Zonas", "Sistema.Autocarros.BusZonas", "QuabeLor.Autocarros.Zonas.lvBusZonas.ShowAll" },
            { "Autocarros", "Bus Zona Grupos", "Sistema.Autocarros.BusGruposZonas", "QuabeLor.Autocarros.Zonas.lvBusZonaGrupos.ShowAll" },
            { "Sistema", "@Idiomas", "Sistema.ConfiguracaoSistema.OpcoesRegIdioma", "~Config.Operadores.Language.lvLanguages.ShowAll" },
            { "Sistema", "@PerfisSeguranca", "Sistema.Profiles", "Quabelor.SIGE3.Gestor.lvProfile.ShowAll" },
            { "Sistema", "@ListaAcoes", "ActionTree", "Quabelor.SIGE3.Gestor.tvAction.ShowAll" },
            { "Sistema", "tv Profile Action - Select Profile", "QuabeLor.ProfileActionTree", "Quabelor.SIGE3.Gestor.tvProfileAction.ShowSelectProfile" },
            { "Sistema", "Licenca", "Sistema.ConfiguracaoSistema.LicencaSIGE", "~Config.Licencas.lvLicenca.Show" },
            { "Sistema", "Licenca Hardware", "Sistema.ConfiguracaoSistema.LicencaHardware", "~Config.Licencas.lvLicencaHardware.Show" },
            { "Sistema", "Licenca Terminais", "Sistema.ConfiguracaoSistema.LicencaTerminais", "~Config.Licencas.lvLicencaTerminais.Show" },
            { "Sistema", "Param Config", null, "~Config.Params.frmParamConfig.Run" },
            { "Sistema", "@DadosEscola", null, "~Config.Dados_Escola.frmEscola.Update" },
            { "Sistema", "@Estabelecimento", "Sistema.ConfiguracaoSistema.Estabelecimento", "~Config.Entidades.lvEstablecimento.ShowAll" },
            { "Sistema", "Entidade", null, "~Entidades.lvEntidade.ShowAll" },
            { "Sistema", "Sector Equitrac", null, "~Entidades.lvSectorEquitrac.ShowAll" },
            { "Sistema", "@Concelhos", "Sistema.ConfiguracaoSistema.Concelho", "~Concelhos.lvConcelho.ShowAll" },
            { "Sistema", "Feriado", "Sistema.ConfiguracaoSistema.Feriado", "~Config.Feriados.lvFeriado.ShowAll" },
            { "Sistema", "@Dominios", "Sistema.IntegracaoAD", "~Config.Dominios.lvDominio.ShowAll" },
            { "Sistema", "@Emails", "Sistema.MensagensEmail", "~Emails.lvConfigEmail.ShowAll" },
            { "Sistema", "@EmailServers", "Sistema.ServidorEmail", "~Emails.lvConfigEmailServer.ShowAll" },
            { "Sistema", "SMS", "Sistema.SMS.SMSPesquisa", "~SMSs.lvSMS.ShowAll" },
            { "Sistema", "SMSAgenda", "Sistema.SMS.SMSAgendas", "~SMSs.lvSMSAgenda.ShowAll" },
            { "Sistema", "SMSProcessamento", null, "~SMSs.frmSMSProcessamento.Run" },
            { "Sistema", "@TiposMensagens", "Sistema.SMS.SMSTipos", "~SMSs.lvSMSTipoMensagem.ShowAll" },
            { "Sistema", "@EnviarSMS", "Sistema.SMS.SMSEnviar", "~SMSs.ivProcessamento.New" },
            { "Sistema", "@PesquisaSMS_s", null, "~SMSs.SMSPesquisa.Run" },
            { "Sistema", "@Tarefas", "Sistema.Scheduler", "~Schedule.lvScheduleTask.ShowAll" },
            { "Sistema", "@NoticiasAppUnicard", null, "~InfoPortal.lvPortalInformacao.ShowAll" },
            { "Sistema", "@Imagens", null, "~Gestão_Imagens.lvImagens.ShowAll" },
            { "Sistema", "Export Fotos", null, "Quabelor.SIGE3.Gestor.App.Forms.frmExportFotos.Run" },
            { "Sistema", "@Pedido_de_documentos", "ComprasVendasCarregamentos.PIRequisicoesEstado", "~Requisicoes.lvRequisicao.ShowAll" },
            { "Financeiro", "Processo de Faturação", null, "QuabeLor.SIGE3.Facturacao.Forms.frmIntegrarDesintegrarSerie.Run" },
            { "Relatórios", "@EsconderRelatorios", "Relatorios.RelatorioAssinaturas", "~Config.lvEscondeRelatorios.ShowAll" },
            { "Sistema", "Agenda Tordelio", null, "~Agenda.Tordelio.lvTordelioAgendas.ShowAll" },
            { "Sistema", "Agenda TR2000", null, "~Agenda.TR2000.lvTR2000Agendas.ShowAll" },
            { "Sistema", "Agenda Multibanco", null, "~Agenda.Multibanco.lvMBAgendas.ShowAll" },
            { "Sistema", "Agenda Pontos", null, "~Agenda.Pontos.lvPontosAgendas.ShowAll" },
            { "Sistema", "Agenda Quiosque Venda", null, "~Agenda.QuiosqueVenda.lvQuiosqueVenda.ShowAll" },
        };

        /// <summary>
        /// Cria no menu um item por grupo e, debaixo dele, as entradas que o operador pode ver.
        /// </summary>
        public static void Criar(MenuStrip menu)
        {
            // Rows are handled in table order. Groups therefore appear in the order of their first
            // visible row, and entries keep their table order inside each group. For example, the
            // "Processo de Faturação" row near the end of the table joins the existing Financeiro
            // group as its last entry; it does not start a new group. Nothing is cached, so every
            // call repeats all lookups.
            for (int i = 0; i < Itens.GetLength(0); i++)
            {
                // A null action path gives a null name, and such rows skip the check and are
                // always added. A non-null path that matches no public static property under
                // Securities makes GetActionName throw, which stops Criar part way through, so
                // every path in Itens must resolve.
                string accao = GetActionName(Itens[i, 2]);
                // Only a disabled View result hides a row; any other result keeps it. Hidden rows
                // are dropped before the group lookup, so a group whose rows are all hidden never
                // gets a top-level item or a mnemonic letter.
                if (accao != null && MioApplicationBase.Instance.CheckSecurity(ActionType.View, accao).IsDisabled)
                    continue;
                // Groups are matched by Name, which holds the plain group string, because Text
                // carries the inserted "&" and would not match. OfType skips strip items that are
                // not ToolStripMenuItem, such as separators. A ToolStripMenuItem already on the
                // strip whose Name equals a group string is reused as that group.
                ToolStripMenuItem grupo = menu.Items.OfType<ToolStripMenuItem>().FirstOrDefault(m => m.Name == Itens[i, 0]);
                // Mnemonica reads the items already on the strip, so it runs before the new group
                // is added, and each new group avoids the letters of every earlier group.
                if (grupo == null)
                    menu.Items.Add(grupo = new ToolStripMenuItem(Mnemonica(Itens[i, 0], menu)) { Name = Itens[i, 0] });
                // Resolved once per row while the menu is built, not on each click. A null result
                // means the type, or a callable static method on it, was not found.
                MethodInfo entrada = GetEntrada(Itens[i, 3]);
                ToolStripMenuItem item = new ToolStripMenuItem(GetTexto(Itens[i, 1]));
                // A row whose entry cannot be resolved is still added, but disabled; it is not
                // dropped.
                item.Enabled = entrada != null;
                // entrada is declared inside the loop body, so each handler keeps its own method.
                // A variable shared across iterations would make every item open the last row's
                // entry. The handler is attached even when entrada is null, but the item is
                // disabled in that case.
                item.Click += (s, e) => Abrir(entrada);
                grupo.DropDownItems.Add(item);
            }
        }

        /// <summary>
        /// O nome do grupo com a letra que o abre pelo teclado (Alt+letra): a primeira das suas que nenhum grupo
        /// anterior usa.
        /// </summary>
        private static string Mnemonica(string nome, MenuStrip menu)
        {
            // Collects the mnemonic letter of every group already on the strip: the character
            // after the first "&", upper-cased. For a text with no "&", IndexOf gives -1, so index
            // 0 is read and the first character counts as used. After "&Utilizadores" and
            // "&Cartões", for instance, the list holds U and C.
            var usadas = menu.Items.OfType<ToolStripMenuItem>().Select(m => char.ToUpper(m.Text[m.Text.IndexOf('&') + 1])).ToList();
            // Scans the name from left to right and puts "&" before the first letter not yet used,
            // comparing in upper case so "e" and "E" clash. Worked through the table with every
            // group visible: "Escola" becomes "&Escola", and "Produtos" becomes "P&rodutos"
            // because Postos took P. "Refeições" becomes "Re&feições" because R and E are taken,
            // and "Importações" becomes "Imp&ortações" because I, M and P are taken.
            for (int i = 0; i < nome.Length; i++)
                if (char.IsLetter(nome[i]) && !usadas.Contains(char.ToUpper(nome[i])))
                    return nome.Insert(i, "&");
            // A name whose letters are all taken comes back without "&", so that group has no Alt
            // key. Later calls then read its first character as used.
            return nome;
        }

        /// <summary>
        /// O texto do item; de uma chave de MioResources ainda sem texto próprio (o valor é a chave), a chave com
        /// as palavras separadas ("MigracaoAnoLectivo", "Importar_saldos" dão "Migracao Ano Lectivo", "Importar saldos").
        /// </summary>
        public static string GetTexto(string texto)
        {
            // Text without a leading "@" is returned unchanged, so literal captions such as
            // "Juntar Contas" never go through resources.
            if (!texto.StartsWith("@"))
                return texto;
            string chave = texto.Substring(1);
            // Looked up for MioResources.Culture through the resource manager.
            // ResourceManager.GetString returns null for a missing key, and the next test handles
            // that like an empty value.
            string valor = MioResources.ResourceManager.GetString(chave, MioResources.Culture);
            // A value equal to the key counts as untranslated, just like a missing or empty one,
            // and falls through to the derived text.
            if (!string.IsNullOrEmpty(valor) && valor != chave)
                return valor;
            // Puts a space at every boundary from a lower-case letter to an upper-case one, turns
            // underscores into spaces, then trims. "PesquisaSMS_s" gives "Pesquisa SMS s", since
            // no space goes between two capitals. A key ending in "_", such as "Doc_", gives
            // "Doc", because Trim removes the space that the underscore became. The pattern covers
            // only a to z and A to Z, so an accented lower-case letter before a capital gets no
            // space.
            return Regex.Replace(chave, "(?<=[a-z])(?=[A-Z])", " ").Replace('_', ' ').Trim();
        }

        /// <summary>
        /// O ActionName da acção no caminho dado da árvore Securities (ex.: "Sistema.ConfiguracaoSistema.Concelho"):
        /// o nome da propriedade, como a árvore os dá.
        /// </summary>
        public static string GetActionName(string caminho)
        {
            // Rows with no security action carry null and get null back, which Criar treats as "no
            // check".
            if (caminho == null)
                return null;
            // Every part but the last names a nested type, and the last part names a property.
            // "Sistema.ConfiguracaoSistema.Concelho" walks from Securities to Sistema to
            // ConfiguracaoSistema and looks up the property Concelho. A one-part path such as
            // "ActionTree" skips the walk and looks the property up on Securities itself.
            string[] partes = caminho.Split('.');
            Type t = typeof(Securities);
            // Stops early when a nested type is missing; t is then null and the property lookup is
            // skipped. GetNestedType with just a name finds only public nested types and compares
            // case-sensitively.
            for (int i = 0; i < partes.Length - 1 && t != null; i++)
                t = t.GetNestedType(partes[i]);
            // Only a public static property matches. A field, or an instance property with that
            // name, is not found and leads to the exception below.
            PropertyInfo p = t == null ? null : t.GetProperty(partes[partes.Length - 1], BindingFlags.Public | BindingFlags.Static);
            // Any unresolved path throws instead of returning null. A null here would read as "no
            // action" in Criar and show the row with no check at all.
            if (p == null)
                throw new ArgumentException("Acção inexistente: " + caminho);
            // Returns the matched property's Name, which equals the last path part; the property's
            // value is never read.
            return p.Name;
        }

        /// <summary>
        /// O método estático da entrada, sem parâmetros obrigatórios, ou null quando o ecrã não está no build.
        /// </summary>
        public static MethodInfo GetEntrada(string entrada)
        {
            // "~" expands to the Gestor namespace, so "~Config.Vending.lvVending.ShowAll" becomes
            // "QuabeLor.SIGE3.Gestor.Config.Vending.lvVending.ShowAll". Entries without "~" must
            // already hold the full type name.
            if (entrada.StartsWith("~"))
                entrada = "QuabeLor.SIGE3.Gestor." + entrada.Substring(1);
            // Every entry needs at least one dot. The text after the last dot is the method name
            // and everything before it is the type: in the example above, the type is
            // QuabeLor.SIGE3.Gestor.Config.Vending.lvVending and the method is ShowAll.
            int ponto = entrada.LastIndexOf('.');
            string nomeTipo = entrada.Substring(0, ponto), metodo = entrada.Substring(ponto + 1);
            foreach (string a in Assemblies)
            {
                // An assembly-qualified name makes Type.GetType look only in that assembly. The
                // match is case-sensitive, so the spelling in the entry must agree exactly with
                // the declared namespace and type.
                Type t = Type.GetType(nomeTipo + ", " + a);
                if (t == null)
                    continue;
                // The first assembly that has the type decides the result. If that type lacks a
                // matching method, the result is null and later assemblies are not tried. Only
                // public static methods declared on the type itself count, so one declared only by
                // a base class is not found. Generic definitions are skipped because Invoke cannot
                // call them without type arguments. Every parameter must be optional or a params
                // array, since Abrir has no values of its own; a parameterless method matches
                // trivially. Among overloads, the first one that qualifies wins.
                return t.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == metodo && !m.IsGenericMethodDefinition
                        && m.GetParameters().All(p => p.IsOptional || p.IsDefined(typeof(ParamArrayAttribute), false)));
            }
            // No listed assembly has the type, so the result is null and Criar shows the row
            // disabled.
            return null;
        }

        /// <summary>
        /// Calls the resolved static entry with a value for every parameter: each optional
        /// parameter gets its declared default, and each params array gets an empty array of its
        /// element type. For example, Run(string filtro = null, params object[] extra) would be
        /// called with null and an empty object array. An exception from the entry reaches the
        /// click handler wrapped in TargetInvocationException; nothing here catches it.
        /// </summary>
        private static void Abrir(MethodInfo entrada)
        {
            // Only methods from GetEntrada get here, and GetEntrada admits only optional or params
            // parameters. So a non-optional parameter is always a params array, and GetElementType
            // is never null.
            object[] args = entrada.GetParameters()
                .Select(p => p.IsOptional ? p.DefaultValue : (object)Array.CreateInstance(p.ParameterType.GetElementType(), 0))
                .ToArray();
            // The target is null because the method is static; whatever it returns is discarded.
            entrada.Invoke(null, args);
        }
    }
}
