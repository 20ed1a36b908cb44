/*
 * Supplies the MioResources share of the localized captions as static string properties. Most of
 * them return the same-named property of CalteviaResources, which in turn forwards other names to
 * this class. A long block from InvertSerial to MensagemOrigem, and a few scattered names, read
 * their text directly with ResourceManager.GetString and resourceCulture. For example, reading
 * MioResources.Abril runs CalteviaResources.Abril and returns its result unchanged, while reading
 * MioResources.Linhas makes a single GetString("Linhas", resourceCulture) call. Nothing is cached,
 * so every access repeats its chain, and every name must end in a direct lookup rather than bounce
 * between the two classes.
 */
namespace QuabeLor.Strings {
    public partial class MioResources {
        
        /// <summary>
        /// This member is named by a single letter. Each read returns CalteviaResources.A exactly
        /// as received.
        /// </summary>
        public static string A => CalteviaResources.A;
        
        /// <summary>
        /// ACarregar and ACarregarDados are separate entries. The getter adds no suffix or
        /// argument, so a caller wanting the longer caption must read the longer member.
        /// </summary>
        public static string ACarregar => CalteviaResources.ACarregar;
        
        public static string ACarregarDados => CalteviaResources.ACarregarDados;
        
        /// <summary>
        /// Progress captions in this run are plain forwarders. Each get makes one call into
        /// CalteviaResources and applies no formatting, so anything a progress display appends is
        /// added by the caller.
        /// </summary>
        public static string ACarregarListaTurmasRegime => CalteviaResources.ACarregarListaTurmasRegime;
        
        public static string AChaveIntroduzidaInvalida => CalteviaResources.AChaveIntroduzidaInvalida;
        
        public static string ACriarListaUtilizadores => CalteviaResources.ACriarListaUtilizadores;
        
        public static string AEstabelecerLigacao => CalteviaResources.AEstabelecerLigacao;
        
        public static string AIniciarTurmas => CalteviaResources.AIniciarTurmas;
        
        public static string AInserirAlunos => CalteviaResources.AInserirAlunos;
        
        public static string ALigarA => CalteviaResources.ALigarA;
        
        public static string ALigarServidor => CalteviaResources.ALigarServidor;
        
        public static string AObterListaAlunos => CalteviaResources.AObterListaAlunos;
        
        public static string AObterListaCodigosPostais => CalteviaResources.AObterListaCodigosPostais;
        
        public static string AObterListaTurmas => CalteviaResources.AObterListaTurmas;
        
        /// <summary>
        /// Validation captions such as this one only supply text. No comparison is performed here,
        /// and reading the property has no side effect beyond the forwarded read.
        /// </summary>
        public static string APasswordEARepeticaoNaoCoincidem => CalteviaResources.APasswordEARepeticaoNaoCoincidem;
        
        public static string AProcessar => CalteviaResources.AProcessar;
        
        public static string AProcessarAcessos_ => CalteviaResources.AProcessarAcessos_;
        
        public static string AProcessarUtilizador => CalteviaResources.AProcessarUtilizador;
        
        /// <summary>
        /// The identifier uses ç and ã, which C# permits. CalteviaResources must declare the same
        /// spelling, since an unaccented version would be a different member and this line would
        /// not compile.
        /// </summary>
        public static string A_aplicação_nao_se_encontra_configurada => CalteviaResources.A_aplicação_nao_se_encontra_configurada;
        
        public static string A_aula_ => CalteviaResources.A_aula_;
        
        public static string A_construir_lista_de_acessos => CalteviaResources.A_construir_lista_de_acessos;
        
        /// <summary>
        /// Sentence-length names are still single identifiers. The underscores only separate words
        /// for readability and change nothing about how the value is obtained.
        /// </summary>
        public static string A_data_de_fim_tem_de_ser_maior_que_a_data_de_inicio => CalteviaResources.A_data_de_fim_tem_de_ser_maior_que_a_data_de_inicio;
        
        public static string A_disciplina_ => CalteviaResources.A_disciplina_;
        
        public static string A_executar_ => CalteviaResources.A_executar_;
        
        public static string A_exportar_utilizadores => CalteviaResources.A_exportar_utilizadores;
        
        public static string A_gerar_penalizacoes_ => CalteviaResources.A_gerar_penalizacoes_;
        
        /// <summary>
        /// This is another accented identifier. The getter only returns the forwarded text and
        /// applies no card rule itself.
        /// </summary>
        public static string A_geração_de_cartão_segue_a_seguinte_regra => CalteviaResources.A_geração_de_cartão_segue_a_seguinte_regra;
        
        public static string A_gravar_utilizadores => CalteviaResources.A_gravar_utilizadores;
        
        public static string A_importar => CalteviaResources.A_importar;
        
        /// <summary>
        /// Names ending in an underscore, such as A_importar_dados_, are distinct from A_importar
        /// without it. They are two members and two separate calls into CalteviaResources.
        /// </summary>
        public static string A_importar_dados_ => CalteviaResources.A_importar_dados_;
        
        public static string A_importar_disciplinas_ => CalteviaResources.A_importar_disciplinas_;
        
        public static string A_importar_horarios_ => CalteviaResources.A_importar_horarios_;
        
        public static string A_importar_professores_ => CalteviaResources.A_importar_professores_;
        
        public static string A_importar_salas_ => CalteviaResources.A_importar_salas_;
        
        public static string A_importar_turmas_ => CalteviaResources.A_importar_turmas_;
        
        public static string A_pasta => CalteviaResources.A_pasta;
        
        public static string A_processar_clientes => CalteviaResources.A_processar_clientes;
        
        public static string A_processar_documentos => CalteviaResources.A_processar_documentos;
        
        public static string A_processar_pre_inscricoes => CalteviaResources.A_processar_pre_inscricoes;
        
        public static string A_processar_utilizadores => CalteviaResources.A_processar_utilizadores;
        
        /// <summary>
        /// This member only supplies message text. No quantity is checked here, so zero or negative
        /// amounts are never rejected by reading it.
        /// </summary>
        public static string A_quantidade_tem_de_ser_superior_a_zero => CalteviaResources.A_quantidade_tem_de_ser_superior_a_zero;
        
        public static string A_sala_ => CalteviaResources.A_sala_;
        
        public static string A_turma_ => CalteviaResources.A_turma_;
        
        public static string AberturaEfetuadaComSucesso => CalteviaResources.AberturaEfetuadaComSucesso;
        
        public static string Abril => CalteviaResources.Abril;
        
        public static string AbrirCaixa => CalteviaResources.AbrirCaixa;
        
        public static string AbrirFicha => CalteviaResources.AbrirFicha;
        
        /// <summary>
        /// The seven Abrv members each forward one abbreviation. They are listed alphabetically
        /// (Dom, Qua, Qui, Sab, Seg, Sex, Ter), not in week order, so code that builds a week must
        /// select them by name rather than by position.
        /// </summary>
        public static string AbrvDom => CalteviaResources.AbrvDom;
        
        public static string AbrvQua => CalteviaResources.AbrvQua;
        
        public static string AbrvQui => CalteviaResources.AbrvQui;
        
        public static string AbrvSab => CalteviaResources.AbrvSab;
        
        public static string AbrvSeg => CalteviaResources.AbrvSeg;
        
        public static string AbrvSex => CalteviaResources.AbrvSex;
        
        public static string AbrvTer => CalteviaResources.AbrvTer;
        
        /// <summary>
        /// Accoes and the later AcoesPerfil spell the shared word differently. Each is its own
        /// member, and no spelling is normalised along the way.
        /// </summary>
        public static string Accoes => CalteviaResources.Accoes;
        
        public static string Acesso => CalteviaResources.Acesso;
        
        public static string AcessoEnderecoEfectuadoComSucesso => CalteviaResources.AcessoEnderecoEfectuadoComSucesso;
        
        public static string AcessoEscolar => CalteviaResources.AcessoEscolar;
        
        public static string AcessoHoraAlmoco => CalteviaResources.AcessoHoraAlmoco;
        
        public static string AcessoNegado => CalteviaResources.AcessoNegado;
        
        public static string AcessoPisos => CalteviaResources.AcessoPisos;
        
        public static string AcessoTerminal => CalteviaResources.AcessoTerminal;
        
        public static string Acessos => CalteviaResources.Acessos;
        
        public static string AcessosAdicionais => CalteviaResources.AcessosAdicionais;
        
        public static string AcoesPerfil => CalteviaResources.AcoesPerfil;
        
        public static string Acompanhado => CalteviaResources.Acompanhado;
        
        public static string Acompanhados => CalteviaResources.Acompanhados;
        
        public static string Acompanhante => CalteviaResources.Acompanhante;
        
        public static string Acompanhantes => CalteviaResources.Acompanhantes;
        
        public static string Acrescentar => CalteviaResources.Acrescentar;
        
        public static string AcrescentarFilho => CalteviaResources.AcrescentarFilho;
        
        /// <summary>
        /// Activa, Activas and Activo are separate gendered and plural forms, each forwarded on its
        /// own. None is produced from another.
        /// </summary>
        public static string Activa => CalteviaResources.Activa;
        
        public static string Activacao => CalteviaResources.Activacao;
        
        public static string Activar => CalteviaResources.Activar;
        
        public static string ActivarSSL => CalteviaResources.ActivarSSL;
        
        public static string Activas => CalteviaResources.Activas;
        
        public static string Actividades => CalteviaResources.Actividades;
        
        public static string Activo => CalteviaResources.Activo;
        
        public static string Actualizacao => CalteviaResources.Actualizacao;
        
        /// <summary>
        /// English and Portuguese prefixes sit side by side, such as Add here and Adicionar below.
        /// Only the member name decides which CalteviaResources entry is read.
        /// </summary>
        public static string AddCestoCompras => CalteviaResources.AddCestoCompras;
        
        public static string Adiciona_desenho => CalteviaResources.Adiciona_desenho;
        
        public static string Adiciona_grupo => CalteviaResources.Adiciona_grupo;
        
        public static string Adicionar => CalteviaResources.Adicionar;
        
        public static string AdicionarAssociado => CalteviaResources.AdicionarAssociado;
        
        public static string AdicionarHorario => CalteviaResources.AdicionarHorario;
        
        public static string AdicionarPerfisUtilizadores => CalteviaResources.AdicionarPerfisUtilizadores;
        
        /// <summary>
        /// Adicionar_Refeitorios_Serie and Adicionar_Remover_Refeitorios_Serie share a prefix but
        /// forward independently. Changing one caption does not affect the other.
        /// </summary>
        public static string Adicionar_Refeitorios_Serie => CalteviaResources.Adicionar_Refeitorios_Serie;
        
        public static string Adicionar_Remover_Refeitorios_Serie => CalteviaResources.Adicionar_Remover_Refeitorios_Serie;
        
        public static string Adicionar_regras_de_acesso => CalteviaResources.Adicionar_regras_de_acesso;
        
        public static string Administracao => CalteviaResources.Administracao;
        
        public static string Agenda => CalteviaResources.Agenda;
        
        public static string AgendaAnularRefeicoes => CalteviaResources.AgendaAnularRefeicoes;
        
        public static string Agenda_consumir_refeicoes => CalteviaResources.Agenda_consumir_refeicoes;
        
        public static string Agenda_de_tarefas_Eventos => CalteviaResources.Agenda_de_tarefas_Eventos;
        
        public static string AgendamentoCaucoes => CalteviaResources.AgendamentoCaucoes;
        
        public static string Agendas => CalteviaResources.Agendas;
        
        public static string Agosto => CalteviaResources.Agosto;
        
        public static string Ajuda => CalteviaResources.Ajuda;
        
        public static string AjusteStock => CalteviaResources.AjusteStock;
        
        public static string Aleatorio => CalteviaResources.Aleatorio;
        
        /// <summary>
        /// The Alergenicos_cat members run cat1, then cat10 to cat14, then cat2 to cat9, because
        /// the listing follows ordinal character order. The numbers exist only inside the names,
        /// and no numeric index leads to these members.
        /// </summary>
        public static string Alergenicos_cat1 => CalteviaResources.Alergenicos_cat1;
        
        public static string Alergenicos_cat10 => CalteviaResources.Alergenicos_cat10;
        
        public static string Alergenicos_cat11 => CalteviaResources.Alergenicos_cat11;
        
        public static string Alergenicos_cat12 => CalteviaResources.Alergenicos_cat12;
        
        public static string Alergenicos_cat13 => CalteviaResources.Alergenicos_cat13;
        
        public static string Alergenicos_cat14 => CalteviaResources.Alergenicos_cat14;
        
        public static string Alergenicos_cat2 => CalteviaResources.Alergenicos_cat2;
        
        public static string Alergenicos_cat3 => CalteviaResources.Alergenicos_cat3;
        
        public static string Alergenicos_cat4 => CalteviaResources.Alergenicos_cat4;
        
        public static string Alergenicos_cat5 => CalteviaResources.Alergenicos_cat5;
        
        public static string Alergenicos_cat6 => CalteviaResources.Alergenicos_cat6;
        
        public static string Alergenicos_cat7 => CalteviaResources.Alergenicos_cat7;
        
        public static string Alergenicos_cat8 => CalteviaResources.Alergenicos_cat8;
        
        public static string Alergenicos_cat9 => CalteviaResources.Alergenicos_cat9;
        
        public static string Alerta => CalteviaResources.Alerta;
        
        public static string Alertas => CalteviaResources.Alertas;
        
        public static string Alinhamento => CalteviaResources.Alinhamento;
        
        public static string Alteracao => CalteviaResources.Alteracao;
        
        public static string AlteracaoConcluida => CalteviaResources.AlteracaoConcluida;
        
        /// <summary>
        /// AlteracaoDe forwards a bare caption. The getter takes no argument, so any object being
        /// described has to be attached by the caller.
        /// </summary>
        public static string AlteracaoDe => CalteviaResources.AlteracaoDe;
        
        public static string AlteracaoDePassword => CalteviaResources.AlteracaoDePassword;
        
        public static string AlteracaoTurmasMultiUtilizador => CalteviaResources.AlteracaoTurmasMultiUtilizador;
        
        public static string Alterar => CalteviaResources.Alterar;
        
        public static string AlterarAcoesSeguranca => CalteviaResources.AlterarAcoesSeguranca;
        
        public static string AlterarDecisao => CalteviaResources.AlterarDecisao;
        
        public static string AlterarDisciplinas => CalteviaResources.AlterarDisciplinas;
        
        public static string AlterarGrupo => CalteviaResources.AlterarGrupo;
        
        public static string AlterarGrupos => CalteviaResources.AlterarGrupos;
        
        public static string AlterarHorario => CalteviaResources.AlterarHorario;
        
        public static string AlterarPIN => CalteviaResources.AlterarPIN;
        
        public static string AlterarPerfil => CalteviaResources.AlterarPerfil;
        
        public static string AlterarPerfis => CalteviaResources.AlterarPerfis;
        
        public static string AlterarPontosAcesso => CalteviaResources.AlterarPontosAcesso;
        
        public static string AlterarPropriedades => CalteviaResources.AlterarPropriedades;
        
        public static string AlterarTipo => CalteviaResources.AlterarTipo;
        
        public static string AlterarTipoDeConta => CalteviaResources.AlterarTipoDeConta;
        
        public static string AlterarTurmas => CalteviaResources.AlterarTurmas;
        
        public static string AlterarValidade => CalteviaResources.AlterarValidade;
        
        public static string Alterar_N_serie => CalteviaResources.Alterar_N_serie;
        
        public static string Alterar_tipo_de_grupo => CalteviaResources.Alterar_tipo_de_grupo;
        
        public static string Altura => CalteviaResources.Altura;
        
        public static string Aluno => CalteviaResources.Aluno;
        
        public static string Alunos => CalteviaResources.Alunos;
        
        public static string AlunosAImportar => CalteviaResources.AlunosAImportar;
        
        /// <summary>
        /// Ano and Ano_ are two distinct members. A caller must name the one it wants, because
        /// neither falls back to the other.
        /// </summary>
        public static string Ano => CalteviaResources.Ano;
        
        public static string AnoEscolar => CalteviaResources.AnoEscolar;
        
        public static string AnoLectivo => CalteviaResources.AnoLectivo;
        
        public static string Ano_ => CalteviaResources.Ano_;
        
        public static string Anos => CalteviaResources.Anos;
        
        public static string AnosLectivos => CalteviaResources.AnosLectivos;
        
        public static string Anual => CalteviaResources.Anual;
        
        public static string Anuladas => CalteviaResources.Anuladas;
        
        public static string Anular => CalteviaResources.Anular;
        
        public static string AnularMovimento => CalteviaResources.AnularMovimento;
        
        public static string AnularRefeicoes => CalteviaResources.AnularRefeicoes;
        
        public static string AoCriarPedidoCartoes => CalteviaResources.AoCriarPedidoCartoes;
        
        public static string AoProduto => CalteviaResources.AoProduto;
        
        public static string Ao_introduzir_o_utilizador => CalteviaResources.Ao_introduzir_o_utilizador;
        
        /// <summary>
        /// Apagar, ApagarLinha, Apagar_dados_pessoais and Apagar_documento each forward separately.
        /// Deleting anything is outside these getters, which only return text.
        /// </summary>
        public static string Apagar => CalteviaResources.Apagar;
        
        public static string ApagarLinha => CalteviaResources.ApagarLinha;
        
        public static string Apagar_dados_pessoais => CalteviaResources.Apagar_dados_pessoais;
        
        public static string Apagar_documento => CalteviaResources.Apagar_documento;
        
        public static string ApenasUtilizadoresSemCartao => CalteviaResources.ApenasUtilizadoresSemCartao;
        
        public static string Aplicacao => CalteviaResources.Aplicacao;
        
        public static string Aplicacoes => CalteviaResources.Aplicacoes;
        
        public static string Aplicar => CalteviaResources.Aplicar;
        
        public static string Apoios => CalteviaResources.Apoios;
        
        public static string Aprovada => CalteviaResources.Aprovada;
        
        /// <summary>
        /// AprovarMensagem is the last forwarder of this alphabetical run. The next two members
        /// switch to direct lookups.
        /// </summary>
        public static string AprovarMensagem => CalteviaResources.AprovarMensagem;
        
        /// <summary>
        /// ComplexUserDetails breaks the forwarding pattern. It calls ResourceManager.GetString
        /// with the key "ComplexUserDetails" and resourceCulture, both resolved within
        /// MioResources, so CalteviaResources plays no part in it.
        /// </summary>
        public static string ComplexUserDetails {
            get {
                // The key is a literal rather than nameof(ComplexUserDetails). If the property is
                // renamed, the key must be updated by hand to keep matching the resource entry.
                return ResourceManager.GetString("ComplexUserDetails", resourceCulture);
            }
        }
        
        /// <summary>
        /// Estabelecimentos is read directly here, while CalteviaResources.Estabelecimento forwards
        /// to this class. The singular and plural travel different routes and can be edited apart.
        /// </summary>
        public static string Estabelecimentos {
            get {
                return ResourceManager.GetString("Estabelecimentos", resourceCulture);
            }
        }
        
        /// <summary>
        /// FROM and FW_ are forwarded like any other caption. Their capitals and trailing
        /// underscore are part of the names, and CalteviaResources must match them exactly.
        /// </summary>
        public static string FROM => CalteviaResources.FROM;
        
        public static string FW_ => CalteviaResources.FW_;
        
        /// <summary>
        /// FormatoDataLongo_ and FormatoMoeda_ return strings only. Nothing here applies them to a
        /// date or an amount, so that use happens in the caller.
        /// </summary>
        public static string FormatoDataLongo_ => CalteviaResources.FormatoDataLongo_;
        
        public static string FormatoMoeda_ => CalteviaResources.FormatoMoeda_;
        
        public static string Fornecedor => CalteviaResources.Fornecedor;
        
        public static string Fornecedores => CalteviaResources.Fornecedores;
        
        public static string Foto => CalteviaResources.Foto;
        
        /// <summary>
        /// This getter takes no argument, so no product identifier is substituted into the returned
        /// text here. The same applies to the three Foto_do_ members that follow.
        /// </summary>
        public static string Foto_do_produto_X_importada => CalteviaResources.Foto_do_produto_X_importada;
        
        public static string Foto_do_produto_X_nao_existe => CalteviaResources.Foto_do_produto_X_nao_existe;
        
        public static string Foto_do_utilizador_X_importada => CalteviaResources.Foto_do_utilizador_X_importada;
        
        public static string Foto_do_utilizador_X_nao_existe => CalteviaResources.Foto_do_utilizador_X_nao_existe;
        
        public static string Fotocopiadora => CalteviaResources.Fotocopiadora;
        
        public static string Fotocopiadoras => CalteviaResources.Fotocopiadoras;
        
        public static string Fotos => CalteviaResources.Fotos;
        
        public static string Funcionario => CalteviaResources.Funcionario;
        
        public static string Funcionario_a => CalteviaResources.Funcionario_a;
        
        public static string FundoDeCaixa => CalteviaResources.FundoDeCaixa;
        
        /// <summary>
        /// GPU and Gpu_ further down are different members, because identifiers are case-sensitive
        /// and the underscore counts. Both forward, each to its own CalteviaResources counterpart.
        /// </summary>
        public static string GPU => CalteviaResources.GPU;
        
        /// <summary>
        /// GateWay forwards to CalteviaResources, whereas Gateway just below reads the key
        /// "Gateway" directly. The two names differ only in casing, so the exact spelling a caller
        /// uses decides which path runs.
        /// </summary>
        public static string GateWay => CalteviaResources.GateWay;
        
        public static string GateWays => CalteviaResources.GateWays;
        
        /// <summary>
        /// This is a direct lookup under the literal key "Gateway". It never consults GateWay, even
        /// though the two names look alike.
        /// </summary>
        public static string Gateway {
            get {
                return ResourceManager.GetString("Gateway", resourceCulture);
            }
        }
        
        public static string Geral => CalteviaResources.Geral;
        
        public static string GerarPedidoExcluindoErros => CalteviaResources.GerarPedidoExcluindoErros;
        
        public static string GerarPedidoIncluindoErros => CalteviaResources.GerarPedidoIncluindoErros;
        
        public static string GerirRele => CalteviaResources.GerirRele;
        
        public static string GestaoDeCartoes => CalteviaResources.GestaoDeCartoes;
        
        public static string GestaoDePins => CalteviaResources.GestaoDePins;
        
        public static string GestaoEspacos => CalteviaResources.GestaoEspacos;
        
        public static string GestaoTerminais => CalteviaResources.GestaoTerminais;
        
        public static string Gestor => CalteviaResources.Gestor;
        
        public static string GestorProcesso => CalteviaResources.GestorProcesso;
        
        public static string Gpu_ => CalteviaResources.Gpu_;
        
        public static string Gravar => CalteviaResources.Gravar;
        
        public static string Grupo => CalteviaResources.Grupo;
        
        public static string GrupoAcesso => CalteviaResources.GrupoAcesso;
        
        public static string GrupoArmazem => CalteviaResources.GrupoArmazem;
        
        public static string GrupoHorario => CalteviaResources.GrupoHorario;
        
        public static string GrupoHorarios => CalteviaResources.GrupoHorarios;
        
        public static string GrupoProdutos => CalteviaResources.GrupoProdutos;
        
        public static string GrupoUtilizadores => CalteviaResources.GrupoUtilizadores;
        
        public static string GrupoUtilizadoresSemHorarioDefinido => CalteviaResources.GrupoUtilizadoresSemHorarioDefinido;
        
        public static string Grupo_zonas => CalteviaResources.Grupo_zonas;
        
        public static string Grupos => CalteviaResources.Grupos;
        
        public static string GruposDeProdutos => CalteviaResources.GruposDeProdutos;
        
        public static string GruposProdutos => CalteviaResources.GruposProdutos;
        
        public static string GruposTurmas => CalteviaResources.GruposTurmas;
        
        public static string GruposZona => CalteviaResources.GruposZona;
        
        public static string Grupos_Zonas => CalteviaResources.Grupos_Zonas;
        
        public static string Grupos_de_Pontos_de_Acesso => CalteviaResources.Grupos_de_Pontos_de_Acesso;
        
        /// <summary>
        /// The accented identifier is forwarded unchanged and must be spelled the same way in
        /// CalteviaResources.
        /// </summary>
        public static string Gráfico => CalteviaResources.Gráfico;
        
        public static string GuardarFicheiroErros => CalteviaResources.GuardarFicheiroErros;
        
        public static string GuardarFicheiroPins => CalteviaResources.GuardarFicheiroPins;
        
        public static string Hardware => CalteviaResources.Hardware;
        
        public static string Historico => CalteviaResources.Historico;
        
        public static string HistoricoCartoes => CalteviaResources.HistoricoCartoes;
        
        public static string Hora => CalteviaResources.Hora;
        
        public static string HoraFim => CalteviaResources.HoraFim;
        
        public static string HoraFinal => CalteviaResources.HoraFinal;
        
        public static string HoraInicial => CalteviaResources.HoraInicial;
        
        public static string HoraInicio => CalteviaResources.HoraInicio;
        
        public static string HoraProcessamento => CalteviaResources.HoraProcessamento;
        
        /// <summary>
        /// The ordering rule this caption names is not checked here. The property only forwards its
        /// text.
        /// </summary>
        public static string Hora_fim_superior_hora_inicio => CalteviaResources.Hora_fim_superior_hora_inicio;
        
        public static string Horario => CalteviaResources.Horario;
        
        public static string HorarioDaTurma => CalteviaResources.HorarioDaTurma;
        
        public static string HorarioDoUtilizador => CalteviaResources.HorarioDoUtilizador;
        
        public static string Horarios => CalteviaResources.Horarios;
        
        public static string Horarios_de_mensalidades => CalteviaResources.Horarios_de_mensalidades;
        
        public static string Horas => CalteviaResources.Horas;
        
        public static string HorasExtra => CalteviaResources.HorasExtra;
        
        /// <summary>
        /// IBAN and IBAN_Entidade are captions only. No account number is validated or formatted by
        /// reading them.
        /// </summary>
        public static string IBAN => CalteviaResources.IBAN;
        
        public static string IBAN_Entidade => CalteviaResources.IBAN_Entidade;
        
        public static string Icone => CalteviaResources.Icone;
        
        public static string IconesGrandes => CalteviaResources.IconesGrandes;
        
        public static string IconesPequenos => CalteviaResources.IconesPequenos;
        
        public static string IdentificacaoSistema_ => CalteviaResources.IdentificacaoSistema_;
        
        public static string Idioma_ => CalteviaResources.Idioma_;
        
        public static string Idiomas => CalteviaResources.Idiomas;
        
        public static string Imagem => CalteviaResources.Imagem;
        
        public static string ImagemFooterDocumento => CalteviaResources.ImagemFooterDocumento;
        
        /// <summary>
        /// InvertSerial starts the longest stretch of direct lookups, which ends at MensagemOrigem.
        /// Each property in it makes one ResourceManager.GetString call, with its own name as the
        /// key and resourceCulture as the culture, and none involves CalteviaResources.
        /// </summary>
        public static string InvertSerial {
            get {
                return ResourceManager.GetString("InvertSerial", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each lookup passes a fixed literal key. The result therefore depends only on that key,
        /// on the ResourceManager and on the value of resourceCulture at the moment of the read.
        /// </summary>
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
        
        /// <summary>
        /// Long keys are matched in full. The literal must equal the resource name character for
        /// character, including case and every underscore.
        /// </summary>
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
        
        /// <summary>
        /// CalteviaResources also defines Local, with the same key and the same kind of direct
        /// lookup. Each class resolves ResourceManager and resourceCulture within its own scope, so
        /// neither forwards to the other and no call loop can form for this name.
        /// </summary>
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
        
        /// <summary>
        /// MB_Referencias is looked up here under its own key. CalteviaResources has ReferenciasMB
        /// and ReferenciasMultiBanco forwarding to this class, but the three are separate members
        /// with no link between them.
        /// </summary>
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
        
        /// <summary>
        /// CalteviaResources also reads Maio and Marco with its own direct lookups. Other month
        /// names, such as Abril and Agosto, are forwarded from this class to CalteviaResources
        /// instead.
        /// </summary>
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
        
        /// <summary>
        /// The double underscore belongs to the key. The literal passed to GetString repeats it, so
        /// the resource entry must be named with both underscores.
        /// </summary>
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
        
        /// <summary>
        /// Manual and Manual_ are looked up under two different keys. A lookup for Manual_ never
        /// falls back to the Manual entry.
        /// </summary>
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
        
        /// <summary>
        /// The key contains ç and õ. The resource entry must carry the same characters for the
        /// lookup to match.
        /// </summary>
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
        
        /// <summary>
        /// Mensagem, MensagemEnviadaComSucesso and MensagemOrigem close the direct-lookup block.
        /// After them the class goes back to forwarding.
        /// </summary>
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
        
        /// <summary>
        /// From here the members forward to CalteviaResources again. Each get is one nested
        /// property call, and the text is returned as received.
        /// </summary>
        public static string NaoAutorizarLista => CalteviaResources.NaoAutorizarLista;
        
        public static string NaoAutorizarListaTodasCondicoes => CalteviaResources.NaoAutorizarListaTodasCondicoes;
        
        /// <summary>
        /// This getter takes no input and makes no decision about accounts. It only returns message
        /// text.
        /// </summary>
        public static string NaoEPossivelSuspenderContasDesteTipo => CalteviaResources.NaoEPossivelSuspenderContasDesteTipo;
        
        /// <summary>
        /// The getter takes no card number. Any number shown with this text must be added by the
        /// caller.
        /// </summary>
        public static string NaoExisteCartaoComNumero_ => CalteviaResources.NaoExisteCartaoComNumero_;
        
        public static string NaoExisteDocumentoParaVisualizar => CalteviaResources.NaoExisteDocumentoParaVisualizar;
        
        public static string NaoExistemDestinatarios_ => CalteviaResources.NaoExistemDestinatarios_;
        
        public static string NaoFoiPossivelAlterarPasswordAgora => CalteviaResources.NaoFoiPossivelAlterarPasswordAgora;
        
        public static string NaoFoiPossivelEliminarCentroCustoProdutos_ => CalteviaResources.NaoFoiPossivelEliminarCentroCustoProdutos_;
        
        public static string NaoFoiPossivelEliminarCentroCustoUtilizadores_ => CalteviaResources.NaoFoiPossivelEliminarCentroCustoUtilizadores_;
        
        public static string NaoFoiPossivelEliminarChaves_ => CalteviaResources.NaoFoiPossivelEliminarChaves_;
        
        public static string NaoFoiPossivelEliminarEscaloesBusPasses_ => CalteviaResources.NaoFoiPossivelEliminarEscaloesBusPasses_;
        
        public static string NaoFoiPossivelEliminarEscaloesBusZonaGrupos_ => CalteviaResources.NaoFoiPossivelEliminarEscaloesBusZonaGrupos_;
        
        public static string NaoFoiPossivelEliminarEscaloesProdutos_ => CalteviaResources.NaoFoiPossivelEliminarEscaloesProdutos_;
        
        public static string NaoFoiPossivelEliminarMensagemPermissaoAlunos_ => CalteviaResources.NaoFoiPossivelEliminarMensagemPermissaoAlunos_;
        
        public static string NaoFoiPossivelEliminarMensagemPermissaoEncarregados_ => CalteviaResources.NaoFoiPossivelEliminarMensagemPermissaoEncarregados_;
        
        /// <summary>
        /// Names in both underscore styles, such as NaoFoiPossivel and Nao_foi_possivel, are all
        /// distinct. CalteviaResources must define each exact spelling for these forwarders to
        /// compile.
        /// </summary>
        public static string NaoFoiPossivelEliminarOsSeguintesFechoMes => CalteviaResources.NaoFoiPossivelEliminarOsSeguintesFechoMes;
        
        public static string NaoFoiPossivelEliminarPIRegras_ => CalteviaResources.NaoFoiPossivelEliminarPIRegras_;
        
        public static string NaoFoiPossivelEliminarPISeries_ => CalteviaResources.NaoFoiPossivelEliminarPISeries_;
        
        public static string NaoFoiPossivelEliminarPIVagas_ => CalteviaResources.NaoFoiPossivelEliminarPIVagas_;
        
        public static string Nao_foi_possivel_eliminar_Totais_ => CalteviaResources.Nao_foi_possivel_eliminar_Totais_;
        
        public static string Nao_foi_possivel_gravar_ficheiro => CalteviaResources.Nao_foi_possivel_gravar_ficheiro;
        
        public static string Nao_foi_possivel_guardar_produto => CalteviaResources.Nao_foi_possivel_guardar_produto;
        
        public static string Nao_foi_possivel_resgistar_a_operacao => CalteviaResources.Nao_foi_possivel_resgistar_a_operacao;
        
        public static string Nao_foram_encontrados_utilizadores => CalteviaResources.Nao_foram_encontrados_utilizadores;
        
        public static string Nao_tem_permissao_para_entrar_na_aplicacao => CalteviaResources.Nao_tem_permissao_para_entrar_na_aplicacao;
        
        /// <summary>
        /// Portahardware and the two members after it are direct lookups inside a run of
        /// forwarders. Each reads its own literal key through ResourceManager with resourceCulture.
        /// </summary>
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
        
        /// <summary>
        /// THOR is forwarded unchanged. Its capitals are part of the name that CalteviaResources
        /// must declare.
        /// </summary>
        public static string THOR => CalteviaResources.THOR;
        
        /// <summary>
        /// Confirmation captions like this one only provide text. Asking the user and acting on the
        /// answer happen outside these properties.
        /// </summary>
        public static string TemCertezaQueDesejaEliminar => CalteviaResources.TemCertezaQueDesejaEliminar;
        
        public static string TemCertezaQuePretendeRetornarSaldo => CalteviaResources.TemCertezaQuePretendeRetornarSaldo;
        
        public static string TemDeEscolher => CalteviaResources.TemDeEscolher;
        
        public static string TemDeEscolherASala => CalteviaResources.TemDeEscolherASala;
        
        public static string TemDeIndicarOArmazem => CalteviaResources.TemDeIndicarOArmazem;
        
        public static string TemDePreencherAFamilia => CalteviaResources.TemDePreencherAFamilia;
        
        public static string TemDePreencher_o_parametro => CalteviaResources.TemDePreencher_o_parametro;
        
        public static string TemDeSelecionarDia => CalteviaResources.TemDeSelecionarDia;
        
        public static string TemDeSelecionarPeloMenosUmUtilizador => CalteviaResources.TemDeSelecionarPeloMenosUmUtilizador;
        
        public static string TemPreencherCampo => CalteviaResources.TemPreencherCampo;
        
        public static string TemPreencherMorada => CalteviaResources.TemPreencherMorada;
        
        public static string TemPreencherNumContribuinte => CalteviaResources.TemPreencherNumContribuinte;
        
        /// <summary>
        /// TemQueExistirUmAnoLetivoAtivo and TemTerUmAnoLetivoAtivoParaImportar below are two
        /// separate messages. Neither checks whether a school year is active.
        /// </summary>
        public static string TemQueExistirUmAnoLetivoAtivo => CalteviaResources.TemQueExistirUmAnoLetivoAtivo;
        
        public static string TemQueSelecionarPeloMenosUmPlano => CalteviaResources.TemQueSelecionarPeloMenosUmPlano;
        
        public static string TemSelecionarPeloMenosUmCartao_ => CalteviaResources.TemSelecionarPeloMenosUmCartao_;
        
        public static string TemSelecionarPeloMenosUmProduto => CalteviaResources.TemSelecionarPeloMenosUmProduto;
        
        public static string TemSelecionarUmMovimento => CalteviaResources.TemSelecionarUmMovimento;
        
        public static string TemSelecionarUtilizador => CalteviaResources.TemSelecionarUtilizador;
        
        public static string TemTerUmAnoLetivoAtivoParaImportar => CalteviaResources.TemTerUmAnoLetivoAtivoParaImportar;
        
        public static string Tem_de_selecionar_os_campos_a_exportar => CalteviaResources.Tem_de_selecionar_os_campos_a_exportar;
        
        /// <summary>
        /// Tempo, Tempo_min and Tempos_ are three members with three separate forwards. No unit
        /// conversion or pluralising connects them.
        /// </summary>
        public static string Tempo => CalteviaResources.Tempo;
        
        public static string TempoAlmoco => CalteviaResources.TempoAlmoco;
        
        public static string TempoDelay => CalteviaResources.TempoDelay;
        
        public static string TempoExcedido => CalteviaResources.TempoExcedido;
        
        public static string TempoMinimoDePermanecia => CalteviaResources.TempoMinimoDePermanecia;
        
        public static string TempoMinimo_ES => CalteviaResources.TempoMinimo_ES;
        
        public static string TempoPreparacao_m_ => CalteviaResources.TempoPreparacao_m_;
        
        public static string Tempo_min => CalteviaResources.Tempo_min;
        
        public static string Temporario => CalteviaResources.Temporario;
        
        public static string Tempos_ => CalteviaResources.Tempos_;
        
        public static string TenteNovamente => CalteviaResources.TenteNovamente;
        
        /// <summary>
        /// Terca and Terca_Feira are distinct members, each forwarding to its own counterpart. The
        /// longer form is not built from the shorter one.
        /// </summary>
        public static string Terca => CalteviaResources.Terca;
        
        public static string Terca_Feira => CalteviaResources.Terca_Feira;
        
        public static string Terceiro => CalteviaResources.Terceiro;
        
        public static string TerceiroPeriodo => CalteviaResources.TerceiroPeriodo;
        
        public static string Terceiros => CalteviaResources.Terceiros;
        
        public static string Terminais => CalteviaResources.Terminais;
        
        public static string Terminais_Passa_apenas_cartao => CalteviaResources.Terminais_Passa_apenas_cartao;
        
        public static string Terminal => CalteviaResources.Terminal;
        
        public static string TestarEnvio => CalteviaResources.TestarEnvio;
        
        public static string TestarIP => CalteviaResources.TestarIP;
        
        public static string Teste => CalteviaResources.Teste;
        
        public static string Texto => CalteviaResources.Texto;
        
        public static string TextoEmBotoes_ => CalteviaResources.TextoEmBotoes_;
        
        /// <summary>
        /// Timeout is a caption, not a duration. Reading it returns a string and sets no waiting
        /// time.
        /// </summary>
        public static string Timeout => CalteviaResources.Timeout;
        
        /// <summary>
        /// The Tipo family forwards one member per kind. Adding a kind means adding a member here
        /// and a matching member in CalteviaResources.
        /// </summary>
        public static string Tipo => CalteviaResources.Tipo;
        
        public static string TipoAcesso => CalteviaResources.TipoAcesso;
        
        public static string TipoCartao => CalteviaResources.TipoCartao;
        
        public static string TipoConta => CalteviaResources.TipoConta;
        
        public static string TipoCopia => CalteviaResources.TipoCopia;
        
        public static string TipoDeDocumento => CalteviaResources.TipoDeDocumento;
        
        public static string TipoDePena => CalteviaResources.TipoDePena;
        
        public static string TipoDestinatario => CalteviaResources.TipoDestinatario;
        
        public static string TipoDocSerie => CalteviaResources.TipoDocSerie;
        
        public static string TipoDocumento => CalteviaResources.TipoDocumento;
        
        public static string TipoFalta => CalteviaResources.TipoFalta;
        
        public static string TipoImagem => CalteviaResources.TipoImagem;
        
        public static string TipoLicenca_ => CalteviaResources.TipoLicenca_;
        
        public static string Tipo_Accao => CalteviaResources.Tipo_Accao;
        
        public static string Tipo_Operacao_ => CalteviaResources.Tipo_Operacao_;
        
        public static string Tipo_de_mensagem => CalteviaResources.Tipo_de_mensagem;
        
        public static string Tipo_relatorio => CalteviaResources.Tipo_relatorio;
        
        /// <summary>
        /// UseSharedAccounts is the last direct lookup in this file. It reads the literal key
        /// "UseSharedAccounts" with resourceCulture and does not touch CalteviaResources.
        /// </summary>
        public static string UseSharedAccounts {
            get {
                return ResourceManager.GetString("UseSharedAccounts", resourceCulture);
            }
        }
        
        /// <summary>
        /// Leading underscores are legal and part of the name. These members come last because of
        /// ordinal ordering, and they forward like the rest.
        /// </summary>
        public static string _AtribuirEscaloes => CalteviaResources._AtribuirEscaloes;
        
        public static string _AtribuirHorarioTurma => CalteviaResources._AtribuirHorarioTurma;
        
        public static string _Copiar => CalteviaResources._Copiar;
        
        /// <summary>
        /// _Imprimir and Imprimir are separate members. CalteviaResources.Imprimir forwards to this
        /// class, while this one forwards to CalteviaResources._Imprimir, so the two names never
        /// call each other.
        /// </summary>
        public static string _Imprimir => CalteviaResources._Imprimir;
    }
}
