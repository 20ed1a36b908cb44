/*
 * Exposes localized captions as static string properties of CalteviaResources. Most of them get
 * their value by reading the property of the same name on MioResources and returning it unchanged.
 * Local, Maio, Marco and Mensagem instead read their text themselves through
 * ResourceManager.GetString with resourceCulture. MioResources forwards many other names back to
 * this class, so the two partial classes share one set of captions, split between them. Every get
 * is evaluated again on each access, and no property here stores a value.
 */
namespace QuabeLor.Strings {
    public partial class CalteviaResources {
        
        /// <summary>
        /// Each read of Armazem calls MioResources.Armazem and returns whatever that yields. The
        /// text therefore reflects the resources and culture behind MioResources at the moment of
        /// the call, not when the type was first loaded.
        /// </summary>
        public static string Armazem => MioResources.Armazem;
        
        /// <summary>
        /// ArtigoApoio and ArtigosApoio are separate members, each with its own forwarded
        /// counterpart. Neither form is derived from the other, so MioResources must declare both
        /// exactly as spelled for these lines to compile.
        /// </summary>
        public static string ArtigoApoio => MioResources.ArtigoApoio;
        
        public static string ArtigosApoio => MioResources.ArtigosApoio;
        
        public static string Associacoes => MioResources.Associacoes;
        
        public static string Assunto => MioResources.Assunto;
        
        public static string Ate => MioResources.Ate;
        
        public static string Atividade => MioResources.Atividade;
        
        public static string Autocarro => MioResources.Autocarro;
        
        /// <summary>
        /// All-caps names such as CRUD, DCS, IVA, NIF and SIGE are ordinary identifiers. The
        /// forwarder maps no case, so MioResources needs a member with this exact casing.
        /// </summary>
        public static string CRUD => MioResources.CRUD;
        
        public static string Caixas_de_dados => MioResources.Caixas_de_dados;
        
        public static string Campo => MioResources.Campo;
        
        public static string Campos => MioResources.Campos;
        
        /// <summary>
        /// Cancel and Ok are forwarded like the Portuguese-named captions. The member name alone
        /// decides which text comes back, whatever language the identifier happens to be in.
        /// </summary>
        public static string Cancel => MioResources.Cancel;
        
        public static string CapitalSocial => MioResources.CapitalSocial;
        
        public static string Cartao => MioResources.Cartao;
        
        public static string Classe => MioResources.Classe;
        
        public static string Cliente => MioResources.Cliente;
        
        public static string Clientes => MioResources.Clientes;
        
        public static string Codigo => MioResources.Codigo;
        
        /// <summary>
        /// A trailing underscore is part of the identifier, so ColunaPesquisa_ and a ColunaPesquisa
        /// without it would be two unrelated members. Callers and MioResources must agree on the
        /// exact spelling.
        /// </summary>
        public static string ColunaPesquisa_ => MioResources.ColunaPesquisa_;
        
        public static string Comunicado => MioResources.Comunicado;
        
        public static string ConfiguracaoAtividades => MioResources.ConfiguracaoAtividades;
        
        public static string Consumida => MioResources.Consumida;
        
        public static string CriadoComSucesso => MioResources.CriadoComSucesso;
        
        public static string Criar => MioResources.Criar;
        
        public static string CriterioPesquisa_ => MioResources.CriterioPesquisa_;
        
        public static string DCS => MioResources.DCS;
        
        public static string Data => MioResources.Data;
        
        public static string DataValidade => MioResources.DataValidade;
        
        public static string De => MioResources.De;
        
        public static string Decisao => MioResources.Decisao;
        
        public static string Descricao => MioResources.Descricao;
        
        public static string Desenho_antes_do_grupo => MioResources.Desenho_antes_do_grupo;
        
        public static string Designacao => MioResources.Designacao;
        
        /// <summary>
        /// Month captions are forwarded one by one and are not in calendar order. Lookups go by
        /// name, so where a member sits in this file has no effect on the value returned.
        /// </summary>
        public static string Dezembro => MioResources.Dezembro;
        
        public static string Dia => MioResources.Dia;
        
        public static string Dias => MioResources.Dias;
        
        public static string Disponivel => MioResources.Disponivel;
        
        public static string DocumentoContabilistico => MioResources.DocumentoContabilistico;
        
        public static string DocumentoEmitidoparafinsdeFormacao => MioResources.DocumentoEmitidoparafinsdeFormacao;
        
        public static string Documento_nao_server_factura => MioResources.Documento_nao_server_factura;
        
        public static string Documento_processado_por_computador => MioResources.Documento_processado_por_computador;
        
        /// <summary>
        /// Duplicado, Triplicado, Quadriplicado, Original and Segunda_Via are independent members.
        /// The caller picks the one it needs, since each getter just returns its own forwarded
        /// text.
        /// </summary>
        public static string Duplicado => MioResources.Duplicado;
        
        public static string DuplicarAgenda => MioResources.DuplicarAgenda;
        
        public static string E_necessario_configurar_a_serie_de_vd => MioResources.E_necessario_configurar_a_serie_de_vd;
        
        public static string E_necessario_configurar_o_produto_vd => MioResources.E_necessario_configurar_o_produto_vd;
        
        public static string Eliminar => MioResources.Eliminar;
        
        public static string Email => MioResources.Email;
        
        public static string Ementa => MioResources.Ementa;
        
        public static string Emitir_Venda_a_Dinheiro => MioResources.Emitir_Venda_a_Dinheiro;
        
        public static string Entidade => MioResources.Entidade;
        
        public static string Entre_datas => MioResources.Entre_datas;
        
        public static string Enviado => MioResources.Enviado;
        
        public static string EnviadoPor_ => MioResources.EnviadoPor_;
        
        public static string EnviarSMS => MioResources.EnviarSMS;
        
        public static string ErroAExportarFoto => MioResources.ErroAExportarFoto;
        
        public static string ErroNaLinha => MioResources.ErroNaLinha;
        
        /// <summary>
        /// This getter only passes the caption through and does no work of its own. Any exception
        /// on reading it could only come from the MioResources side of the call.
        /// </summary>
        public static string Erro_ao_ligar_a_Base_de_Dados_JPM => MioResources.Erro_ao_ligar_a_Base_de_Dados_JPM;
        
        public static string Escolha_os_ficheiros_a_importar_ => MioResources.Escolha_os_ficheiros_a_importar_;
        
        public static string EscondeRelatorio => MioResources.EscondeRelatorio;
        
        public static string EsconderRelatorios => MioResources.EsconderRelatorios;
        
        /// <summary>
        /// Estabelecimento forwards to MioResources, where the plural Estabelecimentos is read with
        /// its own direct lookup. The singular and plural take different paths and can be changed
        /// independently.
        /// </summary>
        public static string Estabelecimento => MioResources.Estabelecimento;
        
        public static string Estatistica => MioResources.Estatistica;
        
        public static string Exportacao => MioResources.Exportacao;
        
        public static string ExportacaoConcluida => MioResources.ExportacaoConcluida;
        
        public static string ExportacaoDeFotografiasDeUtilizadores => MioResources.ExportacaoDeFotografiasDeUtilizadores;
        
        public static string Exportar => MioResources.Exportar;
        
        public static string ExportarFicheiro => MioResources.ExportarFicheiro;
        
        public static string Fax_ => MioResources.Fax_;
        
        public static string Fechar => MioResources.Fechar;
        
        /// <summary>
        /// Fecho_de_caixa and Fechodecaixa differ only by underscores, so they are two members,
        /// each reading its own counterpart. Editing one caption leaves the other as it was.
        /// </summary>
        public static string Fecho_de_caixa => MioResources.Fecho_de_caixa;
        
        public static string Fechodecaixa => MioResources.Fechodecaixa;
        
        public static string Feriado => MioResources.Feriado;
        
        public static string Feriados => MioResources.Feriados;
        
        public static string Fevereiro => MioResources.Fevereiro;
        
        public static string Ficheiro => MioResources.Ficheiro;
        
        public static string FicheiroCSV => MioResources.FicheiroCSV;
        
        public static string FicheiroPedidoCartoes => MioResources.FicheiroPedidoCartoes;
        
        public static string FiltroPorClientes => MioResources.FiltroPorClientes;
        
        public static string FiltroPorMesAno => MioResources.FiltroPorMesAno;
        
        /// <summary>
        /// Mixed casing such as FiltroPorClientes beside FiltroporDatas is kept as written. C#
        /// identifiers are case-sensitive, so each name must match its MioResources counterpart
        /// letter for letter.
        /// </summary>
        public static string FiltroporDatas => MioResources.FiltroporDatas;
        
        public static string FiltroporPostos => MioResources.FiltroporPostos;
        
        public static string Fim => MioResources.Fim;
        
        public static string FimInscricao => MioResources.FimInscricao;
        
        public static string FimRenovacao => MioResources.FimRenovacao;
        
        public static string Fonte_do_campo => MioResources.Fonte_do_campo;
        
        public static string Formato => MioResources.Formato;
        
        public static string IVA => MioResources.IVA;
        
        public static string Importacao => MioResources.Importacao;
        
        public static string Importacao_de_horarios_dcs => MioResources.Importacao_de_horarios_dcs;
        
        public static string ImpressoEm => MioResources.ImpressoEm;
        
        /// <summary>
        /// Imprimir forwards to MioResources.Imprimir. It is unrelated to _Imprimir, which
        /// MioResources forwards back to this class, so these two names never call each other.
        /// </summary>
        public static string Imprimir => MioResources.Imprimir;
        
        public static string Imprimir_Ficha => MioResources.Imprimir_Ficha;
        
        public static string Indice => MioResources.Indice;
        
        public static string IndiqueCaminhoPasta => MioResources.IndiqueCaminhoPasta;
        
        public static string Informacao => MioResources.Informacao;
        
        public static string Inicio => MioResources.Inicio;
        
        public static string InicioInscricao => MioResources.InicioInscricao;
        
        public static string InicioRenovacao => MioResources.InicioRenovacao;
        
        public static string Italico => MioResources.Italico;
        
        public static string Janeiro => MioResources.Janeiro;
        
        public static string Julho => MioResources.Julho;
        
        public static string Junho => MioResources.Junho;
        
        public static string LicenciadoA => MioResources.LicenciadoA;
        
        /// <summary>
        /// Unlike its neighbours, Local does not forward. It asks ResourceManager for the entry
        /// keyed "Local" using resourceCulture, both resolved within this class. MioResources
        /// declares Local with the same kind of lookup, so neither class hands this name to the
        /// other.
        /// </summary>
        public static string Local {
            get {
                // The key is a string literal rather than nameof(Local). Renaming the property
                // keeps the lookup on "Local", and the literal must match the resource entry
                // exactly, including case.
                return ResourceManager.GetString("Local", resourceCulture);
            }
        }
        
        /// <summary>
        /// Maio uses the same direct lookup as Local. Every name handled across the two classes has
        /// to end in a direct lookup on one side. If both classes forwarded the same name to each
        /// other, each getter would call the other until the stack overflowed.
        /// </summary>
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
        
        /// <summary>
        /// Mensagem is the last direct lookup in this file. Two reads made under different values
        /// of resourceCulture can return different text, because the culture is read afresh on each
        /// access.
        /// </summary>
        public static string Mensagem {
            get {
                return ResourceManager.GetString("Mensagem", resourceCulture);
            }
        }
        
        /// <summary>
        /// Forwarding to MioResources resumes here. The four direct lookups above are the only
        /// members in this file that read resources themselves.
        /// </summary>
        public static string Mes_ => MioResources.Mes_;
        
        public static string Modo => MioResources.Modo;
        
        public static string MontanteMaximo => MioResources.MontanteMaximo;
        
        public static string MontanteMinimo => MioResources.MontanteMinimo;
        
        public static string Motivo => MioResources.Motivo;
        
        public static string Motivo_Codigo => MioResources.Motivo_Codigo;
        
        public static string Movimentos => MioResources.Movimentos;
        
        public static string Movimentos_de_Armazens => MioResources.Movimentos_de_Armazens;
        
        public static string Multibanco => MioResources.Multibanco;
        
        public static string NCartoesVisitante_ => MioResources.NCartoesVisitante_;
        
        public static string NCont_ => MioResources.NCont_;
        
        public static string NIF => MioResources.NIF;
        
        public static string NProcesso => MioResources.NProcesso;
        
        public static string N_ => MioResources.N_;
        
        public static string NaoForamExportadosDados => MioResources.NaoForamExportadosDados;
        
        public static string Nao_foi_possivel_eliminar_campos_ => MioResources.Nao_foi_possivel_eliminar_campos_;
        
        public static string Nao_foi_possivel_eliminar_relatorios_ => MioResources.Nao_foi_possivel_eliminar_relatorios_;
        
        public static string NaofoiPossivelEliminarTurmas_ => MioResources.NaofoiPossivelEliminarTurmas_;
        
        /// <summary>
        /// The identifier contains an accented letter, which C# accepts. Callers and MioResources
        /// must use the same Unicode spelling, because an unaccented form would name a different
        /// member.
        /// </summary>
        public static string NdoRelatório_ => MioResources.NdoRelatório_;
        
        public static string Negrito => MioResources.Negrito;
        
        public static string Nivel => MioResources.Nivel;
        
        public static string NoCampo => MioResources.NoCampo;
        
        public static string Nome => MioResources.Nome;
        
        public static string Nova => MioResources.Nova;
        
        public static string Novembro => MioResources.Novembro;
        
        public static string Novo => MioResources.Novo;
        
        public static string Numero => MioResources.Numero;
        
        public static string Obs => MioResources.Obs;
        
        public static string Observacoes => MioResources.Observacoes;
        
        public static string OcorreuErroTentarExportarRegistos => MioResources.OcorreuErroTentarExportarRegistos;
        
        public static string OcorreuUmErro => MioResources.OcorreuUmErro;
        
        public static string Ok => MioResources.Ok;
        
        public static string OperacaoEfectuadaComSucesso => MioResources.OperacaoEfectuadaComSucesso;
        
        public static string Operador => MioResources.Operador;
        
        public static string Original => MioResources.Original;
        
        public static string Outubro => MioResources.Outubro;
        
        public static string PINErrado => MioResources.PINErrado;
        
        public static string Pai => MioResources.Pai;
        
        public static string Para_ => MioResources.Para_;
        
        public static string Participado => MioResources.Participado;
        
        public static string Participante => MioResources.Participante;
        
        public static string PasswordAntigaErrada => MioResources.PasswordAntigaErrada;
        
        public static string PasswordNotValidAdmin => MioResources.PasswordNotValidAdmin;
        
        public static string PasswordNotValidNomalUser => MioResources.PasswordNotValidNomalUser;
        
        public static string Password_atualizada_com_sucesso => MioResources.Password_atualizada_com_sucesso;
        
        public static string Pasta => MioResources.Pasta;
        
        public static string PedidoCartao => MioResources.PedidoCartao;
        
        public static string PedidoCartoes => MioResources.PedidoCartoes;
        
        public static string Percurso => MioResources.Percurso;
        
        public static string Percursos => MioResources.Percursos;
        
        public static string Pergunta => MioResources.Pergunta;
        
        public static string Periodicidade => MioResources.Periodicidade;
        
        public static string Periodo => MioResources.Periodo;
        
        public static string Pesquisa => MioResources.Pesquisa;
        
        public static string Pesquisar => MioResources.Pesquisar;
        
        public static string PontoAcesso => MioResources.PontoAcesso;
        
        public static string Ponto_de_Acesso_no_Grupo => MioResources.Ponto_de_Acesso_no_Grupo;
        
        public static string PontosAcesso => MioResources.PontosAcesso;
        
        public static string PorFavorAguarde => MioResources.PorFavorAguarde;
        
        public static string PorFavorIntroduzaPINMorada => MioResources.PorFavorIntroduzaPINMorada;
        
        public static string Posicao => MioResources.Posicao;
        
        public static string Posicao_x_ => MioResources.Posicao_x_;
        
        public static string Posicao_y_ => MioResources.Posicao_y_;
        
        public static string Posto => MioResources.Posto;
        
        public static string Postos => MioResources.Postos;
        
        public static string PreInscrito => MioResources.PreInscrito;
        
        public static string PreInscritos => MioResources.PreInscritos;
        
        public static string Pre_decisao_diretor => MioResources.Pre_decisao_diretor;
        
        public static string Preco => MioResources.Preco;
        
        public static string PrecoBase => MioResources.PrecoBase;
        
        public static string PrecoComparticipado => MioResources.PrecoComparticipado;
        
        public static string Precos => MioResources.Precos;
        
        public static string Processo => MioResources.Processo;
        
        public static string ProcessoCancelado => MioResources.ProcessoCancelado;
        
        public static string Produto => MioResources.Produto;
        
        public static string Progresso_ => MioResources.Progresso_;
        
        /// <summary>
        /// Página_1de1 is passed through as received, with no string.Format or other processing.
        /// Any adjustment to the text has to be made by the caller.
        /// </summary>
        public static string Página_1de1 => MioResources.Página_1de1;
        
        public static string Qtd => MioResources.Qtd;
        
        public static string Quadriplicado => MioResources.Quadriplicado;
        
        public static string Quantidade => MioResources.Quantidade;
        
        public static string Re_Imprimir => MioResources.Re_Imprimir;
        
        public static string Recebido => MioResources.Recebido;
        
        public static string Reencaminhar => MioResources.Reencaminhar;
        
        public static string Referencia => MioResources.Referencia;
        
        public static string ReferenciasMB => MioResources.ReferenciasMB;
        
        /// <summary>
        /// ReferenciasMB and ReferenciasMultiBanco are two members with separate counterparts. The
        /// short name is not mapped onto the long one.
        /// </summary>
        public static string ReferenciasMultiBanco => MioResources.ReferenciasMultiBanco;
        
        public static string Referente_a => MioResources.Referente_a;
        
        public static string RegistoActual_ => MioResources.RegistoActual_;
        
        public static string RegistoDeOcurrencia => MioResources.RegistoDeOcurrencia;
        
        public static string RegistosEncontrados_ => MioResources.RegistosEncontrados_;
        
        public static string Relatorio => MioResources.Relatorio;
        
        public static string Remover => MioResources.Remover;
        
        public static string Requerente => MioResources.Requerente;
        
        public static string Responder => MioResources.Responder;
        
        public static string SIGE => MioResources.SIGE;
        
        public static string SMS_s => MioResources.SMS_s;
        
        public static string Safebag_Number => MioResources.Safebag_Number;
        
        public static string Segunda_Via => MioResources.Segunda_Via;
        
        public static string Seleccionar => MioResources.Seleccionar;
        
        public static string SeleccioneumPostodalista => MioResources.SeleccioneumPostodalista;
        
        public static string SelecioneumClientedalista => MioResources.SelecioneumClientedalista;
        
        public static string SemCartao => MioResources.SemCartao;
        
        public static string SemRegistos => MioResources.SemRegistos;
        
        public static string Setembro => MioResources.Setembro;
        
        public static string Sub_relatorio => MioResources.Sub_relatorio;
        
        public static string Sub_relatorios => MioResources.Sub_relatorios;
        
        public static string Sublinhado => MioResources.Sublinhado;
        
        public static string Tabela_precos => MioResources.Tabela_precos;
        
        public static string TalaoDespesa => MioResources.TalaoDespesa;
        
        public static string Tamanho => MioResources.Tamanho;
        
        public static string TamanhoLetra => MioResources.TamanhoLetra;
        
        public static string TaxaIVA => MioResources.TaxaIVA;
        
        public static string Taxa_Percentagem => MioResources.Taxa_Percentagem;
        
        /// <summary>
        /// TaxasIva and TaxaIVA above differ in casing as well as in number, and each forwards to
        /// its own MioResources member.
        /// </summary>
        public static string TaxasIva => MioResources.TaxasIva;
        
        public static string Teclado_virtual => MioResources.Teclado_virtual;
        
        public static string Tecnologia => MioResources.Tecnologia;
        
        public static string Tel_ => MioResources.Tel_;
        
        public static string TipoVolta => MioResources.TipoVolta;
        
        public static string TodososClientes => MioResources.TodososClientes;
        
        public static string TodososPostos => MioResources.TodososPostos;
        
        public static string Total => MioResources.Total;
        
        public static string TotalRegistos_ => MioResources.TotalRegistos_;
        
        public static string Triplicado => MioResources.Triplicado;
        
        public static string Turma => MioResources.Turma;
        
        public static string Turma_dcs => MioResources.Turma_dcs;
        
        public static string Turma_sige => MioResources.Turma_sige;
        
        public static string Turmas => MioResources.Turmas;
        
        public static string Turmas_dcs_vs_turmas_sige => MioResources.Turmas_dcs_vs_turmas_sige;
        
        public static string Unidade => MioResources.Unidade;
        
        public static string UsaPrecoProduto => MioResources.UsaPrecoProduto;
        
        public static string Utilizador => MioResources.Utilizador;
        
        public static string Utilizadores => MioResources.Utilizadores;
        
        public static string UtlimaAtualizacao => MioResources.UtlimaAtualizacao;
        
        public static string ValidadeCartao => MioResources.ValidadeCartao;
        
        public static string Valor => MioResources.Valor;
        
        public static string Valor_de_fecho => MioResources.Valor_de_fecho;
        
        public static string Versao => MioResources.Versao;
        
        public static string Visitado => MioResources.Visitado;
        
        public static string Visitante => MioResources.Visitante;
        
        public static string Volta => MioResources.Volta;
        
        public static string Voltas => MioResources.Voltas;
        
        public static string Zona => MioResources.Zona;
        
        public static string ZonaProduto => MioResources.ZonaProduto;
        
        /// <summary>
        /// The lowercase initial is kept as written. This member follows Zona because the file is
        /// ordered by character code, and that order does not affect any lookup.
        /// </summary>
        public static string fonte_da_linha => MioResources.fonte_da_linha;
        
        /// <summary>
        /// This identifier begins with an accented capital, which sorts after every ASCII name. It
        /// forwards like the rest, and MioResources must declare the same spelling.
        /// </summary>
        public static string É_necessario_escolher_o_ano_letivo => MioResources.É_necessario_escolher_o_ano_letivo;
    }
}
