namespace QuabeLor.Strings {
    public partial class MioResources {
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Caminho para obtenção de Documentos em PDF (DEIS).
        /// </summary>
        public static string Caminho_para_obtencao_de_documentos_em_pdf {
            get {
                return ResourceManager.GetString("Caminho_para_obtencao_de_documentos_em_pdf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Caminho Exportação.
        /// </summary>
        public static string CaminhoExportacao {
            get {
                return ResourceManager.GetString("CaminhoExportacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Caminho exportação Ficheiro.
        /// </summary>
        public static string CaminhoExportacaoFicheiro {
            get {
                return ResourceManager.GetString("CaminhoExportacaoFicheiro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Caminho Importação.
        /// </summary>
        public static string CaminhoImportacao {
            get {
                return ResourceManager.GetString("CaminhoImportacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Caminho para o MDB de Acessos.
        /// </summary>
        public static string CaminhoParaMDBAcessos {
            get {
                return ResourceManager.GetString("CaminhoParaMDBAcessos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Caminho para o MDB de Utilizadores.
        /// </summary>
        public static string CaminhoParaMDBUtilizadores {
            get {
                return ResourceManager.GetString("CaminhoParaMDBUtilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Caminho para pasta de cópias de ficheiros de transferência.
        /// </summary>
        public static string CaminhoParaPastaCopiasFicheirosTransferencia {
            get {
                return ResourceManager.GetString("CaminhoParaPastaCopiasFicheirosTransferencia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Caminho para pasta de recepção de erradas .
        /// </summary>
        public static string CaminhoParaPastaRecepcaoErradas {
            get {
                return ResourceManager.GetString("CaminhoParaPastaRecepcaoErradas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Caminho para pasta de transferência do Ficheiro User_Unico.
        /// </summary>
        public static string CaminhoParaPastaTransferenciasEnvio {
            get {
                return ResourceManager.GetString("CaminhoParaPastaTransferenciasEnvio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Caminho para pasta de transferência de ficheiros com erros .
        /// </summary>
        public static string CaminhoParaPastaTransferenciasRecepcaoErros {
            get {
                return ResourceManager.GetString("CaminhoParaPastaTransferenciasRecepcaoErros", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Caminho para pasta de transferência de movimentos .
        /// </summary>
        public static string CaminhoParaPastaTransferenciasRecepcaoMovimentos {
            get {
                return ResourceManager.GetString("CaminhoParaPastaTransferenciasRecepcaoMovimentos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Caminho para pasta de transferência de movimentos com erro .
        /// </summary>
        public static string CaminhoParaPastaTransferenciasRecepcaoRejeicao {
            get {
                return ResourceManager.GetString("CaminhoParaPastaTransferenciasRecepcaoRejeicao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O Caminho de Transferencia Para Envio não foi existe.
        /// </summary>
        public static string CaminhoTansferenciaParaEnvioNaoExiste {
            get {
                return ResourceManager.GetString("CaminhoTansferenciaParaEnvioNaoExiste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Caminho para pasta de transferências para recepção de erradas não existe.
        /// </summary>
        public static string CaminhoTransferenciaParaRecepcaoErradaNaoExiste {
            get {
                return ResourceManager.GetString("CaminhoTransferenciaParaRecepcaoErradaNaoExiste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Caminho para pasta de transferências para recepção não existe.
        /// </summary>
        public static string CaminhoTransferenciaParaRecepcaoNaoExiste {
            get {
                return ResourceManager.GetString("CaminhoTransferenciaParaRecepcaoNaoExiste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Campo.
        /// </summary>
        public static string Campo {
            get {
                return ResourceManager.GetString("Campo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Campos.
        /// </summary>
        public static string Campos {
            get {
                return ResourceManager.GetString("Campos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Campos do utilizador.
        /// </summary>
        public static string Campos_do_utilizador {
            get {
                return ResourceManager.GetString("Campos_do_utilizador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Campos no ficheiro.
        /// </summary>
        public static string Campos_no_ficheiro {
            get {
                return ResourceManager.GetString("Campos_no_ficheiro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Campos personalizados.
        /// </summary>
        public static string Campos_personalizados {
            get {
                return ResourceManager.GetString("Campos_personalizados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Campos obrigatórios.
        /// </summary>
        public static string CamposObrigatorios {
            get {
                return ResourceManager.GetString("CamposObrigatorios", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Campos obrigatórios antes de enviar pedido de cartões.
        /// </summary>
        public static string CamposObrigatoriosPedidoCartoes {
            get {
                return ResourceManager.GetString("CamposObrigatoriosPedidoCartoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cancelar.
        /// </summary>
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cancelada.
        /// </summary>
        public static string Cancelada {
            get {
                return ResourceManager.GetString("Cancelada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cancelado.
        /// </summary>
        public static string Cancelado {
            get {
                return ResourceManager.GetString("Cancelado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cancela horários do dia &lt;dia&gt;.
        /// </summary>
        public static string CancelaHorarariosDia {
            get {
                return ResourceManager.GetString("CancelaHorarariosDia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cancelamento.
        /// </summary>
        public static string Cancelamento {
            get {
                return ResourceManager.GetString("Cancelamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cancelamento das refeições.
        /// </summary>
        public static string CancelamentoDasRefeicoes {
            get {
                return ResourceManager.GetString("CancelamentoDasRefeicoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cancelamento de refeições.
        /// </summary>
        public static string CancelamentoRefeicao {
            get {
                return ResourceManager.GetString("CancelamentoRefeicao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cancelamento de refeições: Indique 1-Desativação , 5-Dias Anterio.
        /// </summary>
        public static string CancelamentoRefeicoes_NumDiasInvalido {
            get {
                return ResourceManager.GetString("CancelamentoRefeicoes_NumDiasInvalido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cancelamento de série refeições.
        /// </summary>
        public static string CancelamentoRefeicoesSerie {
            get {
                return ResourceManager.GetString("CancelamentoRefeicoesSerie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cancelar horário.
        /// </summary>
        public static string Cancelar_horario {
            get {
                return ResourceManager.GetString("Cancelar_horario", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cancelar encomendas Manuais Escolares.
        /// </summary>
        public static string CancelarEncomendasManuaisEscolares {
            get {
                return ResourceManager.GetString("CancelarEncomendasManuaisEscolares", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cancelar encomendas solares.
        /// </summary>
        public static string CancelarEncomendasolares {
            get {
                return ResourceManager.GetString("CancelarEncomendasolares", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cancelar Inscrição.
        /// </summary>
        public static string CancelarInscricao {
            get {
                return ResourceManager.GetString("CancelarInscricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cancelar mensagem.
        /// </summary>
        public static string CancelarMensagem {
            get {
                return ResourceManager.GetString("CancelarMensagem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cancelar pagamento.
        /// </summary>
        public static string CancelarPagamento {
            get {
                return ResourceManager.GetString("CancelarPagamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cancelar processo.
        /// </summary>
        public static string CancelarProcesso {
            get {
                return ResourceManager.GetString("CancelarProcesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cnabeiro Utilizador Inválido.
        /// </summary>
        public static string CanIDInvalido {
            get {
                return ResourceManager.GetString("CanIDInvalido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Capital Social.
        /// </summary>
        public static string CapitalSocial {
            get {
                return ResourceManager.GetString("CapitalSocial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Caps Lock Ativo.
        /// </summary>
        public static string Caps_Lock {
            get {
                return ResourceManager.GetString("Caps_Lock", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Código &lt;Card #&lt;.
        /// </summary>
        public static string Card_ {
            get {
                return ResourceManager.GetString("Card_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carreg.
        /// </summary>
        public static string Carreg {
            get {
                return ResourceManager.GetString("Carreg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carregamento.
        /// </summary>
        public static string Carregamento {
            get {
                return ResourceManager.GetString("Carregamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carregamento Automático.
        /// </summary>
        public static string CarregamentoAutomatico {
            get {
                return ResourceManager.GetString("CarregamentoAutomatico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carregamento Cancelado.
        /// </summary>
        public static string CarregamentoCancelado {
            get {
                return ResourceManager.GetString("CarregamentoCancelado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carregamento de Conta.
        /// </summary>
        public static string CarregamentoConta {
            get {
                return ResourceManager.GetString("CarregamentoConta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carregamento de Conta Subsidiada.
        /// </summary>
        public static string CarregamentoCSubsidiada {
            get {
                return ResourceManager.GetString("CarregamentoCSubsidiada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carregamento disponibilizado com recuperação de rede.
        /// </summary>
        public static string CarregamentoDisponibilizadoComRecuperacaoRede {
            get {
                return ResourceManager.GetString("CarregamentoDisponibilizadoComRecuperacaoRede", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carregamento efetuado.
        /// </summary>
        public static string CarregamentoEfectuado {
            get {
                return ResourceManager.GetString("CarregamentoEfectuado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carregamento MB.
        /// </summary>
        public static string CarregamentoMB {
            get {
                return ResourceManager.GetString("CarregamentoMB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carregamento Mínimo.
        /// </summary>
        public static string CarregamentoMinimo {
            get {
                return ResourceManager.GetString("CarregamentoMinimo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carregamento Mínimo TPA.
        /// </summary>
        public static string CarregamentoMinimoTPA {
            get {
                return ResourceManager.GetString("CarregamentoMinimoTPA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carregamento Multibanco.
        /// </summary>
        public static string CarregamentoMultibanco {
            get {
                return ResourceManager.GetString("CarregamentoMultibanco", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carregamento Offline.
        /// </summary>
        public static string CarregamentoOffline {
            get {
                return ResourceManager.GetString("CarregamentoOffline", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carregamentos.
        /// </summary>
        public static string Carregamentos {
            get {
                return ResourceManager.GetString("Carregamentos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carregamentos Automáticos.
        /// </summary>
        public static string CarregamentosAutomaticos {
            get {
                return ResourceManager.GetString("CarregamentosAutomaticos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carregamentos MB.
        /// </summary>
        public static string CarregamentosMB {
            get {
                return ResourceManager.GetString("CarregamentosMB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carregamentos Multibanco.
        /// </summary>
        public static string CarregamentosMultibanco {
            get {
                return ResourceManager.GetString("CarregamentosMultibanco", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carregamento Social.
        /// </summary>
        public static string CarregamentoSocial {
            get {
                return ResourceManager.GetString("CarregamentoSocial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carregamentos por Funcionário-Resumo.
        /// </summary>
        public static string CarregamentosporFuncionárioResumo {
            get {
                return ResourceManager.GetString("CarregamentosporFuncionárioResumo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Escolha o Local de Carregamento.
        /// </summary>
        public static string Carregar_morada {
            get {
                return ResourceManager.GetString("Carregar_morada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carregar tubos no sistema.
        /// </summary>
        public static string Carregar_tubos {
            get {
                return ResourceManager.GetString("Carregar_tubos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carregar tubos de moedas.
        /// </summary>
        public static string Carregar_tubos_de_moedas {
            get {
                return ResourceManager.GetString("Carregar_tubos_de_moedas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carregar Conta.
        /// </summary>
        public static string CarregarConta {
            get {
                return ResourceManager.GetString("CarregarConta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carregar Conta Utilizador.
        /// </summary>
        public static string CarregarContaUtilizador {
            get {
                return ResourceManager.GetString("CarregarContaUtilizador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carregamento efetuado.
        /// </summary>
        public static string CarregementoEfectuado {
            get {
                return ResourceManager.GetString("CarregementoEfectuado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carta.
        /// </summary>
        public static string Carta {
            get {
                return ResourceManager.GetString("Carta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carta &lt;ano&gt;.
        /// </summary>
        public static string CartaAno {
            get {
                return ResourceManager.GetString("CartaAno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carta não definida para o ano &lt;ano&gt;.
        /// </summary>
        public static string CartaNaoDefinidaParaOAno {
            get {
                return ResourceManager.GetString("CartaNaoDefinidaParaOAno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartão.
        /// </summary>
        public static string Cartao {
            get {
                return ResourceManager.GetString("Cartao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartão desconhecido.
        /// </summary>
        public static string Cartao_desconhecido {
            get {
                return ResourceManager.GetString("Cartao_desconhecido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O numero do cartão não pode ter mais de 14 dígitos.
        /// </summary>
        public static string Cartao_numero_max {
            get {
                return ResourceManager.GetString("Cartao_numero_max", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Pedido de cartão.
        /// </summary>
        public static string Cartao_pedido {
            get {
                return ResourceManager.GetString("Cartao_pedido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Nenhum cartão foi carregado.
        /// </summary>
        public static string Cartao_pedido1 {
            get {
                return ResourceManager.GetString("Cartao_pedido1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartão sem validade.
        /// </summary>
        public static string Cartao_sem_validade {
            get {
                return ResourceManager.GetString("Cartao_sem_validade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartão a Bloquear.
        /// </summary>
        public static string CartaoBloquear {
            get {
                return ResourceManager.GetString("CartaoBloquear", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartão de cidadão.
        /// </summary>
        public static string CartaoCidadao {
            get {
                return ResourceManager.GetString("CartaoCidadao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartão com validade expirada.
        /// </summary>
        public static string CartaoComValidadeExpirada {
            get {
                return ResourceManager.GetString("CartaoComValidadeExpirada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cobrança de utilizações do cartão em substituição.
        /// </summary>
        public static string CartaoDeSubstituicaoCobraUtilizacao {
            get {
                return ResourceManager.GetString("CartaoDeSubstituicaoCobraUtilizacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cobrança ou não, de utilizações do cartão associado à compra de produto.
        /// </summary>
        public static string CartaoDeSubstituicaoCobraUtilizacaoDescricao {
            get {
                return ResourceManager.GetString("CartaoDeSubstituicaoCobraUtilizacaoDescricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Produto de substituição de cartão.
        /// </summary>
        public static string CartaoDeSubstituicaoProduto {
            get {
                return ResourceManager.GetString("CartaoDeSubstituicaoProduto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Produto para ser usado na associação de cartão a ser substituído, que está com problemas. O item é gratuito e apenas veicula o cartão..
        /// </summary>
        public static string CartaoDeSubstituicaoProdutoDescricao {
            get {
                return ResourceManager.GetString("CartaoDeSubstituicaoProdutoDescricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartão devolvido.
        /// </summary>
        public static string CartaoDevolvido {
            get {
                return ResourceManager.GetString("CartaoDevolvido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartão encontrado.
        /// </summary>
        public static string CartaoEncontrado {
            get {
                return ResourceManager.GetString("CartaoEncontrado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartão já atribuído - cancela operação..
        /// </summary>
        public static string CartaoJaAtribuido {
            get {
                return ResourceManager.GetString("CartaoJaAtribuido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Número de cartão já existente.
        /// </summary>
        public static string CartaoJaExisteNumero {
            get {
                return ResourceManager.GetString("CartaoJaExisteNumero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartão Magnético.
        /// </summary>
        public static string CartaoMagnetico {
            get {
                return ResourceManager.GetString("CartaoMagnetico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O Cartão não existe quando indentificado por normal, cartão de substituição, magnético ou MB WAY.
        /// </summary>
        public static string CartaoNaoExiste {
            get {
                return ResourceManager.GetString("CartaoNaoExiste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Número de cartão inválido.
        /// </summary>
        public static string CartaoNumeroInvalido {
            get {
                return ResourceManager.GetString("CartaoNumeroInvalido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Pedido de cartão.
        /// </summary>
        public static string CartaoPedido {
            get {
                return ResourceManager.GetString("CartaoPedido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Abrir Contacto Utilizador.
        /// </summary>
        public static string CartaoRF {
            get {
                return ResourceManager.GetString("CartaoRF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartão sem utilizador atribuído.
        /// </summary>
        public static string CartaoSemUtilizadorAtribuido {
            get {
                return ResourceManager.GetString("CartaoSemUtilizadorAtribuido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartão de Substituição.
        /// </summary>
        public static string CartaoSubstituicao {
            get {
                return ResourceManager.GetString("CartaoSubstituicao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartão de Substituição Atribuido.
        /// </summary>
        public static string CartaoSubstituicaoAtribuido {
            get {
                return ResourceManager.GetString("CartaoSubstituicaoAtribuido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartão substituído.
        /// </summary>
        public static string CartaoSubstiuido {
            get {
                return ResourceManager.GetString("CartaoSubstiuido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Tronca a Conta do Utilizador..
        /// </summary>
        public static string CartaoTrocaSessao {
            get {
                return ResourceManager.GetString("CartaoTrocaSessao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Leva à identificação do utilizador associado ao cartão passado.
        /// </summary>
        public static string CartaoTrocaSessaoDesc {
            get {
                return ResourceManager.GetString("CartaoTrocaSessaoDesc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Validade expirada.
        /// </summary>
        public static string CartaoValidadeExpirada {
            get {
                return ResourceManager.GetString("CartaoValidadeExpirada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carta para ano.
        /// </summary>
        public static string CartaParaAno {
            get {
                return ResourceManager.GetString("CartaParaAno", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartas para anos.
        /// </summary>
        public static string CartaParaAnos {
            get {
                return ResourceManager.GetString("CartaParaAnos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carta para documentos em aberto.
        /// </summary>
        public static string CartaparaDocumentosemAberto {
            get {
                return ResourceManager.GetString("CartaparaDocumentosemAberto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartas.
        /// </summary>
        public static string Cartas {
            get {
                return ResourceManager.GetString("Cartas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartas para anos.
        /// </summary>
        public static string CartasParaAnos {
            get {
                return ResourceManager.GetString("CartasParaAnos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartões.
        /// </summary>
        public static string Cartoes {
            get {
                return ResourceManager.GetString("Cartoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartões.
        /// </summary>
        public static string Cartões {
            get {
                return ResourceManager.GetString("Cartões", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartões SIBS.
        /// </summary>
        public static string Cartoes_sibs {
            get {
                return ResourceManager.GetString("Cartoes_sibs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartões alterados com êxito ....
        /// </summary>
        public static string CartoesAlteradosExito_ {
            get {
                return ResourceManager.GetString("CartoesAlteradosExito_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartões a atribuir.
        /// </summary>
        public static string CartoesAtribuir {
            get {
                return ResourceManager.GetString("CartoesAtribuir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartões com erros.
        /// </summary>
        public static string CartoesComErros {
            get {
                return ResourceManager.GetString("CartoesComErros", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartões desbloqueados ....
        /// </summary>
        public static string CartoesDesbloqueados_ {
            get {
                return ResourceManager.GetString("CartoesDesbloqueados_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartões existentes.
        /// </summary>
        public static string CartoesExistentes {
            get {
                return ResourceManager.GetString("CartoesExistentes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartões ficam disponíveis para atribuir a outros utilizadores.
        /// </summary>
        public static string CartoesFicamDisponiveisAtribuirOutrosUtilizadores {
            get {
                return ResourceManager.GetString("CartoesFicamDisponiveisAtribuirOutrosUtilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartões livres.
        /// </summary>
        public static string CartoesLivres {
            get {
                return ResourceManager.GetString("CartoesLivres", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartões livres.
        /// </summary>
        public static string Cartõeslivres {
            get {
                return ResourceManager.GetString("Cartõeslivres", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartões não alterados ....
        /// </summary>
        public static string CartoesNaoAlterados {
            get {
                return ResourceManager.GetString("CartoesNaoAlterados", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartões pedidos.
        /// </summary>
        public static string CartoesPedidos {
            get {
                return ResourceManager.GetString("CartoesPedidos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartões RF.
        /// </summary>
        public static string CartoesRF {
            get {
                return ResourceManager.GetString("CartoesRF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartões de subsituição atribuídos.
        /// </summary>
        public static string CartoesSubstituicaoAtribuidos {
            get {
                return ResourceManager.GetString("CartoesSubstituicaoAtribuidos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartões subsituição atribuídos.
        /// </summary>
        public static string Cartõessubstituiçãoatribuídos {
            get {
                return ResourceManager.GetString("Cartõessubstituiçãoatribuídos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartões de substituição livres.
        /// </summary>
        public static string CartoesSubstituicaoLivres {
            get {
                return ResourceManager.GetString("CartoesSubstituicaoLivres", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartões de utilizadores passam a bloqueados ....
        /// </summary>
        public static string CartoesUtilizadoresPassamBloqueados_ {
            get {
                return ResourceManager.GetString("CartoesUtilizadoresPassamBloqueados_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cartões de utilizadores passam a inativos ....
        /// </summary>
        public static string CartoesUtilizadoresPassamInativos_ {
            get {
                return ResourceManager.GetString("CartoesUtilizadoresPassamInativos_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Validade dos Cartões.
        /// </summary>
        public static string CartoesValidade {
            get {
                return ResourceManager.GetString("CartoesValidade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Casas Decimais ....
        /// </summary>
        public static string CasasDecimais_ {
            get {
                return ResourceManager.GetString("CasasDecimais_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Caso exista algum erro na criação do pin, será usado o pin por defeito..
        /// </summary>
        public static string CasoExistaAlgumErroCriacaoPIN_SeraUsadoPINDefeito {
            get {
                return ResourceManager.GetString("CasoExistaAlgumErroCriacaoPIN_SeraUsadoPINDefeito", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Categoria.
        /// </summary>
        public static string Categoria {
            get {
                return ResourceManager.GetString("Categoria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Caução.
        /// </summary>
        public static string Caucao {
            get {
                return ResourceManager.GetString("Caucao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Caução efetuada com sucesso.
        /// </summary>
        public static string CaucaoEfetuadaComSucesso {
            get {
                return ResourceManager.GetString("CaucaoEfetuadaComSucesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Caução efetuada e faturada com sucesso.
        /// </summary>
        public static string CaucaoFaturaComSucesso {
            get {
                return ResourceManager.GetString("CaucaoFaturaComSucesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Caução selecionada: o valor da caução será descontado na compra dos produtos que adicionar ao carrinho....
        /// </summary>
        public static string CaucaoSelecionadaOValorDaCaucaoSeráDescontadoNaCompraDosProdutosQueAdicionarAoCarrinho {
            get {
                return ResourceManager.GetString("CaucaoSelecionadaOValorDaCaucaoSeráDescontadoNaCompraDosProdutosQueAdicionarAoCarrinho", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Caucoes.
        /// </summary>
        public static string Caucoes {
            get {
                return ResourceManager.GetString("Caucoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Centro de Custo.
        /// </summary>
        public static string CCusto {
            get {
                return ResourceManager.GetString("CCusto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Centro de Custo.
        /// </summary>
        public static string CentroCusto {
            get {
                return ResourceManager.GetString("CentroCusto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Centro de Custo por Lavandaria.
        /// </summary>
        public static string CentroCustoPorLavandaria {
            get {
                return ResourceManager.GetString("CentroCustoPorLavandaria", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante Centro de Custo por Posto.
        /// </summary>
        public static string CentroCustoPorPosto {
            get {
                return ResourceManager.GetString("CentroCustoPorPosto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Centros de Custo para os Produtos.
        /// </summary>
        public static string CentroCustoProdutos {
            get {
                return ResourceManager.GetString("CentroCustoProdutos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Centros de Custo.
        /// </summary>
        public static string CentroCustos {
            get {
                return ResourceManager.GetString("CentroCustos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Centro de Custo dos Utilizadores.
        /// </summary>
        public static string CentroCustoUtilizadores {
            get {
                return ResourceManager.GetString("CentroCustoUtilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Centros de Custo.
        /// </summary>
        public static string CentrosCusto {
            get {
                return ResourceManager.GetString("CentrosCusto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Centros de Custo dos Produtos.
        /// </summary>
        public static string CentrosCustosProdutos {
            get {
                return ResourceManager.GetString("CentrosCustosProdutos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Centros de Custo dos Utilizadores.
        /// </summary>
        public static string CentrosCustosUtilizadores {
            get {
                return ResourceManager.GetString("CentrosCustosUtilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carrinho de Compras.
        /// </summary>
        public static string Cestodecompras {
            get {
                return ResourceManager.GetString("Cestodecompras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carrinho Detalhe.
        /// </summary>
        public static string CestodecomprasDetalhe {
            get {
                return ResourceManager.GetString("CestodecomprasDetalhe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Carrinho Resumo.
        /// </summary>
        public static string CestodecomprasResumo {
            get {
                return ResourceManager.GetString("CestodecomprasResumo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cesto de Pedidos.
        /// </summary>
        public static string CestoPedidos {
            get {
                return ResourceManager.GetString("CestoPedidos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Chamada Acompanhada.
        /// </summary>
        public static string Chamada_Acompanhada {
            get {
                return ResourceManager.GetString("Chamada_Acompanhada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Chamada em modo visualização.
        /// </summary>
        public static string Chamada_em_modo_Visualizacao {
            get {
                return ResourceManager.GetString("Chamada_em_modo_Visualizacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a As chamadas feitas no CMD passam a aparecer e não há execução das ações correspondentes..
        /// </summary>
        public static string Chamada_em_modo_VisualizacaoDescricao {
            get {
                return ResourceManager.GetString("Chamada_em_modo_VisualizacaoDescricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Chamar.
        /// </summary>
        public static string Chamar {
            get {
                return ResourceManager.GetString("Chamar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Chama todos os acompanhados automaticamente.
        /// </summary>
        public static string ChamaTodosAcompanhadosAutomaticamente {
            get {
                return ResourceManager.GetString("ChamaTodosAcompanhadosAutomaticamente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Chave.
        /// </summary>
        public static string Chave {
            get {
                return ResourceManager.GetString("Chave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Chave de utilizaçao inválida.
        /// </summary>
        public static string Chave_de_utilizaçao_inválida {
            get {
                return ResourceManager.GetString("Chave_de_utilizaçao_inválida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Chave de utilizaçao inválida.
        /// </summary>
        public static string Chave_de_utilizaçao_inválida1 {
            get {
                return ResourceManager.GetString("Chave_de_utilizaçao_inválida1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Chave principal entidade externa.
        /// </summary>
        public static string Chave_ExternalID {
            get {
                return ResourceManager.GetString("Chave_ExternalID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Chave.
        /// </summary>
        public static string Chave1 {
            get {
                return ResourceManager.GetString("Chave1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Chave de ativação.
        /// </summary>
        public static string ChaveActivacao {
            get {
                return ResourceManager.GetString("ChaveActivacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Chave de activação errada.
        /// </summary>
        public static string ChaveActivacaoErrada {
            get {
                return ResourceManager.GetString("ChaveActivacaoErrada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Chave de Atualização.
        /// </summary>
        public static string ChaveActualizacao {
            get {
                return ResourceManager.GetString("ChaveActualizacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Chave inválida.
        /// </summary>
        public static string ChaveInvalida {
            get {
                return ResourceManager.GetString("ChaveInvalida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Chave pedido.
        /// </summary>
        public static string ChavePedido {
            get {
                return ResourceManager.GetString("ChavePedido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Chave do pedido de ativação.
        /// </summary>
        public static string ChavePedidoActivacao {
            get {
                return ResourceManager.GetString("ChavePedidoActivacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Chaves.
        /// </summary>
        public static string Chaves {
            get {
                return ResourceManager.GetString("Chaves", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Chave de utilização.
        /// </summary>
        public static string ChaveUtilizacao {
            get {
                return ResourceManager.GetString("ChaveUtilizacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Chave de utilizaçao inválida.
        /// </summary>
        public static string ChaveUtilizacaoInvalida {
            get {
                return ResourceManager.GetString("ChaveUtilizacaoInvalida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cheque.
        /// </summary>
        public static string Cheque {
            get {
                return ResourceManager.GetString("Cheque", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cheques.
        /// </summary>
        public static string Cheques {
            get {
                return ResourceManager.GetString("Cheques", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Chuveiro.
        /// </summary>
        public static string Chuveiro {
            get {
                return ResourceManager.GetString("Chuveiro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Chuveiro já activado.
        /// </summary>
        public static string ChuveiroActivado {
            get {
                return ResourceManager.GetString("ChuveiroActivado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ativar.
        /// </summary>
        public static string ChuveiroActivar {
            get {
                return ResourceManager.GetString("ChuveiroActivar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Activar Chuveiro.
        /// </summary>
        public static string ChuveiroActivarChuveiro {
            get {
                return ResourceManager.GetString("ChuveiroActivarChuveiro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cancelar.
        /// </summary>
        public static string ChuveiroCancelar {
            get {
                return ResourceManager.GetString("ChuveiroCancelar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Utilizador não autorizado.
        /// </summary>
        public static string ChuveiroCartaoInvalido {
            get {
                return ResourceManager.GetString("ChuveiroCartaoInvalido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a OK.
        /// </summary>
        public static string ChuveiroConfirmar {
            get {
                return ResourceManager.GetString("ChuveiroConfirmar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Consultar.
        /// </summary>
        public static string ChuveiroConsultar {
            get {
                return ResourceManager.GetString("ChuveiroConsultar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O custo do chuveiro é de.
        /// </summary>
        public static string ChuveiroCusto {
            get {
                return ResourceManager.GetString("ChuveiroCusto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Insira PIN.
        /// </summary>
        public static string ChuveiroInsiraPIN {
            get {
                return ResourceManager.GetString("ChuveiroInsiraPIN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Menu Anterior.
        /// </summary>
        public static string ChuveiroMenuAnterior {
            get {
                return ResourceManager.GetString("ChuveiroMenuAnterior", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a OK.
        /// </summary>
        public static string ChuveiroOK {
            get {
                return ResourceManager.GetString("ChuveiroOK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a PIN inválido.
        /// </summary>
        public static string ChuveiroPINInvalido {
            get {
                return ResourceManager.GetString("ChuveiroPINInvalido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Chuveiros.
        /// </summary>
        public static string Chuveiros {
            get {
                return ResourceManager.GetString("Chuveiros", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Saldo de Chuveiro.
        /// </summary>
        public static string ChuveiroSaldo {
            get {
                return ResourceManager.GetString("ChuveiroSaldo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O saldo actual é de.
        /// </summary>
        public static string ChuveiroSaldoActual {
            get {
                return ResourceManager.GetString("ChuveiroSaldoActual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Saldo Insuficiente.
        /// </summary>
        public static string ChuveiroSaldoInsuficiente {
            get {
                return ResourceManager.GetString("ChuveiroSaldoInsuficiente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não existe chuveiro activo.
        /// </summary>
        public static string ChuveiroSemChuveiroActivo {
            get {
                return ResourceManager.GetString("ChuveiroSemChuveiroActivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Não existe chuveiros disponíveis.
        /// </summary>
        public static string ChuveiroSemChuveiroDisponivel {
            get {
                return ResourceManager.GetString("ChuveiroSemChuveiroDisponivel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ver Saldo.
        /// </summary>
        public static string ChuveiroVerSaldo {
            get {
                return ResourceManager.GetString("ChuveiroVerSaldo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ciclo.
        /// </summary>
        public static string Ciclo {
            get {
                return ResourceManager.GetString("Ciclo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ciclo/Estabelecimento.
        /// </summary>
        public static string Ciclo_Establecimento {
            get {
                return ResourceManager.GetString("Ciclo_Establecimento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Ciclos.
        /// </summary>
        public static string Ciclos {
            get {
                return ResourceManager.GetString("Ciclos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cidade.
        /// </summary>
        public static string Cidade {
            get {
                return ResourceManager.GetString("Cidade", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Classe.
        /// </summary>
        public static string Classe {
            get {
                return ResourceManager.GetString("Classe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Classes.
        /// </summary>
        public static string Classes {
            get {
                return ResourceManager.GetString("Classes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Classes de utilizador.
        /// </summary>
        public static string ClassesUtilizador {
            get {
                return ResourceManager.GetString("ClassesUtilizador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Classificação.
        /// </summary>
        public static string Classificacao {
            get {
                return ResourceManager.GetString("Classificacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cliente.
        /// </summary>
        public static string Cliente {
            get {
                return ResourceManager.GetString("Cliente", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cliente público.
        /// </summary>
        public static string Cliente_publico {
            get {
                return ResourceManager.GetString("Cliente_publico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cliente Inválido.
        /// </summary>
        public static string ClienteInvalido {
            get {
                return ResourceManager.GetString("ClienteInvalido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O cliente público não foi devidamente configurado. Contacte a prestadora de serviços.
        /// </summary>
        public static string ClientePublicoNaoConfigurado {
            get {
                return ResourceManager.GetString("ClientePublicoNaoConfigurado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Clientes.
        /// </summary>
        public static string Clientes {
            get {
                return ResourceManager.GetString("Clientes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Clientes Com Dividas.
        /// </summary>
        public static string ClientesComDividas {
            get {
                return ResourceManager.GetString("ClientesComDividas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Cliente Seguinte.
        /// </summary>
        public static string ClienteSeguinte {
            get {
                return ResourceManager.GetString("ClienteSeguinte", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Clientes Inactivos.
        /// </summary>
        public static string ClientesInactivos {
            get {
                return ResourceManager.GetString("ClientesInactivos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Utilizações do cartão de substituição serão cobradas como cartão normal.
        /// </summary>
        public static string CobraUtilizacaoDeCartaoSubstituicao {
            get {
                return ResourceManager.GetString("CobraUtilizacaoDeCartaoSubstituicao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Código.
        /// </summary>
        public static string Codigo {
            get {
                return ResourceManager.GetString("Codigo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Código.
        /// </summary>
        public static string Código {
            get {
                return ResourceManager.GetString("Código", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Código do Banco.
        /// </summary>
        public static string Codigo_Banco {
            get {
                return ResourceManager.GetString("Codigo_Banco", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Codigo de barras.
        /// </summary>
        public static string Codigo_de_barras {
            get {
                return ResourceManager.GetString("Codigo_de_barras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Codigo entidade credora.
        /// </summary>
        public static string Codigo_entidade_credora {
            get {
                return ResourceManager.GetString("Codigo_entidade_credora", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Código do Agrupamento.
        /// </summary>
        public static string CodigoAgrupamento {
            get {
                return ResourceManager.GetString("CodigoAgrupamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Código de Barras 1.
        /// </summary>
        public static string CodigoBarras1 {
            get {
                return ResourceManager.GetString("CodigoBarras1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Código de Barras 2.
        /// </summary>
        public static string CodigoBarras2 {
            get {
                return ResourceManager.GetString("CodigoBarras2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Código de Empresa.
        /// </summary>
        public static string CodigoEmpresa {
            get {
                return ResourceManager.GetString("CodigoEmpresa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Código Escola:.
        /// </summary>
        public static string CodigoEscolar_ {
            get {
                return ResourceManager.GetString("CodigoEscolar_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Código Postal.
        /// </summary>
        public static string CodigoPostal {
            get {
                return ResourceManager.GetString("CodigoPostal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Códigos.
        /// </summary>
        public static string Codigos {
            get {
                return ResourceManager.GetString("Codigos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Códigos ASCII separados por vírgulas que definem o footer.
        /// </summary>
        public static string Codigos_ASCII_separados_por_virgulas_que_definem_o_footer {
            get {
                return ResourceManager.GetString("Codigos_ASCII_separados_por_virgulas_que_definem_o_footer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Códigos ASCII separados por vírgulas que definem o header.
        /// </summary>
        public static string Codigos_ASCII_separados_por_virgulas_que_definem_o_header {
            get {
                return ResourceManager.GetString("Codigos_ASCII_separados_por_virgulas_que_definem_o_header", resourceCulture);
            }
        }
    }
}
