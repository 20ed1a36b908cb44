namespace QuabeLor.Strings
{
    public partial class MioResources
	{
		public static string TipoMensagem {
			get {
				return ResourceManager.GetString("TipoMensagem", resourceCulture);
			}
		}
		
		public static string TipoMensagens {
			get {
				return ResourceManager.GetString("TipoMensagens", resourceCulture);
			}
		}
		
		public static string TipoMotivo {
			get {
				return ResourceManager.GetString("TipoMotivo", resourceCulture);
			}
		}
		
		public static string TipoPreço {
			get {
				return ResourceManager.GetString("TipoPreço", resourceCulture);
			}
		}
		
		public static string TipoPrecoCusto {
			get {
				return ResourceManager.GetString("TipoPrecoCusto", resourceCulture);
			}
		}
		
		public static string TipoReferencia {
			get {
				return ResourceManager.GetString("TipoReferencia", resourceCulture);
			}
		}
		
		public static string Tipos {
			get {
				return ResourceManager.GetString("Tipos", resourceCulture);
			}
		}
		
		public static string TiposContasBloqueadas {
			get {
				return ResourceManager.GetString("TiposContasBloqueadas", resourceCulture);
			}
		}
		
		public static string TiposContasBloqueadasDescricao {
			get {
				return ResourceManager.GetString("TiposContasBloqueadasDescricao", resourceCulture);
			}
		}
		
		public static string TiposDeConta {
			get {
				return ResourceManager.GetString("TiposDeConta", resourceCulture);
			}
		}
		
		public static string TiposDePena {
			get {
				return ResourceManager.GetString("TiposDePena", resourceCulture);
			}
		}
		
		public static string TiposDocumentos {
			get {
				return ResourceManager.GetString("TiposDocumentos", resourceCulture);
			}
		}
		
		public static string TiposFalta {
			get {
				return ResourceManager.GetString("TiposFalta", resourceCulture);
			}
		}
		
		public static string TipoSistema {
			get {
				return ResourceManager.GetString("TipoSistema", resourceCulture);
			}
		}
		
		public static string TiposMensagens {
			get {
				return ResourceManager.GetString("TiposMensagens", resourceCulture);
			}
		}
		
		public static string TiposMotivos {
			get {
				return ResourceManager.GetString("TiposMotivos", resourceCulture);
			}
		}
		
		public static string TiposUtilizador {
			get {
				return ResourceManager.GetString("TiposUtilizador", resourceCulture);
			}
		}
		
		public static string TipoTerceiro {
			get {
				return ResourceManager.GetString("TipoTerceiro", resourceCulture);
			}
		}
		
		public static string TipoTerceiros {
			get {
				return ResourceManager.GetString("TipoTerceiros", resourceCulture);
			}
		}
		
		public static string TipoUtente {
			get {
				return ResourceManager.GetString("TipoUtente", resourceCulture);
			}
		}
		
		public static string TipoUtentes {
			get {
				return ResourceManager.GetString("TipoUtentes", resourceCulture);
			}
		}
		
		public static string TipoUtilizador {
			get {
				return ResourceManager.GetString("TipoUtilizador", resourceCulture);
			}
		}
		
		public static string TipoViagens {
			get {
				return ResourceManager.GetString("TipoViagens", resourceCulture);
			}
		}
		
		public static string TipoVolta {
			get {
				return ResourceManager.GetString("TipoVolta", resourceCulture);
			}
		}
		
		public static string TipoVoltas {
			get {
				return ResourceManager.GetString("TipoVoltas", resourceCulture);
			}
		}
		
		public static string Title {
			get {
				return ResourceManager.GetString("Title", resourceCulture);
			}
		}
		
		public static string Titulo {
			get {
				return ResourceManager.GetString("Titulo", resourceCulture);
			}
		}
		
		public static string Todas {
			get {
				return ResourceManager.GetString("Todas", resourceCulture);
			}
		}
		
		public static string TodoDia {
			get {
				return ResourceManager.GetString("TodoDia", resourceCulture);
			}
		}
		
		public static string Todos {
			get {
				return ResourceManager.GetString("Todos", resourceCulture);
			}
		}
		
		public static string Todos_os_acessos {
			get {
				return ResourceManager.GetString("Todos_os_acessos", resourceCulture);
			}
		}
		
		public static string Todos_os_refeitorios {
			get {
				return ResourceManager.GetString("Todos_os_refeitorios", resourceCulture);
			}
		}
		
		public static string TodososClientes {
			get {
				return ResourceManager.GetString("TodososClientes", resourceCulture);
			}
		}
		
		public static string TodososGruposdeProdutos {
			get {
				return ResourceManager.GetString("TodososGruposdeProdutos", resourceCulture);
			}
		}
		
		public static string TodososPostos {
			get {
				return ResourceManager.GetString("TodososPostos", resourceCulture);
			}
		}
		
		public static string TodososProdutos {
			get {
				return ResourceManager.GetString("TodososProdutos", resourceCulture);
			}
		}
		
		public static string TodososUtilizadores {
			get {
				return ResourceManager.GetString("TodososUtilizadores", resourceCulture);
			}
		}
		
		public static string TodosTurnos {
			get {
				return ResourceManager.GetString("TodosTurnos", resourceCulture);
			}
		}
		
		public static string TodosUtilizadores {
			get {
				return ResourceManager.GetString("TodosUtilizadores", resourceCulture);
			}
		}
		
		public static string TokenDeAutenticacao {
			get {
				return ResourceManager.GetString("TokenDeAutenticacao", resourceCulture);
			}
		}
		
		public static string Tolerancia {
			get {
				return ResourceManager.GetString("Tolerancia", resourceCulture);
			}
		}
		
		public static string Tolerancia_m {
			get {
				return ResourceManager.GetString("Tolerancia_m", resourceCulture);
			}
		}
		
		public static string ToleranciaEntrada {
			get {
				return ResourceManager.GetString("ToleranciaEntrada", resourceCulture);
			}
		}
		
		public static string ToleranciaEntradaDescricao {
			get {
				return ResourceManager.GetString("ToleranciaEntradaDescricao", resourceCulture);
			}
		}
		
		public static string ToleranciaMinutos {
			get {
				return ResourceManager.GetString("ToleranciaMinutos", resourceCulture);
			}
		}
		
		public static string ToleranciaRegistoProfessor {
			get {
				return ResourceManager.GetString("ToleranciaRegistoProfessor", resourceCulture);
			}
		}
		
		public static string ToleranciaSaida {
			get {
				return ResourceManager.GetString("ToleranciaSaida", resourceCulture);
			}
		}
		
		public static string ToleranciaSaidaActiveDescricao {
			get {
				return ResourceManager.GetString("ToleranciaSaidaActiveDescricao", resourceCulture);
			}
		}
		
		public static string ToleranciaSaidaDescricao {
			get {
				return ResourceManager.GetString("ToleranciaSaidaDescricao", resourceCulture);
			}
		}
		
		public static string Totais {
			get {
				return ResourceManager.GetString("Totais", resourceCulture);
			}
		}
		
		public static string TotaisDocumento {
			get {
				return ResourceManager.GetString("TotaisDocumento", resourceCulture);
			}
		}
		
		public static string Total {
			get {
				return ResourceManager.GetString("Total", resourceCulture);
			}
		}
		
		public static string Total_com_IVA {
			get {
				return ResourceManager.GetString("Total_com_IVA", resourceCulture);
			}
		}
		
		public static string Total_de_IVA {
			get {
				return ResourceManager.GetString("Total_de_IVA", resourceCulture);
			}
		}
		
		public static string Total_de_terminais {
			get {
				return ResourceManager.GetString("Total_de_terminais", resourceCulture);
			}
		}
		
		public static string Total_de_terminais_Off {
			get {
				return ResourceManager.GetString("Total_de_terminais_Off", resourceCulture);
			}
		}
		
		public static string Total_de_terminais_On {
			get {
				return ResourceManager.GetString("Total_de_terminais_On", resourceCulture);
			}
		}
		
		public static string Total_dev_ {
			get {
				return ResourceManager.GetString("Total_dev_", resourceCulture);
			}
		}
		
		public static string Total_Dia {
			get {
				return ResourceManager.GetString("Total_Dia", resourceCulture);
			}
		}
		
		public static string Total_vendas_ {
			get {
				return ResourceManager.GetString("Total_vendas_", resourceCulture);
			}
		}
		
		public static string Total0DocumentoInterno {
			get {
				return ResourceManager.GetString("Total0DocumentoInterno", resourceCulture);
			}
		}
		
		public static string Total0DocumentoInternoDesc {
			get {
				return ResourceManager.GetString("Total0DocumentoInternoDesc", resourceCulture);
			}
		}
		
		public static string TotalAcumulado {
			get {
				return ResourceManager.GetString("TotalAcumulado", resourceCulture);
			}
		}
		
		public static string TotalContado {
			get {
				return ResourceManager.GetString("TotalContado", resourceCulture);
			}
		}
		
		public static string TotalDesconto {
			get {
				return ResourceManager.GetString("TotalDesconto", resourceCulture);
			}
		}
		
		public static string TotalDescontoFinanceiro {
			get {
				return ResourceManager.GetString("TotalDescontoFinanceiro", resourceCulture);
			}
		}
		
		public static string TotaldoDocumento {
			get {
				return ResourceManager.GetString("TotaldoDocumento", resourceCulture);
			}
		}
		
		public static string TotalIliquido {
			get {
				return ResourceManager.GetString("TotalIliquido", resourceCulture);
			}
		}
		
		public static string TotalIntroduzido {
			get {
				return ResourceManager.GetString("TotalIntroduzido", resourceCulture);
			}
		}
		
		public static string TotalIVA {
			get {
				return ResourceManager.GetString("TotalIVA", resourceCulture);
			}
		}
		
		public static string TotalLargura {
			get {
				return ResourceManager.GetString("TotalLargura", resourceCulture);
			}
		}
		
		public static string TotalMoedas {
			get {
				return ResourceManager.GetString("TotalMoedas", resourceCulture);
			}
		}
		
		public static string TotalNormal {
			get {
				return ResourceManager.GetString("TotalNormal", resourceCulture);
			}
		}
		
		public static string TotalNotas {
			get {
				return ResourceManager.GetString("TotalNotas", resourceCulture);
			}
		}
		
		public static string TotalPorUsar {
			get {
				return ResourceManager.GetString("TotalPorUsar", resourceCulture);
			}
		}
		
		public static string TotalRegistos_ {
			get {
				return ResourceManager.GetString("TotalRegistos_", resourceCulture);
			}
		}
		
		public static string TotalRetencao {
			get {
				return ResourceManager.GetString("TotalRetencao", resourceCulture);
			}
		}
		
		public static string TotalSemIVA {
			get {
				return ResourceManager.GetString("TotalSemIVA", resourceCulture);
			}
		}
		
		public static string TotalSub_ {
			get {
				return ResourceManager.GetString("TotalSub_", resourceCulture);
			}
		}
		
		public static string TotalTaxa {
			get {
				return ResourceManager.GetString("TotalTaxa", resourceCulture);
			}
		}
		
		public static string TPA {
			get {
				return ResourceManager.GetString("TPA", resourceCulture);
			}
		}
		
		public static string TR2000 {
			get {
				return ResourceManager.GetString("TR2000", resourceCulture);
			}
		}
		
		public static string TR2000Agenda {
			get {
				return ResourceManager.GetString("TR2000Agenda", resourceCulture);
			}
		}
		
		public static string TR2000Perfil {
			get {
				return ResourceManager.GetString("TR2000Perfil", resourceCulture);
			}
		}
		
		public static string TR2000PontoAcesso {
			get {
				return ResourceManager.GetString("TR2000PontoAcesso", resourceCulture);
			}
		}
		
		public static string TR2000Utilizador {
			get {
				return ResourceManager.GetString("TR2000Utilizador", resourceCulture);
			}
		}
		
		public static string Traducao {
			get {
				return ResourceManager.GetString("Traducao", resourceCulture);
			}
		}
		
		public static string Traducoes {
			get {
				return ResourceManager.GetString("Traducoes", resourceCulture);
			}
		}
		
		public static string Transf {
			get {
				return ResourceManager.GetString("Transf", resourceCulture);
			}
		}
		
		public static string TransferenciaAnulada {
			get {
				return ResourceManager.GetString("TransferenciaAnulada", resourceCulture);
			}
		}
		
		public static string TransferenciaBancaria {
			get {
				return ResourceManager.GetString("TransferenciaBancaria", resourceCulture);
			}
		}
		
		public static string TransferenciaEntreCaixas {
			get {
				return ResourceManager.GetString("TransferenciaEntreCaixas", resourceCulture);
			}
		}
		
		public static string TransferenciaEntreContas {
			get {
				return ResourceManager.GetString("TransferenciaEntreContas", resourceCulture);
			}
		}
		
		public static string TransferenciaEntreContasCaixa {
			get {
				return ResourceManager.GetString("TransferenciaEntreContasCaixa", resourceCulture);
			}
		}
		
		public static string TransferenciaParaContaEquitrac {
			get {
				return ResourceManager.GetString("TransferenciaParaContaEquitrac", resourceCulture);
			}
		}
		
		public static string TransferenciasCaixas {
			get {
				return ResourceManager.GetString("TransferenciasCaixas", resourceCulture);
			}
		}
		
		public static string Transferido {
			get {
				return ResourceManager.GetString("Transferido", resourceCulture);
			}
		}
		
		public static string Transferir {
			get {
				return ResourceManager.GetString("Transferir", resourceCulture);
			}
		}
		
		public static string Transferir_Stock {
			get {
				return ResourceManager.GetString("Transferir_Stock", resourceCulture);
			}
		}
		
		public static string TransferirDependentes {
			get {
				return ResourceManager.GetString("TransferirDependentes", resourceCulture);
			}
		}
		
		public static string TransformacaoEscalao {
			get {
				return ResourceManager.GetString("TransformacaoEscalao", resourceCulture);
			}
		}
		
		public static string Transportes {
			get {
				return ResourceManager.GetString("Transportes", resourceCulture);
			}
		}
		
		public static string Trimestral {
			get {
				return ResourceManager.GetString("Trimestral", resourceCulture);
			}
		}
		
		public static string Triplicado {
			get {
				return ResourceManager.GetString("Triplicado", resourceCulture);
			}
		}
		
		public static string TrocarTemplates {
			get {
				return ResourceManager.GetString("TrocarTemplates", resourceCulture);
			}
		}
		
		public static string TrocarTurno {
			get {
				return ResourceManager.GetString("TrocarTurno", resourceCulture);
			}
		}
		
		public static string Troco {
			get {
				return ResourceManager.GetString("Troco", resourceCulture);
			}
		}
		
		public static string Truncatura {
			get {
				return ResourceManager.GetString("Truncatura", resourceCulture);
			}
		}
		
		public static string TTLExpirado {
			get {
				return ResourceManager.GetString("TTLExpirado", resourceCulture);
			}
		}
		
		public static string Turma {
			get {
				return ResourceManager.GetString("Turma", resourceCulture);
			}
		}
		
		public static string Turma_Aluno {
			get {
				return ResourceManager.GetString("Turma_Aluno", resourceCulture);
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
		
		public static string Turma_Utilizador {
			get {
				return ResourceManager.GetString("Turma_Utilizador", resourceCulture);
			}
		}
		
		public static string TurmaCheia {
			get {
				return ResourceManager.GetString("TurmaCheia", resourceCulture);
			}
		}
		
		public static string TurmaCheia_RegistoPendente_Continuar_ {
			get {
				return ResourceManager.GetString("TurmaCheia_RegistoPendente_Continuar_", resourceCulture);
			}
		}
		
		public static string TurmaDisciplina {
			get {
				return ResourceManager.GetString("TurmaDisciplina", resourceCulture);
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
		
		public static string Turmas_ou_Utilizadores_com_horario {
			get {
				return ResourceManager.GetString("Turmas_ou_Utilizadores_com_horario", resourceCulture);
			}
		}
		
		public static string Turmas_sige_vs_gpuntis {
			get {
				return ResourceManager.GetString("Turmas_sige_vs_gpuntis", resourceCulture);
			}
		}
		
		public static string Turmas_thor_vs_turmas_sige {
			get {
				return ResourceManager.GetString("Turmas_thor_vs_turmas_sige", resourceCulture);
			}
		}
		
		public static string TurmasAImportar {
			get {
				return ResourceManager.GetString("TurmasAImportar", resourceCulture);
			}
		}
		
		public static string TurmasBloqueadas {
			get {
				return ResourceManager.GetString("TurmasBloqueadas", resourceCulture);
			}
		}
		
		public static string TurmasEGrupos {
			get {
				return ResourceManager.GetString("TurmasEGrupos", resourceCulture);
			}
		}
		
		public static string TurmaSemHorarioDefinido {
			get {
				return ResourceManager.GetString("TurmaSemHorarioDefinido", resourceCulture);
			}
		}
		
		public static string Turno {
			get {
				return ResourceManager.GetString("Turno", resourceCulture);
			}
		}
		
		public static string Turno_invalido {
			get {
				return ResourceManager.GetString("Turno_invalido", resourceCulture);
			}
		}
		
		public static string Turnos {
			get {
				return ResourceManager.GetString("Turnos", resourceCulture);
			}
		}
		
		public static string TurnoServir {
			get {
				return ResourceManager.GetString("TurnoServir", resourceCulture);
			}
		}
		
		public static string TV {
			get {
				return ResourceManager.GetString("TV", resourceCulture);
			}
		}
		
		public static string SELVIRIAAuthenticationServiceUrl {
			get {
				return ResourceManager.GetString("SELVIRIAAuthenticationServiceUrl", resourceCulture);
			}
		}
		
		public static string UltimaCompra {
			get {
				return ResourceManager.GetString("UltimaCompra", resourceCulture);
			}
		}
		
		public static string UltimaEntrada {
			get {
				return ResourceManager.GetString("UltimaEntrada", resourceCulture);
			}
		}
		
		public static string Ultimo_do_dia {
			get {
				return ResourceManager.GetString("Ultimo_do_dia", resourceCulture);
			}
		}
		
		public static string Ultimo_movimento_no_posto {
			get {
				return ResourceManager.GetString("Ultimo_movimento_no_posto", resourceCulture);
			}
		}
		
		public static string UltimosDigitosBI {
			get {
				return ResourceManager.GetString("UltimosDigitosBI", resourceCulture);
			}
		}
		
		public static string UltimosTempos {
			get {
				return ResourceManager.GetString("UltimosTempos", resourceCulture);
			}
		}
		
		public static string UltimoTempo {
			get {
				return ResourceManager.GetString("UltimoTempo", resourceCulture);
			}
		}
		
		public static string UltimoTempoAntesAlmoco {
			get {
				return ResourceManager.GetString("UltimoTempoAntesAlmoco", resourceCulture);
			}
		}
		
		public static string Um_documento_por_dependente {
			get {
				return ResourceManager.GetString("Um_documento_por_dependente", resourceCulture);
			}
		}
		
		public static string Um_produto__nao_pode_ser_componente_dele_próprio {
			get {
				return ResourceManager.GetString("Um_produto__nao_pode_ser_componente_dele_próprio", resourceCulture);
			}
		}
		
		public static string UmOuMaisErrosOcorreram {
			get {
				return ResourceManager.GetString("UmOuMaisErrosOcorreram", resourceCulture);
			}
		}
		
		public static string UnicaDiaria {
			get {
				return ResourceManager.GetString("UnicaDiaria", resourceCulture);
			}
		}
		
		public static string UnicaPeriodo {
			get {
				return ResourceManager.GetString("UnicaPeriodo", resourceCulture);
			}
		}
		
		public static string UNICARD {
			get {
				return ResourceManager.GetString("UNICARD", resourceCulture);
			}
		}
		
		public static string Unidade {
			get {
				return ResourceManager.GetString("Unidade", resourceCulture);
			}
		}
		
		public static string Update {
			get {
				return ResourceManager.GetString("Update", resourceCulture);
			}
		}
		
		public static string UpdateAll_o_documento_nao_pode_ser_nulo {
			get {
				return ResourceManager.GetString("UpdateAll_o_documento_nao_pode_ser_nulo", resourceCulture);
			}
		}
		
		public static string UrlCarregamentoAPI {
			get {
				return ResourceManager.GetString("UrlCarregamentoAPI", resourceCulture);
			}
		}
		
		public static string UrlImportacaoUtilizadores {
			get {
				return ResourceManager.GetString("UrlImportacaoUtilizadores", resourceCulture);
			}
		}
		
		public static string Usa_apenas_cartao {
			get {
				return ResourceManager.GetString("Usa_apenas_cartao", resourceCulture);
			}
		}
		
		public static string Usa_cliente_final {
			get {
				return ResourceManager.GetString("Usa_cliente_final", resourceCulture);
			}
		}
		
		public static string Usa_Deferimentos {
			get {
				return ResourceManager.GetString("Usa_Deferimentos", resourceCulture);
			}
		}
		
		public static string Usa_detalhes_foto {
			get {
				return ResourceManager.GetString("Usa_detalhes_foto", resourceCulture);
			}
		}
		
		public static string Usa_detalhes_na_foto_do_porteiro {
			get {
				return ResourceManager.GetString("Usa_detalhes_na_foto_do_porteiro", resourceCulture);
			}
		}
		
		public static string Usa_ocorrencias {
			get {
				return ResourceManager.GetString("Usa_ocorrencias", resourceCulture);
			}
		}
		
		public static string Usa_remoting {
			get {
				return ResourceManager.GetString("Usa_remoting", resourceCulture);
			}
		}
		
		public static string Usa_restricao_produtos {
			get {
				return ResourceManager.GetString("Usa_restricao_produtos", resourceCulture);
			}
		}
		
		public static string Usa_sistema_parques {
			get {
				return ResourceManager.GetString("Usa_sistema_parques", resourceCulture);
			}
		}
		
		public static string UsaAcessoEscolar {
			get {
				return ResourceManager.GetString("UsaAcessoEscolar", resourceCulture);
			}
		}
		
		public static string UsaApenasCartao {
			get {
				return ResourceManager.GetString("UsaApenasCartao", resourceCulture);
			}
		}
		
		public static string UsaApenasFingerprint {
			get {
				return ResourceManager.GetString("UsaApenasFingerprint", resourceCulture);
			}
		}
		
		public static string UsaChaveLoguti {
			get {
				return ResourceManager.GetString("UsaChaveLoguti", resourceCulture);
			}
		}
		
		public static string UsaCheckReferencia {
			get {
				return ResourceManager.GetString("UsaCheckReferencia", resourceCulture);
			}
		}
		
		public static string UsaDriverImpressora {
			get {
				return ResourceManager.GetString("UsaDriverImpressora", resourceCulture);
			}
		}
		
		public static string UsaFerramentaPre_Inscricoes {
			get {
				return ResourceManager.GetString("UsaFerramentaPre_Inscricoes", resourceCulture);
			}
		}
		
		public static string UsaFingerprintAposID {
			get {
				return ResourceManager.GetString("UsaFingerprintAposID", resourceCulture);
			}
		}
		
		public static string UsaFingerprintOuCartao {
			get {
				return ResourceManager.GetString("UsaFingerprintOuCartao", resourceCulture);
			}
		}
		
		public static string UsaFingerprintOuPin {
			get {
				return ResourceManager.GetString("UsaFingerprintOuPin", resourceCulture);
			}
		}
		
		public static string UsaFingerprintOuPinAposID {
			get {
				return ResourceManager.GetString("UsaFingerprintOuPinAposID", resourceCulture);
			}
		}
		
		public static string UsaMBWayProprio {
			get {
				return ResourceManager.GetString("UsaMBWayProprio", resourceCulture);
			}
		}
		
		public static string UsaNProcesso {
			get {
				return ResourceManager.GetString("UsaNProcesso", resourceCulture);
			}
		}
		
		public static string UsaNProcessoCriarPlano {
			get {
				return ResourceManager.GetString("UsaNProcessoCriarPlano", resourceCulture);
			}
		}
		
		public static string UsaPrecoProduto {
			get {
				return ResourceManager.GetString("UsaPrecoProduto", resourceCulture);
			}
		}
		
		public static string UsaPrecosPeriodo {
			get {
				return ResourceManager.GetString("UsaPrecosPeriodo", resourceCulture);
			}
		}
		
		public static string Usar {
			get {
				return ResourceManager.GetString("Usar", resourceCulture);
			}
		}
		
		public static string UsarAntiPassback {
			get {
				return ResourceManager.GetString("UsarAntiPassback", resourceCulture);
			}
		}
		
		public static string UsarCoresBotoes {
			get {
				return ResourceManager.GetString("UsarCoresBotoes", resourceCulture);
			}
		}
		
		public static string UsaRegraTerminal {
			get {
				return ResourceManager.GetString("UsaRegraTerminal", resourceCulture);
			}
		}
		
		public static string UsaSistemaManual {
			get {
				return ResourceManager.GetString("UsaSistemaManual", resourceCulture);
			}
		}
		
		public static string UsaSistemaMultibanco {
			get {
				return ResourceManager.GetString("UsaSistemaMultibanco", resourceCulture);
			}
		}
		
		public static string UsaSistemaPontos {
			get {
				return ResourceManager.GetString("UsaSistemaPontos", resourceCulture);
			}
		}
		
		public static string UsaValidadeEntregaProdutos {
			get {
				return ResourceManager.GetString("UsaValidadeEntregaProdutos", resourceCulture);
			}
		}
		
		public static string usaWindowsUserName {
			get {
				return ResourceManager.GetString("usaWindowsUserName", resourceCulture);
			}
		}
		
		public static string UtenteActual {
			get {
				return ResourceManager.GetString("UtenteActual", resourceCulture);
			}
		}
		
		public static string Utiliz_dentro {
			get {
				return ResourceManager.GetString("Utiliz_dentro", resourceCulture);
			}
		}
		
		public static string Utiliza_Cliente_Final_em_vendas_a_dinheiro {
			get {
				return ResourceManager.GetString("Utiliza_Cliente_Final_em_vendas_a_dinheiro", resourceCulture);
			}
		}
		
		public static string Utilizacao {
			get {
				return ResourceManager.GetString("Utilizacao", resourceCulture);
			}
		}
		
		public static string Utilizador {
			get {
				return ResourceManager.GetString("Utilizador", resourceCulture);
			}
		}
		
		public static string Utilizador_ {
			get {
				return ResourceManager.GetString("Utilizador_", resourceCulture);
			}
		}
		
		public static string Utilizador_atual {
			get {
				return ResourceManager.GetString("Utilizador_atual", resourceCulture);
			}
		}
		
		public static string Utilizador_com_o_processo {
			get {
				return ResourceManager.GetString("Utilizador_com_o_processo", resourceCulture);
			}
		}
		
		public static string Utilizador_nao_encontrado {
			get {
				return ResourceManager.GetString("Utilizador_nao_encontrado", resourceCulture);
			}
		}
		
		public static string Utilizador_nao_existe {
			get {
				return ResourceManager.GetString("Utilizador_nao_existe", resourceCulture);
			}
		}
		
		public static string Utilizador_nao_indicado {
			get {
				return ResourceManager.GetString("Utilizador_nao_indicado", resourceCulture);
			}
		}
		
		public static string Utilizador_nao_utiliza_artigos_apoio {
			get {
				return ResourceManager.GetString("Utilizador_nao_utiliza_artigos_apoio", resourceCulture);
			}
		}
		
		public static string Utilizador_Null {
			get {
				return ResourceManager.GetString("Utilizador_Null", resourceCulture);
			}
		}
		
		public static string Utilizador_nulo {
			get {
				return ResourceManager.GetString("Utilizador_nulo", resourceCulture);
			}
		}
		
		public static string Utilizador_prodesis {
			get {
				return ResourceManager.GetString("Utilizador_prodesis", resourceCulture);
			}
		}
		
		public static string Utilizador_sem_perfil_ferias_atribuido {
			get {
				return ResourceManager.GetString("Utilizador_sem_perfil_ferias_atribuido", resourceCulture);
			}
		}
		
		public static string Utilizador_sem_refeitorio_atribuido_ {
			get {
				return ResourceManager.GetString("Utilizador_sem_refeitorio_atribuido_", resourceCulture);
			}
		}
		
		public static string UtilizadorAcessos {
			get {
				return ResourceManager.GetString("UtilizadorAcessos", resourceCulture);
			}
		}
		
		public static string UtilizadorAcessosTerminal {
			get {
				return ResourceManager.GetString("UtilizadorAcessosTerminal", resourceCulture);
			}
		}
		
		public static string UtilizadorAcompanhante {
			get {
				return ResourceManager.GetString("UtilizadorAcompanhante", resourceCulture);
			}
		}
		
		public static string UtilizadorAcompanhar {
			get {
				return ResourceManager.GetString("UtilizadorAcompanhar", resourceCulture);
			}
		}
		
		public static string UtilizadorAlunoSuspensao {
			get {
				return ResourceManager.GetString("UtilizadorAlunoSuspensao", resourceCulture);
			}
		}
		
		public static string UtilizadorApagadoPorFaltaPermissao {
			get {
				return ResourceManager.GetString("UtilizadorApagadoPorFaltaPermissao", resourceCulture);
			}
		}
		
		public static string UtilizadorApagadoPorValidadeExpirada {
			get {
				return ResourceManager.GetString("UtilizadorApagadoPorValidadeExpirada", resourceCulture);
			}
		}
		
		public static string UtilizadorAutorizado_ {
			get {
				return ResourceManager.GetString("UtilizadorAutorizado_", resourceCulture);
			}
		}
		
		public static string UtilizadorAvençaPeriodicidade {
			get {
				return ResourceManager.GetString("UtilizadorAvençaPeriodicidade", resourceCulture);
			}
		}
		
		public static string UtilizadorAvencaPeriodicidadePeriodo {
			get {
				return ResourceManager.GetString("UtilizadorAvencaPeriodicidadePeriodo", resourceCulture);
			}
		}
		
		public static string UtilizadorAvenças {
			get {
				return ResourceManager.GetString("UtilizadorAvenças", resourceCulture);
			}
		}
		
		public static string UtilizadorcomFoto {
			get {
				return ResourceManager.GetString("UtilizadorcomFoto", resourceCulture);
			}
		}
		
		public static string Utilizadorcomgrupo {
			get {
				return ResourceManager.GetString("Utilizadorcomgrupo", resourceCulture);
			}
		}
		
		public static string UtilizadorcomNome {
			get {
				return ResourceManager.GetString("UtilizadorcomNome", resourceCulture);
			}
		}
		
		public static string UtilizadorcomNúmeroProcesso {
			get {
				return ResourceManager.GetString("UtilizadorcomNúmeroProcesso", resourceCulture);
			}
		}
		
		public static string UtilizadorcomTurma {
			get {
				return ResourceManager.GetString("UtilizadorcomTurma", resourceCulture);
			}
		}
		
		public static string UtilizadorConta {
			get {
				return ResourceManager.GetString("UtilizadorConta", resourceCulture);
			}
		}
		
		public static string UtilizadorContaAssociada {
			get {
				return ResourceManager.GetString("UtilizadorContaAssociada", resourceCulture);
			}
		}
		
		public static string UtilizadorDentroInside {
			get {
				return ResourceManager.GetString("UtilizadorDentroInside", resourceCulture);
			}
		}
		
		public static string UtilizadorDentroOutside {
			get {
				return ResourceManager.GetString("UtilizadorDentroOutside", resourceCulture);
			}
		}
		
		public static string UtilizadorDentroPlaceholder {
			get {
				return ResourceManager.GetString("UtilizadorDentroPlaceholder", resourceCulture);
			}
		}
		
		public static string UtilizadorDesconhecido {
			get {
				return ResourceManager.GetString("UtilizadorDesconhecido", resourceCulture);
			}
		}
		
		public static string UtilizadorDisciplina {
			get {
				return ResourceManager.GetString("UtilizadorDisciplina", resourceCulture);
			}
		}
		
		public static string Utilizadores {
			get {
				return ResourceManager.GetString("Utilizadores", resourceCulture);
			}
		}
		
		public static string Utilizadores_criados_com_sucesso {
			get {
				return ResourceManager.GetString("Utilizadores_criados_com_sucesso", resourceCulture);
			}
		}
		
		public static string Utilizadores_gravados_com_sucesso_ {
			get {
				return ResourceManager.GetString("Utilizadores_gravados_com_sucesso_", resourceCulture);
			}
		}
		
		public static string UtilizadoresAcessos {
			get {
				return ResourceManager.GetString("UtilizadoresAcessos", resourceCulture);
			}
		}
    }
}
