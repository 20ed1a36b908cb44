namespace QuabeLor.Strings
{
    public partial class MioResources {
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imagens.
        /// </summary>
        public static string Imagens {
            get {
                // Every accessor in this class follows the same pattern. Each one looks the text
                // up on every read and caches nothing here, so a change of culture shows up on the
                // next access. When resourceCulture is null, ResourceManager.GetString uses the
                // current UI culture and falls back to the neutral resources. If a key is missing
                // from every culture, it returns null rather than throwing, so callers can receive
                // null.
                return ResourceManager.GetString("Imagens", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imagens GIF.
        /// </summary>
        public static string ImagensGIF {
            get {
                // The key string must match the resource name exactly, including case. Renaming
                // the property alone leaves the lookup on the old key.
                return ResourceManager.GetString("ImagensGIF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imagens JPG.
        /// </summary>
        public static string ImagensJPG {
            get {
                return ResourceManager.GetString("ImagensJPG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imagens para o portal.
        /// </summary>
        public static string ImagensPortal {
            get {
                return ResourceManager.GetString("ImagensPortal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imagens de produtos.
        /// </summary>
        public static string ImagensProdutos {
            get {
                return ResourceManager.GetString("ImagensProdutos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação.
        /// </summary>
        public static string Importacao {
            get {
                // This key has no suffix and is distinct from the longer Importacao_* keys that
                // follow. Each one is looked up on its own, with no prefix matching.
                return ResourceManager.GetString("Importacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação automática.
        /// </summary>
        public static string Importacao_automatica {
            get {
                return ResourceManager.GetString("Importacao_automatica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação automática: tempo de pooling á pasta (minutos).
        /// </summary>
        public static string Importacao_automatica_tempo_de_pooling_minutos {
            get {
                // The text says the polling interval is in minutes. Any number shown next to this
                // label is read in minutes, not seconds.
                return ResourceManager.GetString("Importacao_automatica_tempo_de_pooling_minutos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação da escola digital .
        /// </summary>
        public static string Importacao_da_escola_digital_ {
            get {
                // The trailing underscore is part of the key. Dropping it from the string would
                // look up a different, likely absent resource and return null.
                return ResourceManager.GetString("Importacao_da_escola_digital_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação de.
        /// </summary>
        public static string Importacao_de {
            get {
                return ResourceManager.GetString("Importacao_de", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação de alunos.
        /// </summary>
        public static string Importacao_de_alunos {
            get {
                return ResourceManager.GetString("Importacao_de_alunos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação de cartões.
        /// </summary>
        public static string Importacao_de_cartoes {
            get {
                return ResourceManager.GetString("Importacao_de_cartoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação de cartões SIBS.
        /// </summary>
        public static string Importacao_de_cartoes_sibs {
            get {
                return ResourceManager.GetString("Importacao_de_cartoes_sibs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação de dados de utilizadores.
        /// </summary>
        public static string Importacao_de_dados_de_utilizadores {
            get {
                return ResourceManager.GetString("Importacao_de_dados_de_utilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação de fotos concluída.
        /// </summary>
        public static string Importacao_de_fotos_concluida {
            get {
                return ResourceManager.GetString("Importacao_de_fotos_concluida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação de horários DCS.
        /// </summary>
        public static string Importacao_de_horarios_dcs {
            get {
                return ResourceManager.GetString("Importacao_de_horarios_dcs", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação de horários THOR.
        /// </summary>
        public static string Importacao_de_horarios_thor {
            get {
                return ResourceManager.GetString("Importacao_de_horarios_thor", resourceCulture);
            }
        }

        /// <summary>
        /// This accessor has no summary, but its key follows the same rule: it must exist in the
        /// resources, or the getter yields null.
        /// </summary>
        public static string Importacao_de_notas_e_faltas {
            get {
                return ResourceManager.GetString("Importacao_de_notas_e_faltas", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação de produtos.
        /// </summary>
        public static string Importacao_de_produtos {
            get {
                return ResourceManager.GetString("Importacao_de_produtos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação de produdos concluída.
        /// </summary>
        public static string Importacao_de_produtos_concluida {
            get {
                // The summary text has a spelling slip, but only the key string matters for the
                // lookup. The displayed text comes from the resource file, not from this comment.
                return ResourceManager.GetString("Importacao_de_produtos_concluida", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação de saldos.
        /// </summary>
        public static string Importacao_de_saldos {
            get {
                return ResourceManager.GetString("Importacao_de_saldos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação de saldos concluida.
        /// </summary>
        public static string Importacao_de_saldos_concluida {
            get {
                return ResourceManager.GetString("Importacao_de_saldos_concluida", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação de Sige 2..
        /// </summary>
        public static string Importacao_de_sige_2 {
            get {
                // The text for this key ends with a full stop of its own, so callers that add
                // punctuation would show it twice.
                return ResourceManager.GetString("Importacao_de_sige_2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação de subsídios concluída.
        /// </summary>
        public static string Importacao_de_subsidios_concluida {
            get {
                return ResourceManager.GetString("Importacao_de_subsidios_concluida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação de turmas concluída.
        /// </summary>
        public static string Importacao_de_turmas_concluida {
            get {
                return ResourceManager.GetString("Importacao_de_turmas_concluida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação de utilizadores.
        /// </summary>
        public static string Importacao_de_utilizadores {
            get {
                return ResourceManager.GetString("Importacao_de_utilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação de utilizadores concluida.
        /// </summary>
        public static string Importacao_de_utilizadores_concluida {
            get {
                return ResourceManager.GetString("Importacao_de_utilizadores_concluida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação Tordelio.
        /// </summary>
        public static string Importacao_tordelio {
            get {
                return ResourceManager.GetString("Importacao_tordelio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação genérica.
        /// </summary>
        public static string Importacao_generica {
            get {
                return ResourceManager.GetString("Importacao_generica", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação de horários - GPUntis.
        /// </summary>
        public static string Importacao_horarios_GPUntis {
            get {
                return ResourceManager.GetString("Importacao_horarios_GPUntis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação JPM.
        /// </summary>
        public static string Importacao_JPM {
            get {
                return ResourceManager.GetString("Importacao_JPM", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação prodesis.
        /// </summary>
        public static string Importacao_prodesis {
            get {
                return ResourceManager.GetString("Importacao_prodesis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação realizada com sucesso.
        /// </summary>
        public static string Importacao_realizada_com_sucesso {
            get {
                return ResourceManager.GetString("Importacao_realizada_com_sucesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a A importação foi concluída, no entanto foram registados os seguintes erros ocorridos durante a importação:.
        /// </summary>
        public static string Importacao_realizada_mas_foram_detetados_erros {
            get {
                // The text ends with a colon. Callers are expected to append the list of errors
                // after it.
                return ResourceManager.GetString("Importacao_realizada_mas_foram_detetados_erros", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação recusada pelo utilizador..
        /// </summary>
        public static string Importacao_recusada_pelo_utilizador {
            get {
                return ResourceManager.GetString("Importacao_recusada_pelo_utilizador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Foi detetado Sige v2 sem a licença para Sige 3 necessária para a importação selecionada..
        /// </summary>
        public static string Importacao_Sige_V2 {
            get {
                // This message covers the case where Sige v2 is detected without the Sige 3
                // licence that the selected import needs. It is distinct from
                // Importacao_de_sige_2, which only names the import.
                return ResourceManager.GetString("Importacao_Sige_V2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação total.
        /// </summary>
        public static string Importacao_total {
            get {
                return ResourceManager.GetString("Importacao_total", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação concluída.
        /// </summary>
        public static string ImportacaoConcluida {
            get {
                return ResourceManager.GetString("ImportacaoConcluida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação de fotografias concluída.
        /// </summary>
        public static string ImportacaoFotografiasConcluida {
            get {
                return ResourceManager.GetString("ImportacaoFotografiasConcluida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação de fotografias de.
        /// </summary>
        public static string ImportacaoFotografiasDe {
            get {
                return ResourceManager.GetString("ImportacaoFotografiasDe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação de fotografias de produtos.
        /// </summary>
        public static string ImportacaoFotografiasDeProdutos {
            get {
                return ResourceManager.GetString("ImportacaoFotografiasDeProdutos", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação de fotografias de utilizadores.
        /// </summary>
        public static string ImportacaoFotografiasDeUtilizadores {
            get {
                return ResourceManager.GetString("ImportacaoFotografiasDeUtilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importação do pedido de cartões efectuada com sucesso.
        /// </summary>
        public static string ImportacaoPedidoCartoesEfectuadaSucesso {
            get {
                return ResourceManager.GetString("ImportacaoPedidoCartoesEfectuadaSucesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importações.
        /// </summary>
        public static string Importacoes {
            get {
                return ResourceManager.GetString("Importacoes", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar.
        /// </summary>
        public static string Importar {
            get {
                return ResourceManager.GetString("Importar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar alunos.
        /// </summary>
        public static string Importar_alunos {
            get {
                return ResourceManager.GetString("Importar_alunos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar alunos sem turma.
        /// </summary>
        public static string Importar_alunos_sem_turma {
            get {
                return ResourceManager.GetString("Importar_alunos_sem_turma", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar escalões.
        /// </summary>
        public static string Importar_escaloes {
            get {
                return ResourceManager.GetString("Importar_escaloes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar ficheiro.
        /// </summary>
        public static string Importar_ficheiro {
            get {
                return ResourceManager.GetString("Importar_ficheiro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar Tordelio.
        /// </summary>
        public static string Importar_tordelio {
            get {
                return ResourceManager.GetString("Importar_tordelio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar funcionários.
        /// </summary>
        public static string Importar_funcionarios {
            get {
                return ResourceManager.GetString("Importar_funcionarios", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar números de série.
        /// </summary>
        public static string Importar_numeros_de_serie {
            get {
                return ResourceManager.GetString("Importar_numeros_de_serie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar operadores.
        /// </summary>
        public static string Importar_operadores {
            get {
                return ResourceManager.GetString("Importar_operadores", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar páginas de produtos.
        /// </summary>
        public static string Importar_paginas_de_produtos {
            get {
                return ResourceManager.GetString("Importar_paginas_de_produtos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar produtos.
        /// </summary>
        public static string Importar_produtos {
            get {
                // Importar_produtos and Importar_produtos_ are separate keys that currently carry
                // the same text. Editing one resource leaves the other unchanged.
                return ResourceManager.GetString("Importar_produtos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar produtos.
        /// </summary>
        public static string Importar_produtos_ {
            get {
                // The trailing underscore keeps this key apart from Importar_produtos. Both must
                // stay in the resource file for either getter to return text.
                return ResourceManager.GetString("Importar_produtos_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar professores.
        /// </summary>
        public static string Importar_professores {
            get {
                return ResourceManager.GetString("Importar_professores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar saldos.
        /// </summary>
        public static string Importar_saldos {
            get {
                return ResourceManager.GetString("Importar_saldos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar utilizadores.
        /// </summary>
        public static string Importar_utilizadores {
            get {
                return ResourceManager.GetString("Importar_utilizadores", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar utilizadores sem cartão.
        /// </summary>
        public static string Importar_utilizadores_sem_cartao {
            get {
                return ResourceManager.GetString("Importar_utilizadores_sem_cartao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar visitantes.
        /// </summary>
        public static string Importar_visitantes {
            get {
                return ResourceManager.GetString("Importar_visitantes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar Agenda.
        /// </summary>
        public static string ImportarAgenda {
            get {
                return ResourceManager.GetString("ImportarAgenda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar/Exportar do terminal.
        /// </summary>
        public static string ImportarExportar_do_terminal {
            get {
                return ResourceManager.GetString("ImportarExportar_do_terminal", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar ficheiro.
        /// </summary>
        public static string ImportarFicheiro {
            get {
                // ImportarFicheiro and Importar_ficheiro are separate keys with the same text, and
                // each is looked up by its own name.
                return ResourceManager.GetString("ImportarFicheiro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar ficheiro pedido de cartões SIGE 3.
        /// </summary>
        public static string ImportarFicheiroPedidoCartoesSIGE3 {
            get {
                return ResourceManager.GetString("ImportarFicheiroPedidoCartoesSIGE3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar movimentos (estes só irão figurar nos detalhes de conta e nos fechos associados a um período escolar).
        /// </summary>
        public static string ImportarMovimentos {
            get {
                // The text limits imported movements to account details and to closings tied to a
                // school period. Changing the wording changes what users are told about where
                // those movements appear.
                return ResourceManager.GetString("ImportarMovimentos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar pedido.
        /// </summary>
        public static string ImportarPedido {
            get {
                return ResourceManager.GetString("ImportarPedido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar penalizações.
        /// </summary>
        public static string ImportarPenalizacoes {
            get {
                return ResourceManager.GetString("ImportarPenalizacoes", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar resposta.
        /// </summary>
        public static string ImportarResposta {
            get {
                return ResourceManager.GetString("ImportarResposta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar Se novo.
        /// </summary>
        public static string ImportarSeNovo {
            get {
                return ResourceManager.GetString("ImportarSeNovo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar Serial as decimal.
        /// </summary>
        public static string ImportarSerialAsDecimal {
            get {
                // The key and its text mix Portuguese with English words. The lookup depends only
                // on the exact key, not on the language of the text.
                return ResourceManager.GetString("ImportarSerialAsDecimal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar utilizador.
        /// </summary>
        public static string ImportaUtilizador {
            get {
                return ResourceManager.GetString("ImportaUtilizador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar utilizadores - Password.
        /// </summary>
        public static string ImportaUtilizadoresPass {
            get {
                // This is only a label for a password field. The value a user types is never held
                // by this class.
                return ResourceManager.GetString("ImportaUtilizadoresPass", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar utilizadores - Servidor.
        /// </summary>
        public static string ImportaUtilizadoresServer {
            get {
                return ResourceManager.GetString("ImportaUtilizadoresServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar utilizadores - Nome de utilizador.
        /// </summary>
        public static string ImportaUtilizadoresUser {
            get {
                return ResourceManager.GetString("ImportaUtilizadoresUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Importar Contas SELVIRIA.
        /// </summary>
        public static string ImportSELVIRIAAccounts {
            get {
                return ResourceManager.GetString("ImportSELVIRIAAccounts", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Chave de autenticação API.
        /// </summary>
        public static string ImportSELVIRIAAccountsApiKey {
            get {
                // This is a label for the API key field. The key itself is not stored in these
                // resources.
                return ResourceManager.GetString("ImportSELVIRIAAccountsApiKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a URL do serviço SELVIRIA.
        /// </summary>
        public static string ImportSELVIRIAAccountsUrl {
            get {
                return ResourceManager.GetString("ImportSELVIRIAAccountsUrl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Impossível abrir porta.
        /// </summary>
        public static string ImpossivelAbrirPorta_ {
            get {
                return ResourceManager.GetString("ImpossivelAbrirPorta_", resourceCulture);
            }
        }

        /// <summary>
        /// This accessor has no summary. A missing resource entry would make it return null.
        /// </summary>
        public static string ImpossivelAlterarNif {
            get {
                return ResourceManager.GetString("ImpossivelAlterarNif", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Impossível associar alias.
        /// </summary>
        public static string ImpossivelAssociarAlias {
            get {
                return ResourceManager.GetString("ImpossivelAssociarAlias", resourceCulture);
            }
        }

        public static string ImpossivelAssociarCartao_ {
            // The trailing underscore is part of the key, as in ImpossivelAbrirPorta_ above.
            get {
                return ResourceManager.GetString("ImpossivelAssociarCartao_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Impossível comunicar com o IP especificado.
        /// </summary>
        public static string ImpossivelComunicarIPEspecificado {
            get {
                return ResourceManager.GetString("ImpossivelComunicarIPEspecificado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Impossível detectar impressora.
        /// </summary>
        public static string ImpossivelDetectarImpressora {
            get {
                return ResourceManager.GetString("ImpossivelDetectarImpressora", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Impossível iniciar o serviço de hardware.
        /// </summary>
        public static string ImpossivelIniciarServicoHardware {
            get {
                return ResourceManager.GetString("ImpossivelIniciarServicoHardware", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Impossível inserir imagem.
        /// </summary>
        public static string ImpossivelInserirImagem_ {
            get {
                return ResourceManager.GetString("ImpossivelInserirImagem_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Impossível ligar ao servidor da base de dados.
        /// </summary>
        public static string ImpossivelLigarServidorBD {
            get {
                return ResourceManager.GetString("ImpossivelLigarServidorBD", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Impossível mudar o saldo em conta(s) do(s) tipo(s):.
        /// </summary>
        public static string ImpossivelMudarSaldoContasTipo {
            get {
                // The text ends with a colon. Callers append the list of account types after it.
                return ResourceManager.GetString("ImpossivelMudarSaldoContasTipo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Impressão.
        /// </summary>
        public static string Impressao {
            get {
                return ResourceManager.GetString("Impressao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Impressão já registada..
        /// </summary>
        public static string Impressao_ja_registada {
            get {
                return ResourceManager.GetString("Impressao_ja_registada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Impressão em série.
        /// </summary>
        public static string ImpressaoEmSerie {
            get {
                return ResourceManager.GetString("ImpressaoEmSerie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Impresso em.
        /// </summary>
        public static string ImpressoEm {
            get {
                return ResourceManager.GetString("ImpressoEm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Impressora.
        /// </summary>
        public static string Impressora {
            get {
                return ResourceManager.GetString("Impressora", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Impressora fora de serviço.
        /// </summary>
        public static string Impressora_fora_de_servico {
            get {
                return ResourceManager.GetString("Impressora_fora_de_servico", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Documento.
        /// </summary>
        public static string ImpressoraDocumento {
            get {
                // ImpressoraDocumento and ImpressoraParaDocumento are different keys that
                // currently share the text "Documento".
                return ResourceManager.GetString("ImpressoraDocumento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Documento/Impressora.
        /// </summary>
        public static string ImpressoraDocumentoImpressora {
            get {
                return ResourceManager.GetString("ImpressoraDocumentoImpressora", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Documento.
        /// </summary>
        public static string ImpressoraParaDocumento {
            get {
                return ResourceManager.GetString("ImpressoraParaDocumento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Impressora.
        /// </summary>
        public static string ImpressoraProduto {
            get {
                // This key shares the text "Impressora" with the Impressora key but is looked up
                // separately.
                return ResourceManager.GetString("ImpressoraProduto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Impressoras.
        /// </summary>
        public static string Impressoras {
            get {
                return ResourceManager.GetString("Impressoras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Selecionar este documento, desmarcar e selecionar todos os outros.
        /// </summary>
        public static string ImpressorasParaDocumento {
            get {
                // The text describes a select-this-one, deselect-the-rest action even though the
                // key name suggests printers for a document. Go by the text when placing it in the
                // interface.
                return ResourceManager.GetString("ImpressorasParaDocumento", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprime dias.
        /// </summary>
        public static string Imprime_dias {
            get {
                return ResourceManager.GetString("Imprime_dias", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprime os dias das refeições nos documentos.
        /// </summary>
        public static string Imprime_os_dias_das_refeicoes_nos_documentos {
            get {
                return ResourceManager.GetString("Imprime_os_dias_das_refeicoes_nos_documentos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprime pré-venda.
        /// </summary>
        public static string Imprime_pre_venda {
            get {
                return ResourceManager.GetString("Imprime_pre_venda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprime talão de acesso.
        /// </summary>
        public static string Imprime_talao_de_acesso {
            get {
                return ResourceManager.GetString("Imprime_talao_de_acesso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprime talão de refeições em venda exclusiva.
        /// </summary>
        public static string Imprime_talao_de_refeicoes_em_venda_exclusiva {
            get {
                return ResourceManager.GetString("Imprime_talao_de_refeicoes_em_venda_exclusiva", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprime utilizador.
        /// </summary>
        public static string Imprime_utilizador {
            get {
                return ResourceManager.GetString("Imprime_utilizador", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprime valor por modos de pagamentos.
        /// </summary>
        public static string Imprime_valor_por_modos_de_pagamentos {
            get {
                return ResourceManager.GetString("Imprime_valor_por_modos_de_pagamentos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprime classe do utilizador na impressão de senha.
        /// </summary>
        public static string ImprimeClasseUtilizadorNaImpressaoSenha {
            get {
                return ResourceManager.GetString("ImprimeClasseUtilizadorNaImpressaoSenha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprime código de barras.
        /// </summary>
        public static string ImprimeCodigoBarras {
            get {
                return ResourceManager.GetString("ImprimeCodigoBarras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a ImprimeDocumento.
        /// </summary>
        public static string ImprimeDocumento {
            get {
                return ResourceManager.GetString("ImprimeDocumento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprime escalão do utilizador na impressão de senha.
        /// </summary>
        public static string ImprimeEscalaoUtilizadorNaImpressaoSenha {
            get {
                return ResourceManager.GetString("ImprimeEscalaoUtilizadorNaImpressaoSenha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprime logotipo.
        /// </summary>
        public static string ImprimeLogotipo {
            get {
                return ResourceManager.GetString("ImprimeLogotipo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprime nome.
        /// </summary>
        public static string ImprimeNome {
            get {
                return ResourceManager.GetString("ImprimeNome", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprime nome do produto na impressão de senha.
        /// </summary>
        public static string ImprimeNomeProdutoNaImpressaoSenha {
            get {
                return ResourceManager.GetString("ImprimeNomeProdutoNaImpressaoSenha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprime período de refeição na impressão de senha.
        /// </summary>
        public static string ImprimePeriodoRefeicaoNaImpressaoSenha {
            get {
                return ResourceManager.GetString("ImprimePeriodoRefeicaoNaImpressaoSenha", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprime recibo da venda em dinheiro.
        /// </summary>
        public static string ImprimeReciboVendaDinheiro {
            get {
                return ResourceManager.GetString("ImprimeReciboVendaDinheiro", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprime refeitório na impressão de senha.
        /// </summary>
        public static string ImprimeRefeitorioImpressaoSenha {
            get {
                return ResourceManager.GetString("ImprimeRefeitorioImpressaoSenha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprime saldo.
        /// </summary>
        public static string ImprimeSaldo {
            get {
                return ResourceManager.GetString("ImprimeSaldo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprime senha para marcação de refeições.
        /// </summary>
        public static string ImprimeSenhaParaMarcacaoRefeicoes {
            get {
                return ResourceManager.GetString("ImprimeSenhaParaMarcacaoRefeicoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprime talão de visitantes.
        /// </summary>
        public static string ImprimeTalaoVisitante {
            get {
                return ResourceManager.GetString("ImprimeTalaoVisitante", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprime ticket.
        /// </summary>
        public static string ImprimeTicket {
            get {
                return ResourceManager.GetString("ImprimeTicket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprime ticket de refeição no refeitório.
        /// </summary>
        public static string ImprimeTicketNoRefeitorio {
            get {
                return ResourceManager.GetString("ImprimeTicketNoRefeitorio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprime turno de refeição na impressão de senha.
        /// </summary>
        public static string ImprimeTurnoRefeicaoNaImpressaoSenha {
            get {
                return ResourceManager.GetString("ImprimeTurnoRefeicaoNaImpressaoSenha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprime validade do produto na impressão de senha.
        /// </summary>
        public static string ImprimeValidadeProdutoImpressaoSenha {
            get {
                return ResourceManager.GetString("ImprimeValidadeProdutoImpressaoSenha", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprimir.
        /// </summary>
        public static string Imprimir {
            get {
                return ResourceManager.GetString("Imprimir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprimir ficha.
        /// </summary>
        public static string Imprimir_Ficha {
            get {
                return ResourceManager.GetString("Imprimir_Ficha", resourceCulture);
            }
        }
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprimir ficha de pré-inscrição.
        /// </summary>
        public static string Imprimir_ficha_pre_inscricao {
            get {
                return ResourceManager.GetString("Imprimir_ficha_pre_inscricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprimir o documento em A5.
        /// </summary>
        public static string Imprimir_o_documento_em_A5 {
            get {
                return ResourceManager.GetString("Imprimir_o_documento_em_A5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprimir o fecho de caixa?.
        /// </summary>
        public static string Imprimir_o_fecho_de_caixa_ {
            get {
                return ResourceManager.GetString("Imprimir_o_fecho_de_caixa_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprimir em A4.
        /// </summary>
        public static string ImprimirA4 {
            get {
                return ResourceManager.GetString("ImprimirA4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprimir em A5.
        /// </summary>
        public static string ImprimirA5 {
            get {
                return ResourceManager.GetString("ImprimirA5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprimir boletim.
        /// </summary>
        public static string ImprimirBoletim {
            get {
                return ResourceManager.GetString("ImprimirBoletim", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprimir carta.
        /// </summary>
        public static string ImprimirCarta {
            get {
                return ResourceManager.GetString("ImprimirCarta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprimir documento.
        /// </summary>
        public static string ImprimirDocumento {
            get {
                return ResourceManager.GetString("ImprimirDocumento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprimir em extenso.
        /// </summary>
        public static string ImprimirExtenso {
            get {
                return ResourceManager.GetString("ImprimirExtenso", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprimir o fecho.
        /// </summary>
        public static string ImprimirFecho {
            get {
                return ResourceManager.GetString("ImprimirFecho", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprimir listagem Z.
        /// </summary>
        public static string ImprimirListagemZ {
            get {
                return ResourceManager.GetString("ImprimirListagemZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprimir observações de pré-venda.
        /// </summary>
        public static string ImprimirPreVendaObservacoes {
            get {
                return ResourceManager.GetString("ImprimirPreVendaObservacoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprimir relatórios.
        /// </summary>
        public static string ImprimirRelatorios {
            get {
                return ResourceManager.GetString("ImprimirRelatorios", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprimir talão.
        /// </summary>
        public static string ImprimirTalao {
            get {
                return ResourceManager.GetString("ImprimirTalao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprimir ticket.
        /// </summary>
        public static string ImprimirTicket {
            get {
                return ResourceManager.GetString("ImprimirTicket", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprimir todos os documentos em A4,.
        /// </summary>
        public static string ImprimirTodosDocumentosEmA4 {
            get {
                // The text ends with a comma followed by a full stop, which is kept verbatim from
                // the resource.
                return ResourceManager.GetString("ImprimirTodosDocumentosEmA4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Imprimir todos os documentos em talão.
        /// </summary>
        public static string ImprimirTodosDocumentosEmTalao {
            get {
                return ResourceManager.GetString("ImprimirTodosDocumentosEmTalao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inactiva.
        /// </summary>
        public static string Inactiva {
            get {
                return ResourceManager.GetString("Inactiva", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inactiva aviso sonoro para acessos inválidos.
        /// </summary>
        public static string InactivaAvisoSonoroParaAcessosInvalidos {
            get {
                return ResourceManager.GetString("InactivaAvisoSonoroParaAcessosInvalidos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inactivo.
        /// </summary>
        public static string Inactivo {
            get {
                return ResourceManager.GetString("Inactivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inactivos.
        /// </summary>
        public static string Inactivos {
            get {
                return ResourceManager.GetString("Inactivos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Anulações.
        /// </summary>
        public static string Inc_ {
            get {
                // The key name and its text do not match. The text here is "Anulações", so use
                // this key only where that wording is wanted.
                return ResourceManager.GetString("Inc_", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Incapaz de apagar relação com sala.
        /// </summary>
        public static string IncapazDeApagarRelacaoComSala {
            get {
                return ResourceManager.GetString("IncapazDeApagarRelacaoComSala", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a  Incidência.
        /// </summary>
        public static string Incidencia {
            get {
                // The text starts with a leading space that is part of the resource, so
                // concatenating it with other text adds that space.
                return ResourceManager.GetString("Incidencia", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Incompleto.
        /// </summary>
        public static string Incompleto {
            get {
                return ResourceManager.GetString("Incompleto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Incrementa vários descontos.
        /// </summary>
        public static string IncrementaVariosDescontos {
            get {
                return ResourceManager.GetString("IncrementaVariosDescontos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a  Incremento (minutos).
        /// </summary>
        public static string Incremento_minutos_ {
            get {
                // This text also starts with a leading space, and its unit is minutes.
                return ResourceManager.GetString("Incremento_minutos_", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indefinido.
        /// </summary>
        public static string Indefinido {
            get {
                return ResourceManager.GetString("Indefinido", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indicar hora da encomenda.
        /// </summary>
        public static string Indicar_hora_da_encomenda {
            get {
                return ResourceManager.GetString("Indicar_hora_da_encomenda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indicar a descrição do produto a facturar.
        /// </summary>
        public static string IndicarDescricaoProdutoFacturar {
            get {
                return ResourceManager.GetString("IndicarDescricaoProdutoFacturar", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indicar a periodicidade do produto a facturar.
        /// </summary>
        public static string IndicarPeriodicidadeProdutoFacturar {
            get {
                return ResourceManager.GetString("IndicarPeriodicidadeProdutoFacturar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indicar quais tipos de contas deseja retorar o saldo.
        /// </summary>
        public static string IndicarQuaisTiposContasDesejaRetornarSaldo {
            get {
                // The text contains a typo, but changing it only alters what is displayed, not the
                // lookup.
                return ResourceManager.GetString("IndicarQuaisTiposContasDesejaRetornarSaldo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indicar a quantidade do produto a facturar.
        /// </summary>
        public static string IndicarQuantidadeProdutoFacturar {
            get {
                return ResourceManager.GetString("IndicarQuantidadeProdutoFacturar", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indicar o tipo do produto a facturar.
        /// </summary>
        public static string IndicarTipoProdutoFacturar {
            get {
                return ResourceManager.GetString("IndicarTipoProdutoFacturar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Índice.
        /// </summary>
        public static string Indice {
            get {
                return ResourceManager.GetString("Indice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Índice inválido.
        /// </summary>
        public static string Índice_inválido {
            get {
                // The key contains accented characters. It has to match the resource name byte for
                // byte, so normalising it to ASCII would break the lookup.
                return ResourceManager.GetString("Índice_inválido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Índice inválido.
        /// </summary>
        public static string Índice_inválido1 {
            get {
                // This is a third key with the text "Índice inválido", after Índice_inválido and
                // ahead of IndiceInvalido. Each must exist separately in the resources.
                return ResourceManager.GetString("Índice_inválido1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Índice inválido.
        /// </summary>
        public static string IndiceInvalido {
            get {
                return ResourceManager.GetString("IndiceInvalido", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o caminho para a pasta.
        /// </summary>
        public static string IndiqueCaminhoPasta {
            get {
                return ResourceManager.GetString("IndiqueCaminhoPasta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o número.
        /// </summary>
        public static string IndiqueNumero {
            get {
                return ResourceManager.GetString("IndiqueNumero", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indique o quantidade do produto a facturar.
        /// </summary>
        public static string IndiqueQuantidadeProdutoFacturar {
            get {
                return ResourceManager.GetString("IndiqueQuantidadeProdutoFacturar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Indisponível.
        /// </summary>
        public static string Indisponivel {
            get {
                return ResourceManager.GetString("Indisponivel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Individual.
        /// </summary>
        public static string Individual {
            get {
                return ResourceManager.GetString("Individual", resourceCulture);
            }
        }


        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Info complementar.
        /// </summary>
        public static string InfoComplementar {
            get {
                return ResourceManager.GetString("InfoComplementar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Assinale com [x] os pedidos que deseja enviar para o(s) operador(es) seleccionado(s).
        /// </summary>
        public static string Infopedidonadaseleccionado {
            get {
                // Infopedidonadaseleccionado and Infopedidotudoseleccionado currently return the
                // same text, which does not vary with whether anything is selected.
                return ResourceManager.GetString("Infopedidonadaseleccionado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Assinale com [x] os pedidos de impressão de cartões que deseja enviar para o(s) operador(es) seleccionado(s).
        /// </summary>
        public static string InfopedidoSocartaoseleccionado {
            get {
                return ResourceManager.GetString("InfopedidoSocartaoseleccionado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Assinale com [x] os pedidos de tratamento de processos que deseja enviar para o(s) operador(es) seleccionado(s).
        /// </summary>
        public static string InfopedidoSoprocessoseleccionado {
            get {
                return ResourceManager.GetString("InfopedidoSoprocessoseleccionado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Assinale com [x] os pedidos que deseja enviar para o(s) operador(es) seleccionado(s).
        /// </summary>
        public static string Infopedidotudoseleccionado {
            get {
                return ResourceManager.GetString("Infopedidotudoseleccionado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Informação.
        /// </summary>
        public static string Informacao {
            get {
                return ResourceManager.GetString("Informacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Informação da entidade para as referências geradas.
        /// </summary>
        public static string Informacao_da_entidade_para_as_referencias_geradas {
            get {
                return ResourceManager.GetString("Informacao_da_entidade_para_as_referencias_geradas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Informação de levantamento.
        /// </summary>
        public static string Informacao_de_levantamento {
            get {
                return ResourceManager.GetString("Informacao_de_levantamento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Informação de produtos.
        /// </summary>
        public static string Informacao_de_produtos {
            get {
                return ResourceManager.GetString("Informacao_de_produtos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Informação inválida.
        /// </summary>
        public static string Informacao_invalida {
            get {
                return ResourceManager.GetString("Informacao_invalida", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Informação das notas e das moedas introduzidas.
        /// </summary>
        public static string Informacao_notas_moedas_introduzidas {
            get {
                return ResourceManager.GetString("Informacao_notas_moedas_introduzidas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Informação Documento.
        /// </summary>
        public static string InformacaoDocumento {
            get {
                return ResourceManager.GetString("InformacaoDocumento", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Informação portal.
        /// </summary>
        public static string InformacaoPortal {
            get {
                return ResourceManager.GetString("InformacaoPortal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Informar director.
        /// </summary>
        public static string InformarDiretor {
            get {
                return ResourceManager.GetString("InformarDiretor", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Informativa.
        /// </summary>
        public static string Informativa {
            get {
                return ResourceManager.GetString("Informativa", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inicia modo kiosk simplificado.
        /// </summary>
        public static string IniciakioskModoSimplificado {
            get {
                return ResourceManager.GetString("IniciakioskModoSimplificado", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Iniciar configurações.
        /// </summary>
        public static string Iniciar_configuracoes {
            get {
                return ResourceManager.GetString("Iniciar_configuracoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Iniciar ligação.
        /// </summary>
        public static string IniciarLigacao {
            get {
                return ResourceManager.GetString("IniciarLigacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inicio.
        /// </summary>
        public static string Inicio {
            get {
                return ResourceManager.GetString("Inicio", resourceCulture);
            }
        }

        public static string Inicio_da_importacao {
            // This accessor has no summary. Like the rest, it returns null when the key is absent.
            get {
                return ResourceManager.GetString("Inicio_da_importacao", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Início da importação de fotos.
        /// </summary>
        public static string Inicio_da_importacao_de_fotos {
            get {
                return ResourceManager.GetString("Inicio_da_importacao_de_fotos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Início da importação de produtos.
        /// </summary>
        public static string Inicio_da_importacao_de_produtos {
            get {
                return ResourceManager.GetString("Inicio_da_importacao_de_produtos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Início da importação de subsídios.
        /// </summary>
        public static string Inicio_da_importacao_de_subsidios {
            get {
                return ResourceManager.GetString("Inicio_da_importacao_de_subsidios", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Início da importação de turmas.
        /// </summary>
        public static string Inicio_da_importacao_de_turmas {
            get {
                return ResourceManager.GetString("Inicio_da_importacao_de_turmas", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Início da importação de utilizadores.
        /// </summary>
        public static string Inicio_da_importacao_de_utilizadores {
            get {
                return ResourceManager.GetString("Inicio_da_importacao_de_utilizadores", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Início de sessão.
        /// </summary>
        public static string Inicio_de_sessao {
            get {
                return ResourceManager.GetString("Inicio_de_sessao", resourceCulture);
            }
        }
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inicio-Fim.
        /// </summary>
        public static string Inicio_Fim {
            get {
                return ResourceManager.GetString("Inicio_Fim", resourceCulture);
            }
        }

        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a O dia de inicio não é válido para esse mês..
        /// </summary>
        public static string Inicio_o_dia_nao_e_valido_para_esse_mes {
            get {
                // The text ends with its own full stop.
                return ResourceManager.GetString("Inicio_o_dia_nao_e_valido_para_esse_mes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inicio horário almoço.
        /// </summary>
        public static string InicioHorarioAlmoco {
            get {
                return ResourceManager.GetString("InicioHorarioAlmoco", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inicio inscrição.
        /// </summary>
        public static string InicioInscricao {
            get {
                return ResourceManager.GetString("InicioInscricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inicio renovação.
        /// </summary>
        public static string InicioRenovacao {
            get {
                return ResourceManager.GetString("InicioRenovacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inicio venda.
        /// </summary>
        public static string InicioVenda {
            get {
                return ResourceManager.GetString("InicioVenda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inscrever.
        /// </summary>
        public static string Inscrever {
            get {
                return ResourceManager.GetString("Inscrever", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inscrição.
        /// </summary>
        public static string Inscricao {
            get {
                return ResourceManager.GetString("Inscricao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inscrição por ano lectivo.
        /// </summary>
        public static string InscricaoAnoLetivo {
            get {
                return ResourceManager.GetString("InscricaoAnoLetivo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inscrição cancelada.
        /// </summary>
        public static string InscricaoCancelada {
            get {
                return ResourceManager.GetString("InscricaoCancelada", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inscrições.
        /// </summary>
        public static string Inscricoes {
            get {
                return ResourceManager.GetString("Inscricoes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inscrições pendentes.
        /// </summary>
        public static string InscricoesPendentes {
            get {
                return ResourceManager.GetString("InscricoesPendentes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inscrito.
        /// </summary>
        public static string Inscrito {
            get {
                return ResourceManager.GetString("Inscrito", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inscritos.
        /// </summary>
        public static string Inscritos {
            get {
                return ResourceManager.GetString("Inscritos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inserção manual.
        /// </summary>
        public static string InsercaoManual {
            get {
                return ResourceManager.GetString("InsercaoManual", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inserir.
        /// </summary>
        public static string Inserir {
            get {
                return ResourceManager.GetString("Inserir", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inserir campo.
        /// </summary>
        public static string Inserir_campo {
            get {
                return ResourceManager.GetString("Inserir_campo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inserir Actualização .
        /// </summary>
        public static string InserirActualizacao {
            get {
                // This text ends with a trailing space that is kept as part of the resource.
                return ResourceManager.GetString("InserirActualizacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inserir Chave activação .
        /// </summary>
        public static string InserirChaveActivacao {
            get {
                // The activation-key label also ends with a trailing space. The key value itself
                // is not held here.
                return ResourceManager.GetString("InserirChaveActivacao", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Pesquisa uma cadeia de caracteres localizada semelhante a Inserir dados .
        /// </summary>
        public static string InserirDados {
            get {
                return ResourceManager.GetString("InserirDados", resourceCulture);
            }
        }
    }
}
