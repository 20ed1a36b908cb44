namespace QuabeLor.Strings {
    public partial class MioResources {

        public static string CriarCartao {
            get {
                return ResourceManager.GetString("CriarCartao", resourceCulture);
            }
        }

        public static string CriarCliente {
            get {
                return ResourceManager.GetString("CriarCliente", resourceCulture);
            }
        }

        public static string CriarClientePor_ {
            get {
                return ResourceManager.GetString("CriarClientePor_", resourceCulture);
            }
        }

        public static string CriarClientes {
            get {
                return ResourceManager.GetString("CriarClientes", resourceCulture);
            }
        }

        public static string CriarContaAutomaticamente {
            get {
                return ResourceManager.GetString("CriarContaAutomaticamente", resourceCulture);
            }
        }
        
        public static string CriarContas {
            get {
                return ResourceManager.GetString("CriarContas", resourceCulture);
            }
        }
        
        public static string CriarEncomendas {
            get {
                return ResourceManager.GetString("CriarEncomendas", resourceCulture);
            }
        }

        public static string CriarManuaisEscolares {
            get {
                return ResourceManager.GetString("CriarManuaisEscolares", resourceCulture);
            }
        }
        
        public static string CriarNovaConta {
            get {
                return ResourceManager.GetString("CriarNovaConta", resourceCulture);
            }
        }

        public static string CriarNovo {
            get {
                return ResourceManager.GetString("CriarNovo", resourceCulture);
            }
        }

        public static string CriarPedido {
            get {
                return ResourceManager.GetString("CriarPedido", resourceCulture);
            }
        }

        public static string CriarSMS {
            get {
                return ResourceManager.GetString("CriarSMS", resourceCulture);
            }
        }

        public static string CriarSubsidiada {
            get {
                return ResourceManager.GetString("CriarSubsidiada", resourceCulture);
            }
        }

        public static string CriarSuplementos {
            get {
                return ResourceManager.GetString("CriarSuplementos", resourceCulture);
            }
        }

        public static string CriarVisitaEstudo {
            get {
                return ResourceManager.GetString("CriarVisitaEstudo", resourceCulture);
            }
        }

        public static string CriaUtilizador {
            get {
                return ResourceManager.GetString("CriaUtilizador", resourceCulture);
            }
        }

        public static string CriterioPesquisa_ {
            get {
                return ResourceManager.GetString("CriterioPesquisa_", resourceCulture);
            }
        }

        public static string CRUD {
            get {
                return ResourceManager.GetString("CRUD", resourceCulture);
            }
        }

        public static string CSVNotasFaltas {
            get {
                return ResourceManager.GetString("CSVNotasFaltas", resourceCulture);
            }
        }

        public static string CurrencySymbol {
            get {
                return ResourceManager.GetString("CurrencySymbol", resourceCulture);
            }
        }

        public static string CurrentUser {
            get {
                return ResourceManager.GetString("CurrentUser", resourceCulture);
            }
        }

        public static string Custo {
            get {
                return ResourceManager.GetString("Custo", resourceCulture);
            }
        }

        public static string Custo_das_mercadorias_vendidas {
            get {
                return ResourceManager.GetString("Custo_das_mercadorias_vendidas", resourceCulture);
            }
        }

        public static string Custorefeição {
            get {
                return ResourceManager.GetString("Custorefeição", resourceCulture);
            }
        }

        public static string Custos {
            get {
                return ResourceManager.GetString("Custos", resourceCulture);
            }
        }

        public static string CustoUnitario_ {
            get {
                return ResourceManager.GetString("CustoUnitario_", resourceCulture);
            }
        }

        public static string da_turma {
            get {
                return ResourceManager.GetString("da_turma", resourceCulture);
            }
        }

        public static string DaBD {
            get {
                return ResourceManager.GetString("DaBD", resourceCulture);
            }
        }

        public static string Dados {
            get {
                return ResourceManager.GetString("Dados", resourceCulture);
            }
        }

        public static string Dados_introduzidos_incorrectos {
            get {
                return ResourceManager.GetString("Dados_introduzidos_incorrectos", resourceCulture);
            }
        }

        public static string Dados_para_importar {
            get {
                return ResourceManager.GetString("Dados_para_importar", resourceCulture);
            }
        }

        public static string DadosCartao {
            get {
                return ResourceManager.GetString("DadosCartao", resourceCulture);
            }
        }
        
        public static string DadosCliente {
            get {
                return ResourceManager.GetString("DadosCliente", resourceCulture);
            }
        }

        public static string DadosDoDocumento {
            get {
                return ResourceManager.GetString("DadosDoDocumento", resourceCulture);
            }
        }

        public static string DadosEscola {
            get {
                return ResourceManager.GetString("DadosEscola", resourceCulture);
            }
        }

        public static string DadosGerais {
            get {
                return ResourceManager.GetString("DadosGerais", resourceCulture);
            }
        }

        public static string DadosHardware {
            get {
                return ResourceManager.GetString("DadosHardware", resourceCulture);
            }
        }

        public static string DadosIncorrectosConfiguracaoInexistente {
            get {
                return ResourceManager.GetString("DadosIncorrectosConfiguracaoInexistente", resourceCulture);
            }
        }

        public static string DadosInstalador_ {
            get {
                return ResourceManager.GetString("DadosInstalador_", resourceCulture);
            }
        }

        public static string DadosInstituicao {
            get {
                return ResourceManager.GetString("DadosInstituicao", resourceCulture);
            }
        }

        public static string DadosPessoais {
            get {
                return ResourceManager.GetString("DadosPessoais", resourceCulture);
            }
        }

        public static string DadosSistema {
            get {
                return ResourceManager.GetString("DadosSistema", resourceCulture);
            }
        }

        public static string DadosUtilizador {
            get {
                return ResourceManager.GetString("DadosUtilizador", resourceCulture);
            }
        }

        public static string DarSaida {
            get {
                return ResourceManager.GetString("DarSaida", resourceCulture);
            }
        }

        public static string DarSaidasEncomenda {
            get {
                return ResourceManager.GetString("DarSaidasEncomenda", resourceCulture);
            }
        }

        public static string DarSaidasManuais {
            get {
                return ResourceManager.GetString("DarSaidasManuais", resourceCulture);
            }
        }

        public static string DashBoard {
            get {
                return ResourceManager.GetString("DashBoard", resourceCulture);
            }
        }

        public static string Data {
            get {
                return ResourceManager.GetString("Data", resourceCulture);
            }
        }

        public static string Data_de_criacao {
            get {
                return ResourceManager.GetString("Data_de_criacao", resourceCulture);
            }
        }

        public static string Data_de_inicio_do_cartao {
            get {
                return ResourceManager.GetString("Data_de_inicio_do_cartao", resourceCulture);
            }
        }

        public static string Data_de_Validade {
            get {
                return ResourceManager.GetString("Data_de_Validade", resourceCulture);
            }
        }

        public static string Data_e_hora {
            get {
                return ResourceManager.GetString("Data_e_hora", resourceCulture);
            }
        }

        public static string Data_Escolhida_Superior_DataActual {
            get {
                return ResourceManager.GetString("Data_Escolhida_Superior_DataActual", resourceCulture);
            }
        }

        public static string Data_Estado {
            get {
                return ResourceManager.GetString("Data_Estado", resourceCulture);
            }
        }

        public static string Data_fim {
            get {
                return ResourceManager.GetString("Data_fim", resourceCulture);
            }
        }

        public static string Data_Hora {
            get {
                return ResourceManager.GetString("Data_Hora", resourceCulture);
            }
        }

        public static string Data_inicio {
            get {
                return ResourceManager.GetString("Data_inicio", resourceCulture);
            }
        }

        public static string Data_inválida {
            get {
                return ResourceManager.GetString("Data_inválida", resourceCulture);
            }
        }

        public static string Data_inválida1 {
            get {
                return ResourceManager.GetString("Data_inválida1", resourceCulture);
            }
        }

        public static string DataActual {
            get {
                return ResourceManager.GetString("DataActual", resourceCulture);
            }
        }

        public static string DataAprovacao {
            get {
                return ResourceManager.GetString("DataAprovacao", resourceCulture);
            }
        }

        public static string DataAquisicao {
            get {
                return ResourceManager.GetString("DataAquisicao", resourceCulture);
            }
        }

        public static string DataAutorizacao {
            get {
                return ResourceManager.GetString("DataAutorizacao", resourceCulture);
            }
        }

        public static string DataDaUltimaSincronizacao {
            get {
                return ResourceManager.GetString("DataDaUltimaSincronizacao", resourceCulture);
            }
        }

        public static string DataEmissao {
            get {
                return ResourceManager.GetString("DataEmissao", resourceCulture);
            }
        }

        public static string DataEntrada {
            get {
                return ResourceManager.GetString("DataEntrada", resourceCulture);
            }
        }

        public static string DataEnvio {
            get {
                return ResourceManager.GetString("DataEnvio", resourceCulture);
            }
        }

        public static string DataFim {
            get {
                return ResourceManager.GetString("DataFim", resourceCulture);
            }
        }

        public static string DataFimNaoPodeSerInferiorDataInicio {
            get {
                return ResourceManager.GetString("DataFimNaoPodeSerInferiorDataInicio", resourceCulture);
            }
        }

        public static string DataFimNaoPodeSerInferiorIgualDataInicio {
            get {
                return ResourceManager.GetString("DataFimNaoPodeSerInferiorIgualDataInicio", resourceCulture);
            }
        }

        public static string DataFinal {
            get {
                return ResourceManager.GetString("DataFinal", resourceCulture);
            }
        }

        public static string DataHora {
            get {
                return ResourceManager.GetString("DataHora", resourceCulture);
            }
        }

        public static string DataHoraFinal {
            get {
                return ResourceManager.GetString("DataHoraFinal", resourceCulture);
            }
        }

        public static string DataHoraInicial {
            get {
                return ResourceManager.GetString("DataHoraInicial", resourceCulture);
            }
        }

        public static string DataInicial {
            get {
                return ResourceManager.GetString("DataInicial", resourceCulture);
            }
        }

        public static string DataInicialNaoPodeSerSuperiorDataFinal_ {
            get {
                return ResourceManager.GetString("DataInicialNaoPodeSerSuperiorDataFinal_", resourceCulture);
            }
        }

        public static string DataInicio {
            get {
                return ResourceManager.GetString("DataInicio", resourceCulture);
            }
        }

        public static string DataInicioMaiorDataFim {
            get {
                return ResourceManager.GetString("DataInicioMaiorDataFim", resourceCulture);
            }
        }

        public static string DataInicioMaiorQueHoje2Dias {
            get {
                return ResourceManager.GetString("DataInicioMaiorQueHoje2Dias", resourceCulture);
            }
        }

        public static string DataInicioSuperiorAFim {
            get {
                return ResourceManager.GetString("DataInicioSuperiorAFim", resourceCulture);
            }
        }

        public static string DataInicioSuperiorDataFim_ {
            get {
                return ResourceManager.GetString("DataInicioSuperiorDataFim_", resourceCulture);
            }
        }

        public static string DataInicioVendaSuperiorDataFim_ {
            get {
                return ResourceManager.GetString("DataInicioVendaSuperiorDataFim_", resourceCulture);
            }
        }

        public static string DataInscricao {
            get {
                return ResourceManager.GetString("DataInscricao", resourceCulture);
            }
        }

        public static string DataInvalida {
            get {
                return ResourceManager.GetString("DataInvalida", resourceCulture);
            }
        }

        public static string DataLimiteMaiorQueInicio {
            get {
                return ResourceManager.GetString("DataLimiteMaiorQueInicio", resourceCulture);
            }
        }

        public static string DataMensagem {
            get {
                return ResourceManager.GetString("DataMensagem", resourceCulture);
            }
        }

        public static string DataNascimento {
            get {
                return ResourceManager.GetString("DataNascimento", resourceCulture);
            }
        }

        public static string DataNascimentoDia_Mes {
            get {
                return ResourceManager.GetString("DataNascimentoDia_Mes", resourceCulture);
            }
        }

        public static string DataNascimentoNaoPodeSerSuperiorADataCriacao {
            get {
                return ResourceManager.GetString("DataNascimentoNaoPodeSerSuperiorADataCriacao", resourceCulture);
            }
        }

        public static string DataNascimentoNaoPodeSerSuperiorADataHoje {
            get {
                return ResourceManager.GetString("DataNascimentoNaoPodeSerSuperiorADataHoje", resourceCulture);
            }
        }

        public static string DataPedido {
            get {
                return ResourceManager.GetString("DataPedido", resourceCulture);
            }
        }

        public static string DataPrevistaEntrega {
            get {
                return ResourceManager.GetString("DataPrevistaEntrega", resourceCulture);
            }
        }

        public static string Datas {
            get {
                return ResourceManager.GetString("Datas", resourceCulture);
            }
        }

        public static string DataServer {
            get {
                return ResourceManager.GetString("DataServer", resourceCulture);
            }
        }

        public static string DatasMesmoDia {
            get {
                return ResourceManager.GetString("DatasMesmoDia", resourceCulture);
            }
        }

        public static string DataValidade {
            get {
                return ResourceManager.GetString("DataValidade", resourceCulture);
            }
        }

        public static string DataValidadeBIInferiorEmissao {
            get {
                return ResourceManager.GetString("DataValidadeBIInferiorEmissao", resourceCulture);
            }
        }

        public static string DataVencimento {
            get {
                return ResourceManager.GetString("DataVencimento", resourceCulture);
            }
        }

        public static string DBManager {
            get {
                return ResourceManager.GetString("DBManager", resourceCulture);
            }
        }

        public static string DCS {
            get {
                return ResourceManager.GetString("DCS", resourceCulture);
            }
        }

        public static string DCSHorarios {
            get {
                return ResourceManager.GetString("DCSHorarios", resourceCulture);
            }
        }

        public static string DDResp_0000 {
            get {
                return ResourceManager.GetString("DDResp_0000", resourceCulture);
            }
        }

        public static string DDResp_0001 {
            get {
                return ResourceManager.GetString("DDResp_0001", resourceCulture);
            }
        }

        public static string DDResp_0002 {
            get {
                return ResourceManager.GetString("DDResp_0002", resourceCulture);
            }
        }

        public static string DDResp_0003 {
            get {
                return ResourceManager.GetString("DDResp_0003", resourceCulture);
            }
        }

        public static string DDResp_0004 {
            get {
                return ResourceManager.GetString("DDResp_0004", resourceCulture);
            }
        }

        public static string DDResp_0005 {
            get {
                return ResourceManager.GetString("DDResp_0005", resourceCulture);
            }
        }

        public static string DDResp_0006 {
            get {
                return ResourceManager.GetString("DDResp_0006", resourceCulture);
            }
        }

        public static string DDResp_0007 {
            get {
                return ResourceManager.GetString("DDResp_0007", resourceCulture);
            }
        }

        public static string DDResp_0008 {
            get {
                return ResourceManager.GetString("DDResp_0008", resourceCulture);
            }
        }

        public static string DDResp_0009 {
            get {
                return ResourceManager.GetString("DDResp_0009", resourceCulture);
            }
        }

        public static string DDResp_0010 {
            get {
                return ResourceManager.GetString("DDResp_0010", resourceCulture);
            }
        }

        public static string DDResp_0011 {
            get {
                return ResourceManager.GetString("DDResp_0011", resourceCulture);
            }
        }

        public static string DDResp_0012 {
            get {
                return ResourceManager.GetString("DDResp_0012", resourceCulture);
            }
        }

        public static string DDResp_0013 {
            get {
                return ResourceManager.GetString("DDResp_0013", resourceCulture);
            }
        }

        public static string DDResp_0014 {
            get {
                return ResourceManager.GetString("DDResp_0014", resourceCulture);
            }
        }

        public static string DDResp_0015 {
            get {
                return ResourceManager.GetString("DDResp_0015", resourceCulture);
            }
        }

        public static string DDResp_0016 {
            get {
                return ResourceManager.GetString("DDResp_0016", resourceCulture);
            }
        }

        public static string DDResp_0017 {
            get {
                return ResourceManager.GetString("DDResp_0017", resourceCulture);
            }
        }

        public static string DDResp_0018 {
            get {
                return ResourceManager.GetString("DDResp_0018", resourceCulture);
            }
        }

        public static string DDResp_0019 {
            get {
                return ResourceManager.GetString("DDResp_0019", resourceCulture);
            }
        }

        public static string DDResp_0020 {
            get {
                return ResourceManager.GetString("DDResp_0020", resourceCulture);
            }
        }

        public static string DDResp_A303 {
            get {
                return ResourceManager.GetString("DDResp_A303", resourceCulture);
            }
        }

        public static string DDResp_A304 {
            get {
                return ResourceManager.GetString("DDResp_A304", resourceCulture);
            }
        }

        public static string DDResp_A305 {
            get {
                return ResourceManager.GetString("DDResp_A305", resourceCulture);
            }
        }

        public static string DDResp_A307 {
            get {
                return ResourceManager.GetString("DDResp_A307", resourceCulture);
            }
        }

        public static string DDResp_A308 {
            get {
                return ResourceManager.GetString("DDResp_A308", resourceCulture);
            }
        }

        public static string DDResp_A309 {
            get {
                return ResourceManager.GetString("DDResp_A309", resourceCulture);
            }
        }

        public static string DDResp_A311 {
            get {
                return ResourceManager.GetString("DDResp_A311", resourceCulture);
            }
        }

        public static string DDResp_A343 {
            get {
                return ResourceManager.GetString("DDResp_A343", resourceCulture);
            }
        }

        public static string DDResp_A367 {
            get {
                return ResourceManager.GetString("DDResp_A367", resourceCulture);
            }
        }

        public static string DDResp_A392 {
            get {
                return ResourceManager.GetString("DDResp_A392", resourceCulture);
            }
        }

        public static string DDResp_AC01 {
            get {
                return ResourceManager.GetString("DDResp_AC01", resourceCulture);
            }
        }

        public static string DDResp_AC04 {
            get {
                return ResourceManager.GetString("DDResp_AC04", resourceCulture);
            }
        }

        public static string DDResp_AC06 {
            get {
                return ResourceManager.GetString("DDResp_AC06", resourceCulture);
            }
        }

        public static string DDResp_AC13 {
            get {
                return ResourceManager.GetString("DDResp_AC13", resourceCulture);
            }
        }

        public static string DDResp_AG01 {
            get {
                return ResourceManager.GetString("DDResp_AG01", resourceCulture);
            }
        }

        public static string DDResp_AG02 {
            get {
                return ResourceManager.GetString("DDResp_AG02", resourceCulture);
            }
        }

        public static string DDResp_AGNT {
            get {
                return ResourceManager.GetString("DDResp_AGNT", resourceCulture);
            }
        }

        public static string DDResp_AM01 {
            get {
                return ResourceManager.GetString("DDResp_AM01", resourceCulture);
            }
        }

        public static string DDResp_AM02 {
            get {
                return ResourceManager.GetString("DDResp_AM02", resourceCulture);
            }
        }

        public static string DDResp_AM04 {
            get {
                return ResourceManager.GetString("DDResp_AM04", resourceCulture);
            }
        }

        public static string DDResp_AM05 {
            get {
                return ResourceManager.GetString("DDResp_AM05", resourceCulture);
            }
        }

        public static string DDResp_BE01 {
            get {
                return ResourceManager.GetString("DDResp_BE01", resourceCulture);
            }
        }

        public static string DDResp_BE05 {
            get {
                return ResourceManager.GetString("DDResp_BE05", resourceCulture);
            }
        }

        public static string DDResp_CNOR {
            get {
                return ResourceManager.GetString("DDResp_CNOR", resourceCulture);
            }
        }

        public static string DDResp_CURR {
            get {
                return ResourceManager.GetString("DDResp_CURR", resourceCulture);
            }
        }

        public static string DDResp_CUST {
            get {
                return ResourceManager.GetString("DDResp_CUST", resourceCulture);
            }
        }

        public static string DDResp_CUTA {
            get {
                return ResourceManager.GetString("DDResp_CUTA", resourceCulture);
            }
        }

        public static string DDResp_DNOR {
            get {
                return ResourceManager.GetString("DDResp_DNOR", resourceCulture);
            }
        }

        public static string DDResp_DT01 {
            get {
                return ResourceManager.GetString("DDResp_DT01", resourceCulture);
            }
        }

        public static string DDResp_DUPL {
            get {
                return ResourceManager.GetString("DDResp_DUPL", resourceCulture);
            }
        }

        public static string DDResp_ED05 {
            get {
                return ResourceManager.GetString("DDResp_ED05", resourceCulture);
            }
        }

        public static string DDResp_FF01 {
            get {
                return ResourceManager.GetString("DDResp_FF01", resourceCulture);
            }
        }

        public static string DDResp_FF05 {
            get {
                return ResourceManager.GetString("DDResp_FF05", resourceCulture);
            }
        }

        public static string DDResp_MD01 {
            get {
                return ResourceManager.GetString("DDResp_MD01", resourceCulture);
            }
        }

        public static string DDResp_MD02 {
            get {
                return ResourceManager.GetString("DDResp_MD02", resourceCulture);
            }
        }

        public static string DDResp_MD06 {
            get {
                return ResourceManager.GetString("DDResp_MD06", resourceCulture);
            }
        }

        public static string DDResp_MD061 {
            get {
                return ResourceManager.GetString("DDResp_MD061", resourceCulture);
            }
        }

        public static string DDResp_MD07 {
            get {
                return ResourceManager.GetString("DDResp_MD07", resourceCulture);
            }
        }

        public static string DDResp_MS02 {
            get {
                return ResourceManager.GetString("DDResp_MS02", resourceCulture);
            }
        }

        public static string DDResp_MS03 {
            get {
                return ResourceManager.GetString("DDResp_MS03", resourceCulture);
            }
        }

        public static string DDResp_R205 {
            get {
                return ResourceManager.GetString("DDResp_R205", resourceCulture);
            }
        }

        public static string DDResp_R207 {
            get {
                return ResourceManager.GetString("DDResp_R207", resourceCulture);
            }
        }

        public static string DDResp_R211 {
            get {
                return ResourceManager.GetString("DDResp_R211", resourceCulture);
            }
        }

        public static string DDResp_R217 {
            get {
                return ResourceManager.GetString("DDResp_R217", resourceCulture);
            }
        }

        public static string DDResp_R218 {
            get {
                return ResourceManager.GetString("DDResp_R218", resourceCulture);
            }
        }

        public static string DDResp_R219 {
            get {
                return ResourceManager.GetString("DDResp_R219", resourceCulture);
            }
        }

        public static string DDResp_R223 {
            get {
                return ResourceManager.GetString("DDResp_R223", resourceCulture);
            }
        }

        public static string DDResp_R226 {
            get {
                return ResourceManager.GetString("DDResp_R226", resourceCulture);
            }
        }

        public static string DDResp_R227 {
            get {
                return ResourceManager.GetString("DDResp_R227", resourceCulture);
            }
        }

        public static string DDResp_R229 {
            get {
                return ResourceManager.GetString("DDResp_R229", resourceCulture);
            }
        }

        public static string DDResp_R230 {
            get {
                return ResourceManager.GetString("DDResp_R230", resourceCulture);
            }
        }

        public static string DDResp_R231 {
            get {
                return ResourceManager.GetString("DDResp_R231", resourceCulture);
            }
        }

        public static string DDResp_R234 {
            get {
                return ResourceManager.GetString("DDResp_R234", resourceCulture);
            }
        }

        public static string DDResp_R241 {
            get {
                return ResourceManager.GetString("DDResp_R241", resourceCulture);
            }
        }

        public static string DDResp_R242 {
            get {
                return ResourceManager.GetString("DDResp_R242", resourceCulture);
            }
        }

        public static string DDResp_R247 {
            get {
                return ResourceManager.GetString("DDResp_R247", resourceCulture);
            }
        }

        public static string DDResp_R250 {
            get {
                return ResourceManager.GetString("DDResp_R250", resourceCulture);
            }
        }

        public static string DDResp_R256 {
            get {
                return ResourceManager.GetString("DDResp_R256", resourceCulture);
            }
        }

        public static string DDResp_R257 {
            get {
                return ResourceManager.GetString("DDResp_R257", resourceCulture);
            }
        }

        public static string DDResp_R263 {
            get {
                return ResourceManager.GetString("DDResp_R263", resourceCulture);
            }
        }

        public static string DDResp_R265 {
            get {
                return ResourceManager.GetString("DDResp_R265", resourceCulture);
            }
        }

        public static string DDResp_RC01 {
            get {
                return ResourceManager.GetString("DDResp_RC01", resourceCulture);
            }
        }

        public static string DDResp_RJ11 {
            get {
                return ResourceManager.GetString("DDResp_RJ11", resourceCulture);
            }
        }

        public static string DDResp_RJ12 {
            get {
                return ResourceManager.GetString("DDResp_RJ12", resourceCulture);
            }
        }

        public static string DDResp_RJ13 {
            get {
                return ResourceManager.GetString("DDResp_RJ13", resourceCulture);
            }
        }

        public static string DDResp_RJ14 {
            get {
                return ResourceManager.GetString("DDResp_RJ14", resourceCulture);
            }
        }

        public static string DDResp_RJ15 {
            get {
                return ResourceManager.GetString("DDResp_RJ15", resourceCulture);
            }
        }

        public static string DDResp_RJ20 {
            get {
                return ResourceManager.GetString("DDResp_RJ20", resourceCulture);
            }
        }

        public static string DDResp_RR01 {
            get {
                return ResourceManager.GetString("DDResp_RR01", resourceCulture);
            }
        }

        public static string DDResp_RR02 {
            get {
                return ResourceManager.GetString("DDResp_RR02", resourceCulture);
            }
        }

        public static string DDResp_RR03 {
            get {
                return ResourceManager.GetString("DDResp_RR03", resourceCulture);
            }
        }

        public static string DDResp_RR04 {
            get {
                return ResourceManager.GetString("DDResp_RR04", resourceCulture);
            }
        }

        public static string DDResp_RS01 {
            get {
                return ResourceManager.GetString("DDResp_RS01", resourceCulture);
            }
        }

        public static string DDResp_RS02 {
            get {
                return ResourceManager.GetString("DDResp_RS02", resourceCulture);
            }
        }

        public static string DDResp_RS03 {
            get {
                return ResourceManager.GetString("DDResp_RS03", resourceCulture);
            }
        }

        public static string DDResp_RS04 {
            get {
                return ResourceManager.GetString("DDResp_RS04", resourceCulture);
            }
        }

        public static string DDResp_RS05 {
            get {
                return ResourceManager.GetString("DDResp_RS05", resourceCulture);
            }
        }

        public static string DDResp_RS06 {
            get {
                return ResourceManager.GetString("DDResp_RS06", resourceCulture);
            }
        }

        public static string DDResp_RS07 {
            get {
                return ResourceManager.GetString("DDResp_RS07", resourceCulture);
            }
        }

        public static string DDResp_RS08 {
            get {
                return ResourceManager.GetString("DDResp_RS08", resourceCulture);
            }
        }

        public static string DDResp_RS09 {
            get {
                return ResourceManager.GetString("DDResp_RS09", resourceCulture);
            }
        }

        public static string DDResp_RS10 {
            get {
                return ResourceManager.GetString("DDResp_RS10", resourceCulture);
            }
        }

        public static string DDResp_RS14 {
            get {
                return ResourceManager.GetString("DDResp_RS14", resourceCulture);
            }
        }

        public static string DDResp_RS15 {
            get {
                return ResourceManager.GetString("DDResp_RS15", resourceCulture);
            }
        }

        public static string DDResp_RS16 {
            get {
                return ResourceManager.GetString("DDResp_RS16", resourceCulture);
            }
        }

        public static string DDResp_RS17 {
            get {
                return ResourceManager.GetString("DDResp_RS17", resourceCulture);
            }
        }

        public static string DDResp_RS18 {
            get {
                return ResourceManager.GetString("DDResp_RS18", resourceCulture);
            }
        }

        public static string DDResp_RS19 {
            get {
                return ResourceManager.GetString("DDResp_RS19", resourceCulture);
            }
        }

        public static string DDResp_RS21 {
            get {
                return ResourceManager.GetString("DDResp_RS21", resourceCulture);
            }
        }

        public static string DDResp_SL01 {
            get {
                return ResourceManager.GetString("DDResp_SL01", resourceCulture);
            }
        }

        public static string DDResp_UPAY {
            get {
                return ResourceManager.GetString("DDResp_UPAY", resourceCulture);
            }
        }

        public static string De {
            get {
                return ResourceManager.GetString("De", resourceCulture);
            }
        }

        public static string De_a {
            get {
                return ResourceManager.GetString("De_a", resourceCulture);
            }
        }

        public static string Debitado {
            get {
                return ResourceManager.GetString("Debitado", resourceCulture);
            }
        }

        public static string Debito {
            get {
                return ResourceManager.GetString("Debito", resourceCulture);
            }
        }

        public static string Debito_ {
            get {
                return ResourceManager.GetString("Debito_", resourceCulture);
            }
        }

        public static string DebitoAcumulado {
            get {
                return ResourceManager.GetString("DebitoAcumulado", resourceCulture);
            }
        }

        public static string DebitoDireto {
            get {
                return ResourceManager.GetString("DebitoDireto", resourceCulture);
            }
        }

        public static string DebitoDireto_MB {
            get {
                return ResourceManager.GetString("DebitoDireto_MB", resourceCulture);
            }
        }

        public static string DebitoMes {
            get {
                return ResourceManager.GetString("DebitoMes", resourceCulture);
            }
        }

        public static string DeCartao {
            get {
                return ResourceManager.GetString("DeCartao", resourceCulture);
            }
        }

        public static string Decisao {
            get {
                return ResourceManager.GetString("Decisao", resourceCulture);
            }
        }

        public static string Decisao_apos_instrucao {
            get {
                return ResourceManager.GetString("Decisao_apos_instrucao", resourceCulture);
            }
        }

        public static string Decisoes {
            get {
                return ResourceManager.GetString("Decisoes", resourceCulture);
            }
        }

        public static string DeclaraçãoIRS {
            get {
                return ResourceManager.GetString("DeclaraçãoIRS", resourceCulture);
            }
        }

        public static string DeclaraçãoIRSPorrubrica {
            get {
                return ResourceManager.GetString("DeclaraçãoIRSPorrubrica", resourceCulture);
            }
        }

        public static string DeclaraçãoIRSPorrubricaúnica {
            get {
                return ResourceManager.GetString("DeclaraçãoIRSPorrubricaúnica", resourceCulture);
            }
        }

        public static string DeclaraçãoIRSTerceiro {
            get {
                return ResourceManager.GetString("DeclaraçãoIRSTerceiro", resourceCulture);
            }
        }

        public static string DeclaraçãoIRSTerceiroéaluno {
            get {
                return ResourceManager.GetString("DeclaraçãoIRSTerceiroéaluno", resourceCulture);
            }
        }

        public static string DeclaraçãoIRSTerceiroéalunoCSTJ {
            get {
                return ResourceManager.GetString("DeclaraçãoIRSTerceiroéalunoCSTJ", resourceCulture);
            }
        }

        public static string DeclaraçãoIRSTerceiroéalunoPorrubrica {
            get {
                return ResourceManager.GetString("DeclaraçãoIRSTerceiroéalunoPorrubrica", resourceCulture);
            }
        }

        public static string DeclaraçãoIRSúnica {
            get {
                return ResourceManager.GetString("DeclaraçãoIRSúnica", resourceCulture);
            }
        }

        public static string Declarações {
            get {
                return ResourceManager.GetString("Declarações", resourceCulture);
            }
        }

        public static string DedoAlarme_ {
            get {
                return ResourceManager.GetString("DedoAlarme_", resourceCulture);
            }
        }

        public static string DedoNoLeitor {
            get {
                return ResourceManager.GetString("DedoNoLeitor", resourceCulture);
            }
        }

        public static string DedoNoLeitorNovamente {
            get {
                return ResourceManager.GetString("DedoNoLeitorNovamente", resourceCulture);
            }
        }
    }
}
