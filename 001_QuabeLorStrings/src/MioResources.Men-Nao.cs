namespace QuabeLor.Strings {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class MioResources {
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MensagemPermissaoAluno {
            get {
                return ResourceManager.GetString("MensagemPermissaoAluno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MensagemPermissaoEncarregado {
            get {
                return ResourceManager.GetString("MensagemPermissaoEncarregado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MensagemPIN {
            get {
                return ResourceManager.GetString("MensagemPIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MensagemRefeicaoMulta {
            get {
                return ResourceManager.GetString("MensagemRefeicaoMulta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MensagemRegraEnvio {
            get {
                return ResourceManager.GetString("MensagemRegraEnvio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MensagemTipo {
            get {
                return ResourceManager.GetString("MensagemTipo", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Mensagens {
            get {
                return ResourceManager.GetString("Mensagens", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Mensagens_aprovadas {
            get {
                return ResourceManager.GetString("Mensagens_aprovadas", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Mensagens_canceladas {
            get {
                return ResourceManager.GetString("Mensagens_canceladas", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Mensagens_nao_aprovadas {
            get {
                return ResourceManager.GetString("Mensagens_nao_aprovadas", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Mensagens_nao_canceladas {
            get {
                return ResourceManager.GetString("Mensagens_nao_canceladas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MensagensAlunos {
            get {
                return ResourceManager.GetString("MensagensAlunos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MensagensEncarregados {
            get {
                return ResourceManager.GetString("MensagensEncarregados", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MensagensEnviadas {
            get {
                return ResourceManager.GetString("MensagensEnviadas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Mensagensenviadasportipo {
            get {
                return ResourceManager.GetString("Mensagensenviadasportipo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Mensagensenvidadasporoperador {
            get {
                return ResourceManager.GetString("Mensagensenvidadasporoperador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MensagensPermissoesGrupos {
            get {
                return ResourceManager.GetString("MensagensPermissoesGrupos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MensagensPermissoesTurmas {
            get {
                return ResourceManager.GetString("MensagensPermissoesTurmas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Mensagensporutilizador {
            get {
                return ResourceManager.GetString("Mensagensporutilizador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Mensal {
            get {
                return ResourceManager.GetString("Mensal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Mensalidade {
            get {
                return ResourceManager.GetString("Mensalidade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MensalidadeUnicaPorUtilizador {
            get {
                return ResourceManager.GetString("MensalidadeUnicaPorUtilizador", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Menu {
            get {
                return ResourceManager.GetString("Menu", resourceCulture);
            }
        }

        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MenuAlunoAnulaRefeicoes {
            get {
                return ResourceManager.GetString("MenuAlunoAnulaRefeicoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MenuAlunoAnulaRefeicoesDescricao {
            get {
                return ResourceManager.GetString("MenuAlunoAnulaRefeicoesDescricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MenuAlunoMarcaRefeicoes {
            get {
                return ResourceManager.GetString("MenuAlunoMarcaRefeicoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MenuAlunoMarcaRefeicoesDescricao {
            get {
                return ResourceManager.GetString("MenuAlunoMarcaRefeicoesDescricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MenuDescreveDoc {
            get {
                return ResourceManager.GetString("MenuDescreveDoc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MenuInvalido {
            get {
                return ResourceManager.GetString("MenuInvalido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MenuObrigaAEscolher {
            get {
                return ResourceManager.GetString("MenuObrigaAEscolher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MenuRefeicoes {
            get {
                return ResourceManager.GetString("MenuRefeicoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Menus {
            get {
                return ResourceManager.GetString("Menus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Mes {
            get {
                return ResourceManager.GetString("Mes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Mes_ {
            get {
                return ResourceManager.GetString("Mes_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Mesa {
            get {
                return ResourceManager.GetString("Mesa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Mesa_n {
            get {
                return ResourceManager.GetString("Mesa_n", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MesAFechar {
            get {
                return ResourceManager.GetString("MesAFechar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Meses {
            get {
                return ResourceManager.GetString("Meses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MesF {
            get {
                return ResourceManager.GetString("MesF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MesFim_ {
            get {
                return ResourceManager.GetString("MesFim_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MesFimInvalido {
            get {
                return ResourceManager.GetString("MesFimInvalido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MesI {
            get {
                return ResourceManager.GetString("MesI", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MesInicio_ {
            get {
                return ResourceManager.GetString("MesInicio_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MesInicioInvalido {
            get {
                return ResourceManager.GetString("MesInicioInvalido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MesInvalido_ {
            get {
                return ResourceManager.GetString("MesInvalido_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string QuabeLorServicosElectronica {
            get {
                return ResourceManager.GetString("QuabeLorServicosElectronica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MiFare {
            get {
                return ResourceManager.GetString("MiFare", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Migracao {
            get {
                return ResourceManager.GetString("Migracao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MigracaoAnoLectivo {
            get {
                return ResourceManager.GetString("MigracaoAnoLectivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Minimizar {
            get {
                return ResourceManager.GetString("Minimizar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MinimoIntervalo {
            get {
                return ResourceManager.GetString("MinimoIntervalo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MinimoIntervaloDescricao {
            get {
                return ResourceManager.GetString("MinimoIntervaloDescricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Minuto {
            get {
                return ResourceManager.GetString("Minuto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Minutos {
            get {
                return ResourceManager.GetString("Minutos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MioCartoes {
            get {
                return ResourceManager.GetString("MioCartoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MIOInf {
            get {
                return ResourceManager.GetString("MIOInf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MIOINFO {
            get {
                return ResourceManager.GetString("MIOINFO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MIOPIN {
            get {
                return ResourceManager.GetString("MIOPIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MioSaldos {
            get {
                return ResourceManager.GetString("MioSaldos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MioUtilizadores {
            get {
                return ResourceManager.GetString("MioUtilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Misto {
            get {
                return ResourceManager.GetString("Misto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Modelo_ {
            get {
                return ResourceManager.GetString("Modelo_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Modo {
            get {
                return ResourceManager.GetString("Modo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Modo_de_funcionamento_do_sistema {
            get {
                return ResourceManager.GetString("Modo_de_funcionamento_do_sistema", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Modo_de_leitura {
            get {
                return ResourceManager.GetString("Modo_de_leitura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Modo_de_pagamento_invalido {
            get {
                return ResourceManager.GetString("Modo_de_pagamento_invalido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Modo_de_pagamento_ja_existente {
            get {
                return ResourceManager.GetString("Modo_de_pagamento_ja_existente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Modo_utilizacao {
            get {
                return ResourceManager.GetString("Modo_utilizacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string ModoFuncionamento {
            get {
                return ResourceManager.GetString("ModoFuncionamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string ModoFuncionamentoDesconhecido {
            get {
                return ResourceManager.GetString("ModoFuncionamentoDesconhecido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string ModoFuncionamentoPosto {
            get {
                return ResourceManager.GetString("ModoFuncionamentoPosto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string ModoInicial {
            get {
                return ResourceManager.GetString("ModoInicial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string ModoPagamento {
            get {
                return ResourceManager.GetString("ModoPagamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Modopagamentoporcicloeposto {
            get {
                return ResourceManager.GetString("Modopagamentoporcicloeposto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string ModoRefeitorio {
            get {
                return ResourceManager.GetString("ModoRefeitorio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Modosdepagamentoporconta {
            get {
                return ResourceManager.GetString("Modosdepagamentoporconta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Modosdepagamentoporposto {
            get {
                return ResourceManager.GetString("Modosdepagamentoporposto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string ModosPagamento {
            get {
                return ResourceManager.GetString("ModosPagamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Modulos {
            get {
                return ResourceManager.GetString("Modulos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Moeda {
            get {
                return ResourceManager.GetString("Moeda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Moedas {
            get {
                return ResourceManager.GetString("Moedas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MoneySession {
            get {
                return ResourceManager.GetString("MoneySession", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Monitorizacao {
            get {
                return ResourceManager.GetString("Monitorizacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Montante {
            get {
                return ResourceManager.GetString("Montante", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MontanteMaximo {
            get {
                return ResourceManager.GetString("MontanteMaximo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MontanteMinimo {
            get {
                return ResourceManager.GetString("MontanteMinimo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MontanteMinimoInvalido {
            get {
                return ResourceManager.GetString("MontanteMinimoInvalido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Morada {
            get {
                return ResourceManager.GetString("Morada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MoradaFacturacao_ {
            get {
                return ResourceManager.GetString("MoradaFacturacao_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Mostra_designacao {
            get {
                return ResourceManager.GetString("Mostra_designacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Mostra_Ementas {
            get {
                return ResourceManager.GetString("Mostra_Ementas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Mostra_horario_no_portal {
            get {
                return ResourceManager.GetString("Mostra_horario_no_portal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MostraDetalhesUtilizador {
            get {
                return ResourceManager.GetString("MostraDetalhesUtilizador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MostraDetalhesUtilizadorDesc {
            get {
                return ResourceManager.GetString("MostraDetalhesUtilizadorDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Mostrar_apenas_registos_encontrados {
            get {
                return ResourceManager.GetString("Mostrar_apenas_registos_encontrados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Mostrar_pagina_de_parque {
            get {
                return ResourceManager.GetString("Mostrar_pagina_de_parque", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Mostrar_saldo_no_display {
            get {
                return ResourceManager.GetString("Mostrar_saldo_no_display", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Mostrar_todos_os_registos {
            get {
                return ResourceManager.GetString("Mostrar_todos_os_registos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MostrarApenasProdutosFornecedorEscolhido {
            get {
                return ResourceManager.GetString("MostrarApenasProdutosFornecedorEscolhido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MostrarPaginaBus {
            get {
                return ResourceManager.GetString("MostrarPaginaBus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MostrarSaldo {
            get {
                return ResourceManager.GetString("MostrarSaldo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MostrarSaldoNosDadosDoUtilizador {
            get {
                return ResourceManager.GetString("MostrarSaldoNosDadosDoUtilizador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MostraSaldoDisplay {
            get {
                return ResourceManager.GetString("MostraSaldoDisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Motivo {
            get {
                return ResourceManager.GetString("Motivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Motivo_Codigo {
            get {
                return ResourceManager.GetString("Motivo_Codigo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Motivos {
            get {
                return ResourceManager.GetString("Motivos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MotivoVisita {
            get {
                return ResourceManager.GetString("MotivoVisita", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Motorista {
            get {
                return ResourceManager.GetString("Motorista", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Motoristas_ {
            get {
                return ResourceManager.GetString("Motoristas_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MoverParaBaixo {
            get {
                return ResourceManager.GetString("MoverParaBaixo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MoverParaCima {
            get {
                return ResourceManager.GetString("MoverParaCima", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Movimento {
            get {
                return ResourceManager.GetString("Movimento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Movimento_invalido {
            get {
                return ResourceManager.GetString("Movimento_invalido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MovimentoAnulado {
            get {
                return ResourceManager.GetString("MovimentoAnulado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MovimentoAprovado {
            get {
                return ResourceManager.GetString("MovimentoAprovado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MovimentoCancelado {
            get {
                return ResourceManager.GetString("MovimentoCancelado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Movimentoprodutosporconta {
            get {
                return ResourceManager.GetString("Movimentoprodutosporconta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Movimentoprodutosporposto {
            get {
                return ResourceManager.GetString("Movimentoprodutosporposto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MovimentoRealizado {
            get {
                return ResourceManager.GetString("MovimentoRealizado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Movimentos {
            get {
                return ResourceManager.GetString("Movimentos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Movimentos_contabilisticos {
            get {
                return ResourceManager.GetString("Movimentos_contabilisticos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Movimentos_de_Armazens {
            get {
                return ResourceManager.GetString("Movimentos_de_Armazens", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Movimentoscominformaçãodeencomenda {
            get {
                return ResourceManager.GetString("Movimentoscominformaçãodeencomenda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Movimentosdeprodutosporposto {
            get {
                return ResourceManager.GetString("Movimentosdeprodutosporposto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MovimentosDetalhe {
            get {
                return ResourceManager.GetString("MovimentosDetalhe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Movimentosmanuaisescolarescusto {
            get {
                return ResourceManager.GetString("Movimentosmanuaisescolarescusto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MovimentosNaoTem {
            get {
                return ResourceManager.GetString("MovimentosNaoTem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Movimentosporfamílaresumo {
            get {
                return ResourceManager.GetString("Movimentosporfamílaresumo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MovimentosporFamilia {
            get {
                return ResourceManager.GetString("MovimentosporFamilia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Movimentosporfamília {
            get {
                return ResourceManager.GetString("Movimentosporfamília", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MovimentosporfamíliaincluindoDocsInternos {
            get {
                return ResourceManager.GetString("MovimentosporfamíliaincluindoDocsInternos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MovimentossubsidiadoCusto {
            get {
                return ResourceManager.GetString("MovimentossubsidiadoCusto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MovimentoStock {
            get {
                return ResourceManager.GetString("MovimentoStock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MudarParagemAutocarro {
            get {
                return ResourceManager.GetString("MudarParagemAutocarro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MudarPeriodoSeleccionado {
            get {
                return ResourceManager.GetString("MudarPeriodoSeleccionado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MudarSetor_ {
            get {
                return ResourceManager.GetString("MudarSetor_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MudarTurnoSeleccionado {
            get {
                return ResourceManager.GetString("MudarTurnoSeleccionado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MudarUtilizadorDoTurno {
            get {
                return ResourceManager.GetString("MudarUtilizadorDoTurno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MudarVoltaAutocarro {
            get {
                return ResourceManager.GetString("MudarVoltaAutocarro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MudarZonaAutocarro {
            get {
                return ResourceManager.GetString("MudarZonaAutocarro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Multa {
            get {
                return ResourceManager.GetString("Multa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MultaActiva {
            get {
                return ResourceManager.GetString("MultaActiva", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Multas {
            get {
                return ResourceManager.GetString("Multas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MultasFaturacao {
            get {
                return ResourceManager.GetString("MultasFaturacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Multi {
            get {
                return ResourceManager.GetString("Multi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MultiAtribuicaoPIN {
            get {
                return ResourceManager.GetString("MultiAtribuicaoPIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MultiAtribuicaoUtilizadores {
            get {
                return ResourceManager.GetString("MultiAtribuicaoUtilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Multibanco {
            get {
                return ResourceManager.GetString("Multibanco", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Multibanco_password {
            get {
                return ResourceManager.GetString("Multibanco_password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MultiCartao {
            get {
                return ResourceManager.GetString("MultiCartao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MultiEscalao {
            get {
                return ResourceManager.GetString("MultiEscalao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MultiEscalaoAgendamento {
            get {
                return ResourceManager.GetString("MultiEscalaoAgendamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MultiEscalaoAlternativo {
            get {
                return ResourceManager.GetString("MultiEscalaoAlternativo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Multioperacoes {
            get {
                return ResourceManager.GetString("Multioperacoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MultiplosArguidos {
            get {
                return ResourceManager.GetString("MultiplosArguidos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MultiProdutos {
            get {
                return ResourceManager.GetString("MultiProdutos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MultiProdutosParaCentroCusto {
            get {
                return ResourceManager.GetString("MultiProdutosParaCentroCusto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MultiReferenciaUtilizador {
            get {
                return ResourceManager.GetString("MultiReferenciaUtilizador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MultiUtilizadores {
            get {
                return ResourceManager.GetString("MultiUtilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string MultiUtilizadoresParaCentroCusto {
            get {
                return ResourceManager.GetString("MultiUtilizadoresParaCentroCusto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string N_ {
            get {
                return ResourceManager.GetString("N_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string N_A {
            get {
                return ResourceManager.GetString("N_A", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string N_cartao {
            get {
                return ResourceManager.GetString("N_cartao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string N_codigos_lidos_ {
            get {
                return ResourceManager.GetString("N_codigos_lidos_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string N_Dedos {
            get {
                return ResourceManager.GetString("N_Dedos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string N_Digitos_custo {
            get {
                return ResourceManager.GetString("N_Digitos_custo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string n_ementas_importadas {
            get {
                return ResourceManager.GetString("n_ementas_importadas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string N_Irmaos {
            get {
                return ResourceManager.GetString("N_Irmaos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string N_serie {
            get {
                return ResourceManager.GetString("N_serie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string N_serie_do_cartao {
            get {
                return ResourceManager.GetString("N_serie_do_cartao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Na_base_de_dados_ {
            get {
                return ResourceManager.GetString("Na_base_de_dados_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string na_sala_ {
            get {
                return ResourceManager.GetString("na_sala_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nacionalidade {
            get {
                return ResourceManager.GetString("Nacionalidade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao {
            get {
                return ResourceManager.GetString("Nao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_adquiriu_periodo_anterior {
            get {
                return ResourceManager.GetString("Nao_adquiriu_periodo_anterior", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_controla {
            get {
                return ResourceManager.GetString("Nao_controla", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_e_permitido_anular_para_periodo_ferias_ou_feriados {
            get {
                return ResourceManager.GetString("Nao_e_permitido_anular_para_periodo_ferias_ou_feriados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_e_permitido_efetuar_a_anulacao {
            get {
                return ResourceManager.GetString("Nao_e_permitido_efetuar_a_anulacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_e_permitido_marcar_para_periodo_ferias_ou_feriados {
            get {
                return ResourceManager.GetString("Nao_e_permitido_marcar_para_periodo_ferias_ou_feriados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_e_possivel_acrescentar_mais_maquinas_a_este_terminal {
            get {
                return ResourceManager.GetString("Nao_e_possivel_acrescentar_mais_maquinas_a_este_terminal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_e_possivel_adicionar_produtos_compostos_as_entradas_automaticas {
            get {
                return ResourceManager.GetString("Nao_e_possivel_adicionar_produtos_compostos_as_entradas_automaticas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_e_possivel_adicionar_produtos_invalidos {
            get {
                return ResourceManager.GetString("Nao_e_possivel_adicionar_produtos_invalidos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_e_possivel_efetuar_estorno {
            get {
                return ResourceManager.GetString("Nao_e_possivel_efetuar_estorno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_e_possivel_imprimir {
            get {
                return ResourceManager.GetString("Nao_e_possivel_imprimir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_e_possivel_imprimir_talao_deseja_continuar {
            get {
                return ResourceManager.GetString("Nao_e_possivel_imprimir_talao_deseja_continuar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_e_um_numero_de_cartao_valido {
            get {
                return ResourceManager.GetString("Nao_e_um_numero_de_cartao_valido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_entrou {
            get {
                return ResourceManager.GetString("Nao_entrou", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_entrou_na_zona {
            get {
                return ResourceManager.GetString("Nao_entrou_na_zona", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_especificado {
            get {
                return ResourceManager.GetString("Nao_especificado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_esta_configurado_para_usar_multibanco {
            get {
                return ResourceManager.GetString("Nao_esta_configurado_para_usar_multibanco", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string nao_existe_ {
            get {
                return ResourceManager.GetString("nao_existe_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_existe_ligacao_ao_servidor {
            get {
                return ResourceManager.GetString("Nao_existe_ligacao_ao_servidor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_existe_o_ficheiro_ {
            get {
                return ResourceManager.GetString("Nao_existe_o_ficheiro_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_existe_sessao {
            get {
                return ResourceManager.GetString("Nao_existe_sessao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_existe_troco_disponivel {
            get {
                return ResourceManager.GetString("Nao_existe_troco_disponivel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_existem_acompanhantes_acompanhados_para_este_cartao {
            get {
                return ResourceManager.GetString("Nao_existem_acompanhantes_acompanhados_para_este_cartao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_existem_cartoes_para_libertar {
            get {
                return ResourceManager.GetString("Nao_existem_cartoes_para_libertar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_existem_cartoes_substituicao_disponiveis {
            get {
                return ResourceManager.GetString("Nao_existem_cartoes_substituicao_disponiveis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_existem_impressoras_configuradas {
            get {
                return ResourceManager.GetString("Nao_existem_impressoras_configuradas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_existem_movimentos {
            get {
                return ResourceManager.GetString("Nao_existem_movimentos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_existem_prolongamentos {
            get {
                return ResourceManager.GetString("Nao_existem_prolongamentos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_foi_escolhido_nenhum_perfil_financeiro {
            get {
                return ResourceManager.GetString("Nao_foi_escolhido_nenhum_perfil_financeiro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_foi_possivel_adicionar_pontos {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_adicionar_pontos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_foi_possivel_alterar_conta {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_alterar_conta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_foi_possivel_alterar_o_estado_da_encomenda {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_alterar_o_estado_da_encomenda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_foi_possivel_consumir {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_consumir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_foi_possivel_criar_os_utilizadores {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_criar_os_utilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_foi_possivel_eliminar_CaixaDados_ {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_eliminar_CaixaDados_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_foi_possivel_eliminar_campos_ {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_eliminar_campos_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_foi_possivel_eliminar_desenhos_ {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_eliminar_desenhos_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_foi_possivel_eliminar_DesignImagens_ {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_eliminar_DesignImagens_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_foi_possivel_eliminar_DesignLinhas_ {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_eliminar_DesignLinhas_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_foi_possivel_eliminar_espacamentos_ {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_eliminar_espacamentos_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_foi_possivel_eliminar_grupoOrdenacoes_ {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_eliminar_grupoOrdenacoes_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_foi_possivel_eliminar_Grupos_ {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_eliminar_Grupos_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_foi_possivel_eliminar_os_seguintes_processamentos_ {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_eliminar_os_seguintes_processamentos_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value.
        /// </summary>
        public static string Nao_foi_possivel_eliminar_relatorios_ {
            get {
                return ResourceManager.GetString("Nao_foi_possivel_eliminar_relatorios_", resourceCulture);
            }
        }
    }
}
