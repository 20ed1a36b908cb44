/*
 * Sets up the form that shows and edits a single Utilizador record, as a partial ItemViewer class
 * whose controls are created by InitializeComponent. The constructor first builds the controls and
 * then adapts them to the installation. The licence region, system parameters, the Unicard flag,
 * the number of entities and the user's security rights decide which tabs stay, which controls are
 * visible and how the groups tab is laid out. It then registers a security action for every tab
 * and routes ribbon commands through EventHandler. Change handlers are attached last, so none of
 * the earlier default assignments raise them.
 */
namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    using QuabeLor;
    using QuabeLor.Applications;
    using QuabeLor.Business;
    using QuabeLor.Business.Licences;
    using QuabeLor.Data.Sige3;
    using QuabeLor.Forms;
    using QuabeLor.Forms.Common;
    using QuabeLor.Forms.Containers;
    using QuabeLor.Forms.NewForms;
    using QuabeLor.Forms.NewForms.CommonControls;
    using QuabeLor.Forms.Ribbon;
    using QuabeLor.Hardware;
    using QuabeLor.Sige3.Business;
    using QuabeLor.Strings;
    using QuabeLor.Types.Enums;
    using SecurityNS;
    using CalteviaBotao = QuabeLor.Forms.Common.MioBotao;
    using CalteviaGroupBox = QuabeLor.Forms.Containers.MioGroupBox;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ivUtilizadores : ItemViewer
    {
        private ToolStripDropDown dropOutros;
        private ToolStripDropDownButton dropOutrosButton;
        private ToolStripDropDown dropRelatorios;
        private ToolStripDropDownButton dropRelatoriosButton;
        protected CartaoCidadao CCidadao;
        private CRibbonTab tabRelatorios;
        /// <summary>
        /// Ribbon command typed on Business.Utilizadores.Utilizador, so it acts on the record being
        /// viewed.
        /// </summary>
        private Command<Business.Utilizadores.Utilizador> pedircartao;
        private CGroupBox cGroupBox1;
        private CLabel cLabel1;
        private CLabel cLabel2;
        private CLabel cLabel4;
        private CLabel cLabel3;
        private CNumericUpAndDownInt nudProcesso;
        private CTextBox txtCodigo;
        private CTextBox txtTurma;
        private CTextBox txtNome;
        private CTabControl Tabs;
        private System.Windows.Forms.TabPage tabDadosPessoais;
        private System.Windows.Forms.TabPage tabGruposTurmas;
        private CLabel cLabel5;
        private CTextBox txtNomeCompleto;
        private CLabel cLabel6;
        private CLabel cLabel7;
        private CDateTime cdtInscricao;
        private CDateTime cdtNascimento;
        private CGroupBox cGroupBox2;
        private CLabel cLabel8;
        private CLabel cLabel10;
        private CLabel cLabel9;
        private CTextBox txtNacionalidade;
        private CTextBox txtArquivo;
        private CLabel cLabel11;
        private CLabel cLabel12;
        private CLabel cLabel13;
        private CDateTime cdtValidadeBI;
        private CDateTime cdtEmissao;
        private CTextBox txtNaturalidade;
        private CGroupBox cGroupBox3;
        private CRadioButton rdbFeminino;
        private CRadioButton rdbMasculino;
        private CGroupBox cGroupBox4;
        private CLabel cLabel14;
        private CTextBox txtNumBI;
        private CTextBox txtNumContribuinte;
        private CGroupBox cGroupBox5;
        private CLabel cLabel16;
        private CLabel cLabel15;
        private CTextBox txtRua;
        private CTextBox txtLocalidade;
        private CLabel cLabel17;
        private CTextBox txtCodPostal1;
        private CTextBox txtCodPostal2;
        private CTextBox txtCodPostal3;
        private System.Windows.Forms.TabPage tabContatos;
        private System.Windows.Forms.TabPage tabRestricoes;
        private System.Windows.Forms.TabPage tabConfiguracoes;
        private System.Windows.Forms.TabPage tabFaturacao;
        private System.Windows.Forms.TabPage tabCliente;
        private System.Windows.Forms.TabPage tabPasse;
        private System.Windows.Forms.TabPage tabObservacoes;
        private System.Windows.Forms.TabPage tabEncomendas;
        private System.Windows.Forms.TabPage tabAcessos;
        private System.Windows.Forms.TabPage tabMultibanco;
        private System.Windows.Forms.TabPage tabFiliacao;
        private CPictureBox imgFoto;
        private CGroupBox cGroupBox6;
        private CLabel cLabel21;
        private CLabel cLabel20;
        private CLabel cLabel19;
        private CLabel cLabel18;
        private CLabel cLabel22;
        private CTextBox txtEncEducacao;
        private CTextBox txtEmail;
        private CTextBox txtTelResidencia;
        private CTextBox txtTelemovel;
        private CTextBox txtTelEmprego;
        private CCheckBox chkRecepcaoSMS;
        private CGroupBox cGroupBox7;
        private CLabel cLabel24;
        private CLabel cLabel26;
        private CLabel cLabel25;
        private CLabel cLabel27;
        private CLabel cLabel29;
        private CLabel cLabel28;
        private CTextBox txtPaiNome;
        private CTextBox txtPaiMorada;
        private CTextBox txtPaiCodPostal;
        private CTextBox txtPaiNIF;
        private CTextBox txtPaiTelEmprego;
        private CTextBox txtPaiTelefone;
        private CLabel cLabel31;
        private CLabel cLabel30;
        private CLabel cLabel32;
        private CTextBox txtPaiEmail;
        private CTextBox txtPaiTelemovel;
        private CTextBox txtPaiLocalidade;
        private CGroupBox cGroupBox8;
        private CTextBox txtMaeEmail;
        private CTextBox txtMaeTelemovel;
        private CTextBox txtMaeLocalidade;
        private CLabel cLabel33;
        private CLabel cLabel34;
        private CLabel cLabel35;
        private CTextBox txtMaeNIF;
        private CTextBox txtMaeTelEmprego;
        private CTextBox txtMaeTelefone;
        private CTextBox txtMaeCodPostal;
        private CTextBox txtMaeMorada;
        private CTextBox txtMaeNome;
        private CLabel cLabel36;
        private CLabel cLabel37;
        private CLabel cLabel38;
        private CLabel cLabel39;
        private CLabel cLabel40;
        private CLabel cLabel41;
        private CTextBox txtObs;
        private CGroupBox cGroupBox10;
        private CGroupBox cGroupBox9;
        private CalteviaListBox lbTurmas;
        private CalteviaListBox lbGrupos;
        private CalteviaBotao btnGrupos;
        private CalteviaBotao btnTurmas;
        private CGroupBox cGroupBox11;
        private CCheckBox chkHorarioTurma;
        private CalteviaBotao btnCopiaHorarioTurma;
        private CalteviaBotao btnDisciplinas;
        private CGroupBox cGroupBox12;
        private CLabel cLabel42;
        private CalteviaBotao btnAddRefeitorio;
        private CComboBoxSpeed cmbTurno;
        private CLabel cLabel43;
        private CLabel cLabel44;
        private CLabel cLabel45;
        private CTextBox txtFimTurno;
        private CTextBox txtInicioTurno;
        private CGroupBox cGroupBox13;
        private CLabel cLabel46;
        private CNumericUpAndDown nudCredito;
        private CLabel cLabel47;
        private CNumericUpAndDown nudLimiteDiario;
        private CCheckBox chkRefeicoesMultiplas;
        private CGroupBox cGroupBox15;
        private CLabel cLabel48;
        private CLabel cLabel49;
        private CComboBox cmbGestorProcesso;
        private CLabel cLabel50;
        private CTextBox txtUtilWindows;
        private QuabeLor.SIGE3.Gestor.Utilizadores.Avencas.lvAvencas lvAvencas1;
        private QuabeLor.SIGE3.Gestor.Utilizadores.Passes.lvUtilizadorPasses lvUtilizadorPasses1;
        private CGroupBox cGroupBox19;
        private CLabel cLabel53;
        private CComboBox cmbZona;
        private CCheckBox chkSemCursoZona;
        private QuabeLor.SIGE3.Gestor.Utilizadores.Encomendas.lvUtilizadorEncomendas Encomendas;
        private CCheckBox chkAcessoEscolar;
        private CLabel cLabel54;
        private CComboBox cmbRegraAcesso;
        private CGroupBox gpbSaidas;
        private CCheckBox chkAutorizaSFuros;
        private CCheckBox chkAutorizaSUltimoTempo;
        private CCheckBox chkAutorizaSHoraAlmoco;
        private CCheckBox chkAutorizaESlivre;
        private CalteviaBotao btnHoraAlmoco;
        private QuabeLor.SIGE3.Gestor.Terceiros.Dependentes.lvTerceiroDependentes lvTerceiroDependentes1;
        private CRibbon Ribbon;
        private QuabeLor.SIGE3.Gestor.Utilizadores.Multibancos.lvMultibanco lvMultibanco1;
        private CCheckBox chkSaidaAcompanhado;
        private System.Windows.Forms.TabPage tabDadosExtra;
        private CComboBox cbCentroCusto;
        private CLabel cLabel59;
        private CComboBox cbAnoLectivo;
        private CLabel cLabel58;
        private CComboBox cbResidencia;
        private CLabel cLabel57;
        private CComboBox cbTipoUtente;
        private CLabel cLabel56;
        private CComboBox cbEntidade;
        private CLabel cLabel55;
        private System.Windows.Forms.TabPage tabAcessosAdicionais;
        private QuabeLor.SIGE3.Gestor.Utilizadores.Regras.lvRegraAdicional lvRegraAdicional1;
        private QuabeLor.SIGE3.Gestor.Utilizadores.lvFiliacaoIrmaos lvFiliacaoIrmaos1;
        private CComboBox cmbEstablecimento;
        private CLabel cLabel60;
        private CLabel cLabel62;
        private CTextBox txtMaeCodPostal2;
        private CLabel cLabel61;
        private CTextBox txtPaiCodPostal2;
        /// <summary>
        /// Designer container for components; it stays null until InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Starts true.
        /// </summary>
        private bool SeeCard = true;
        private CCheckBox chkRequerAutorizacao;
        private CCheckBox chkPodeAutorizarCompra;
        private CGroupBox cGroupBox20;
        private CTextBox txtNISS;
        private CLabel cLabel63;
        private CCheckBox chkSaidaIntervalos;
        private CComboBox cbClasse;
        private CLabel lbClasse;
        private System.Windows.Forms.TabPage tabEntidades;
        private QuabeLor.SIGE3.Gestor.Utilizadores.Entidades.lvUtilizadorEntidade lvUtilizadorEntidade1;
        private CNumericUpAndDownInt cHorasAulaProfessor;
        private CLabel lhorasaulaprofessor;
        private CComboBox cTipo;
        private CLabel lTipo;
        private CGroupBox cGroupBox18;
        private CCheckBox chkEATer;
        private CCheckBox chkEADom;
        private CCheckBox chkEASab;
        private CCheckBox chkEASex;
        private CCheckBox chkEAQui;
        private CCheckBox chkEAQua;
        private CCheckBox chkEASeg;
        private CDataGrid Grid;
        private CComboBox cmbEscalaoAlternativo;
        private CLabel cLabel52;
        private CComboBoxSpeed cmbEscalao;
        private CLabel cLabel51;
        private System.Windows.Forms.TabPage tabBiometria;
        private CalteviaPanel calteviaPanel1;
        private CGroupBox cGroupBox14;
        private CalteviaPanel calteviaPanel2;
        private CalteviaPanel calteviaPanel3;
        private CalteviaGroupBox gValidade;
        private CDateTime cBioFim;
        private CDateTime cBioInicio;
        private CLabel lBioFim;
        private CLabel lBioInicio;
        private CTextBox cBioPass;
        private CLabel lBioPass;
        private CLabel lBioInfoDedos;
        private CLabel lBioInfoCartao;
        private CLabel lBioDedos;
        private CLabel lBioCartao;
        private CCheckBox cBioUsaData;
        private CTextBox txtMail;
        private CLabel labelEmail;
        private CLabel lModoUtilizacao;
        private CComboBox cBioUtilizacao;
        private CTextBox txtEmpresa;
        private CLabel labelEmpresa;
        private CTextBox txtTelemovelMBway;
        private CLabel cLabel23;
        private CCheckBox ckBloqueiaAnulacao;
        private CDataGrid cDataGrid1;
        private System.Windows.Forms.TabPage tabMarcacaoAutomatica;
        private QuabeLor.SIGE3.Gestor.Utilizadores.MarcacaoRefeicoes.lvUtilizadorMarcacaoRefeicoes lvMarcacaoRefeicoes;
        private CComboBoxSpeed cmbPerfilFerias;
        private CComboBoxSpeed cmbRefeitorio;
        private System.Windows.Forms.Panel pnlDadosSincronizados;
        private CLabel cLabel64;
        private System.Windows.Forms.PictureBox pictureBox1;
        private CRadioButton rbIndefinido;
        private CTextBox txtNIB;
        private CLabel cLabel65;
        private System.Windows.Forms.Button button1;
        private CTextBox txtIDSIGA;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabContrloAcessos;
        private QuabeLor.SIGE3.Gestor.Utilizadores.Regras.lvRegraUtilizador lvRegraUtilizador1;
        private CDataGrid object_7672a1ed_73f2_4dd1_b2cc_4fe5b1112bd4;
        private QuabeLor.SIGE3.Gestor.Biometria.lvUtilizadorTerminalInfo lvUtilizadorTerminalInfo1;
        private string OriginalName = "";

        /// <summary>
        /// Initialisation order matters because every control field below is null until
        /// InitializeComponent runs. It goes design-mode guard, base flags, then controls, then
        /// per-installation adjustments, then security, then ribbon wiring and finally event
        /// subscriptions.
        /// </summary>
        public ivUtilizadores()
        {
            // In the designer the constructor stops here, so none of the runtime parameters,
            // licence or security calls below are touched while the form is being edited visually.
            if (CalteviaEnv.InDesignMode)
            {
                return;
            }
            // Assigned on the base ItemViewer before the controls exist, so the base class already
            // has this value when InitializeComponent and later setup run.
            base.AutoLoadRelatoriosContexto = false;
            if (CalteviaEnv.InDesignMode)
            {
                return;
            }
            // Must run before any of the control fields is used; every statement after this
            // dereferences controls it creates.
            this.InitializeComponent();
            // Only for region 2 is the first postcode box capped at 5 characters. Every other
            // region keeps whatever MaxLength the designer set, so a 7-character entry is accepted
            // there but truncated to 5 characters of input in region 2.
            if (Licenca.Regiao == 2)
            {
                this.txtCodPostal1.MaxLength = 5;
            }
            // Issue date and ID-card validity both default to the application's current time
            // rather than the machine clock. The inscription date has NullToToday turned off, so
            // an empty value there is left empty instead of being replaced.
            this.cdtEmissao.Value = Sige3AppBase.Now;
            this.cdtInscricao.NullToToday = false;
            this.cdtValidadeBI.Value = Sige3AppBase.Now;
            // Both the establishment combo and its label read the same parameter. They are
            // therefore shown or hidden together, only when the system runs in PorEstabelecimento
            // mode.
            this.cmbEstablecimento.Visible = CalteviaApplication.Params.ModoFuncionamentoSistema == FuncionamentoSistemaTipos.PorEstabelecimento;
            this.cLabel60.Visible = CalteviaApplication.Params.ModoFuncionamentoSistema == FuncionamentoSistemaTipos.PorEstabelecimento;
            // Checks the Configurar right on the pass-data action. When it succeeds, the pass
            // group box is enabled and new passes may be created. When it fails, only CanNew is
            // set to false and cGroupBox19 keeps its designer Enabled state.
            if (CalteviaApplicationBase.Instance.CheckSecurity(ActionType.Configurar, ((secProfileAction) Securities.Utilizadores.AlteraDadosPasseUtilizador).ActionName).Ok)
            {
                this.cGroupBox19.Enabled = true;
                this.lvUtilizadorPasses1.CanNew = true;
            }
            else
            {
                this.lvUtilizadorPasses1.CanNew = false;
            }
            // With the multibanco system off, the page is taken out of the tab control. The
            // tabMultibanco object itself still exists and is still passed to AddSecurity further
            // down.
            if (!CalteviaApplication.SIGE.Params.Multibanco.UsaSistemaMultibanco)
            {
                this.Tabs.TabPages.Remove(this.tabMultibanco);
            }
            // Adding a control to another Controls collection in WinForms moves it out of its
            // previous parent, so these two groups are re-parented into the groups/classes tab. In
            // that case cGroupBox9 sits at the left edge at 250 by 200.
            if (!Sige3AppBase.Instance.IsUnicard)
            {
                this.tabGruposTurmas.Controls.Add(this.cGroupBox11);
                this.tabGruposTurmas.Controls.Add(this.cGroupBox10);
                this.cGroupBox9.Location = new Point(6, 9);
                this.cGroupBox9.Size = new Size(250, 200);
            }
            else
            {
                // In Unicard mode the contacts tab is dropped, and the class label and text box
                // are hidden. cGroupBox9 is moved to x 100 and widened to 300 by 200, and the two
                // other groups are not moved into the tab.
                this.Tabs.TabPages.Remove(this.tabContatos);
                this.cLabel4.Visible = false;
                this.txtTurma.Visible = false;
                this.cGroupBox9.Location = new Point(100, 9);
                this.cGroupBox9.Size = new Size(300, 200);
            }
            // The entities tab only makes sense with several entities. A count of 0 or 1 removes
            // it, while a count of 2 or more keeps it.
            if (Sige3AppBase.Entidades.Count <= 1)
            {
                this.Tabs.TabPages.Remove(this.tabEntidades);
            }
            // Sets the security action the base viewer uses for this record type, and the window
            // title from resources.
            base.Action = Securities.Utilizadores.Utilizador;
            base.Title = CalteviaResources.Utilizador;
            // The column count is set before InitBotoes, so the buttons it creates are laid out on
            // a 12-column ribbon.
            this.Ribbon.NumberOfColumns = 12;
            this.InitBotoes();
            // Each tab is paired with its own UtTabs security action name, and pages removed
            // earlier are registered too. CheckSecurity is called once, only after all eighteen
            // pages have been registered, so a new tab must be added above that call to be covered
            // by it.
            this.Tabs.AddSecurity(this.tabDadosPessoais, ((secProfileAction) Securities.QuabeLor.UtTabs.TabDadosPessoais).ActionName);
            this.Tabs.AddSecurity(this.tabObservacoes, ((secProfileAction) Securities.QuabeLor.UtTabs.TabObservacoes).ActionName);
            this.Tabs.AddSecurity(this.tabContatos, ((secProfileAction) Securities.QuabeLor.UtTabs.TabContactos).ActionName);
            this.Tabs.AddSecurity(this.tabFiliacao, ((secProfileAction) Securities.QuabeLor.UtTabs.TabFiliacao).ActionName);
            this.Tabs.AddSecurity(this.tabGruposTurmas, ((secProfileAction) Securities.QuabeLor.UtTabs.TabGruposTurmas).ActionName);
            this.Tabs.AddSecurity(this.tabRestricoes, ((secProfileAction) Securities.QuabeLor.UtTabs.TabRestricoes).ActionName);
            this.Tabs.AddSecurity(this.tabConfiguracoes, ((secProfileAction) Securities.QuabeLor.UtTabs.TabConfig).ActionName);
            this.Tabs.AddSecurity(this.tabPasse, ((secProfileAction) Securities.QuabeLor.UtTabs.TabPasse).ActionName);
            this.Tabs.AddSecurity(this.tabFaturacao, ((secProfileAction) Securities.QuabeLor.UtTabs.TabFaturacao).ActionName);
            this.Tabs.AddSecurity(this.tabEncomendas, ((secProfileAction) Securities.QuabeLor.UtTabs.TabEncomendas).ActionName);
            this.Tabs.AddSecurity(this.tabAcessos, ((secProfileAction) Securities.QuabeLor.UtTabs.TabAcessos).ActionName);
            this.Tabs.AddSecurity(this.tabCliente, ((secProfileAction) Securities.QuabeLor.UtTabs.TabCliente).ActionName);
            this.Tabs.AddSecurity(this.tabMultibanco, ((secProfileAction) Securities.QuabeLor.UtTabs.TabMultibanco).ActionName);
            this.Tabs.AddSecurity(this.tabDadosExtra, ((secProfileAction) Securities.QuabeLor.UtTabs.TabDadosExtra).ActionName);
            this.Tabs.AddSecurity(this.tabAcessosAdicionais, ((secProfileAction) Securities.QuabeLor.UtTabs.TabAcessosAdicionais).ActionName);
            this.Tabs.AddSecurity(this.tabBiometria, ((secProfileAction) Securities.QuabeLor.UtTabs.TabBiometria).ActionName);
            this.Tabs.AddSecurity(this.tabMarcacaoAutomatica, ((secProfileAction) Securities.QuabeLor.UtTabs.TabMarcacaoAutomatica).ActionName);
            this.Tabs.AddSecurity(this.tabContrloAcessos, ((secProfileAction) Securities.QuabeLor.UtTabs.TabControloAcessos).ActionName);
            this.Tabs.CheckSecurity();
            // Reacts when the viewer is placed into or moved between containers.
            this.ParentChanged += new EventHandler(this.ivUtilizadores_ParentChanged);
            // Every ribbon command is forwarded to EventHandler with a null second argument.
            // Afterwards TestCommands re-evaluates the ribbon against the current Item, so button
            // states follow any change the command made. The delegate then returns Result.NewOk
            // without inspecting the handler's outcome.
            this.Ribbon.ExecuteCommand = delegate (ICommand p) {
                this.EventHandler(p, null);
                this.Ribbon.TestCommands(this.Item);
                return Result.NewOk();
            };
            this.AtribuirNomes();
            // These subscriptions are made after the date defaults were set, so assigning
            // cdtEmissao.Value and the other dates above does not raise these handlers through
            // them. Subscribing earlier would fire them during construction.
            this.cdtNascimento.ValueChanged += new EventHandler(this.cdtNascimento_ValueChanged);
            this.cdtEmissao.ValueChanged += new EventHandler(this.cdtEmissao_ValueChanged);
            this.chkAutorizaSHoraAlmoco.CheckedChanged += new EventHandler(this.chkAutorizaSHoraAlmoco_CheckedChanged);
            // The handler is attached to the inner ComboBox of the speed combo, because the
            // selection change is raised there.
            this.cmbTurno.ComboBox.SelectedIndexChanged += new EventHandler(this.cmbTurno_SelectedIndexChanged);
            // The class label and combo are shown only when prices depend on the user's class;
            // otherwise both are hidden together.
            if (!CalteviaApplication.SIGE.Params.PrecoPorClasseUtilizador)
            {
                this.lbClasse.Visible = false;
                this.cbClasse.Visible = false;
            }
            // Both authorisation checkboxes follow the same SisteaUsaRequerAutorizacao parameter,
            // so they are always visible or hidden as a pair.
            this.chkPodeAutorizarCompra.Visible = CalteviaApplication.Params.SisteaUsaRequerAutorizacao;
            this.chkRequerAutorizacao.Visible = CalteviaApplication.Params.SisteaUsaRequerAutorizacao;
        }
    }
}
