/*
 * Runs a two-page wizard that gives one holiday profile (FeriasPerfil) to many users at once. Page
 * one lists the profiles. Page two lists users, filtered by user type and, for students, by year
 * and class; changing a combo reloads the list through LoadUtilizadores and then
 * GetUtilizadoresFiltered. The page field records which page is showing, so the two grid selection
 * handlers only change the Next button for their own page. Init must be called after construction,
 * because every handler except the wizard page events is attached there. Leaving page two through
 * Next writes the chosen profile ID to each selected user and closes the hosting form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Forms;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Strings;

using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Ferias;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;


namespace QuabeLor.SIGE3.Gestor.Utilizadores.Tools
{
    public class ucUtilizadorMultiPerfilFerias : RecordBase
    {
        /// <summary>
        /// Starts at 1, goes up when page two is shown from Next and down when page one is shown
        /// from Back; the selection handlers read it to decide which grid controls Next.
        /// </summary>
        private int page;

        /// <summary>
        /// The resource strings set here replace the literal texts set by InitializeComponent, so
        /// they must come after it.
        /// </summary>
        public ucUtilizadorMultiPerfilFerias()
        {
            InitializeComponent();
            page = 1;
            mioWizard1.FecharName = MioResources.Fechar;
            mioWizardHeader1.Title = MioResources.AtribuicaoPerfisFeriasMultiUtilizador;
            mioWizardPage1.Title = MioResources.SeleccionePerfilFerias_;
            ucPerfilFerias1.Title = MioResources.InterrupcoesEscolares;
            mioWizardPage2.Title = MioResources.SeleccioneUtilizadores;
            cbUtilizadorAnoTurma.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            mioLabel3.Text = MioResources.Turma;
            cbUtilizadorAno.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            mioLabel2.Text = MioResources.Ano;
            cbUtilizadorTipo.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            mioLabel1.Text = MioResources.TipoUtilizador;
        }

        /// <summary>
        /// Exposes the profile grid, whose selected row supplies the profile ID applied to the
        /// users.
        /// </summary>
        public DataGridView PerfilFeriasGrid
        {
            get { return ucPerfilFerias1.Grid; }
        }

        public bool WizardNextEnabled
        {
            set { mioWizard1.NextEnabled = value; }
        }

        #region Public Methods

        /// <summary>
        /// Order matters: the type combo is bound before LoadTurmaAnos, because setting the year
        /// combo to index 0 raises its SelectedValueChanged handler, and that handler does the
        /// first user load by reading cbUtilizadorTipo.SelectedItem.
        /// </summary>
        public void Init()
        {
            InitWizard();
            InitPerfilFerias();

            LoadUtilizadorTipos();
            InitUtilizadores();

            InitCBAnos();
            InitCBTurmaAnos();
            LoadTurmaAnos();
        }

        #endregion

        #region Private Methods

        #region Anos Controlo

        /// <summary>
        /// Handlers are attached before the combo is filled, so the first selection in
        /// LoadTurmaAnos already triggers a user load.
        /// </summary>
        private void InitCBAnos()
        {
            cbUtilizadorAno.SelectedValueChanged += cbUtilizadorAno_SelectedValueChanged;
            cbUtilizadorAno.Format += cbUtilizadorAno_Format;
        }

        /// <summary>
        /// DisplayMember "Ano" only fits TurmaAno items, so the inserted "all" string entry is
        /// shown as its own text.
        /// </summary>
        private void cbUtilizadorAno_Format(object sender, ListControlConvertEventArgs e)
        {
            if (e.ListItem.GetType() == typeof(string))
                e.Value = e.ListItem.ToString();
        }

        /// <summary>
        /// A specific year loads its classes, and that resets the class combo, whose handler then
        /// reloads the users; the "all" string entry reloads the users directly.
        /// </summary>
        private void cbUtilizadorAno_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cbUtilizadorAno.SelectedItem.GetType() == typeof(QuabeLor.Business.Turmas.TurmaAno))
            {
                Business.Turmas.TurmaAno turmaAno = (Business.Turmas.TurmaAno)cbUtilizadorAno.SelectedItem;
                LoadTurmasByAno(turmaAno);
            }
            else
                LoadUtilizadores();
        }

        /// <summary>
        /// Loads the years of the current school year (Sige3AppBase.AnoLectivoID).
        /// </summary>
        private void LoadTurmaAnos()
        {
            Business.Turmas.TurmaAnoList turmaAnos = new Business.Turmas.TurmaAnoList(Sige3AppBase.Database);
            turmaAnos.SelectRowAll(Sige3AppBase.AnoLectivoID);

            cbUtilizadorAnoTurma.Items.Clear();
            cbUtilizadorAno.DisplayMember = "Ano";
            // The "all" entry sits at index 0 as a plain string; the handlers tell it apart from a
            // real year by its type.
            cbUtilizadorAno.Items.Insert(0, MioResources.Todos);
            foreach (QuabeLor.Business.Turmas.TurmaAno turmaAno in turmaAnos)
                cbUtilizadorAno.Items.Add(turmaAno);

            cbUtilizadorAno.SelectedIndex = 0;
        }

        #endregion

        #region Turma Controlo

        private void InitCBTurmaAnos()
        {
            cbUtilizadorAnoTurma.SelectedValueChanged += cbUtilizadorAnoTurma_SelectedValueChanged;
            cbUtilizadorAnoTurma.Format += cbUtilizadorAnoTurma_Format;
        }

        private void cbUtilizadorAnoTurma_Format(object sender, ListControlConvertEventArgs e)
        {
            if (e.ListItem.GetType() == typeof(string))
                e.Value = e.ListItem.ToString();
        }

        private void cbUtilizadorAnoTurma_SelectedValueChanged(object sender, EventArgs e)
        {
            LoadUtilizadores();
        }

        /// <summary>
        /// Refills the class combo with "all" at index 0 and the year's classes after it, then
        /// selects index 0, which raises the combo's handler and reloads the users.
        /// </summary>
        private void LoadTurmasByAno(Business.Turmas.TurmaAno turmaAno)
        {
            cbUtilizadorAnoTurma.Items.Clear();
            Business.Turmas.TurmaList turmas = new Business.Turmas.TurmaList(turmaAno.Database);
            turmas.SelectByAno(turmaAno);

            cbUtilizadorAnoTurma.DisplayMember = "Nome";
            cbUtilizadorAnoTurma.Items.Insert(0, MioResources.Todos);
            foreach (Business.Turmas.Turma turma in turmas)
            {
                cbUtilizadorAnoTurma.Items.Add(turma);
            }
            cbUtilizadorAnoTurma.SelectedIndex = 0;
        }
        #endregion

        /// <summary>
        /// On page two Next needs at least one user selected; on page one this grid is ignored.
        /// </summary>
        private void Grid_SelectionChanged(object sender, EventArgs e)
        {
            if (page == 2)
                mioWizard1.NextEnabled = ucUtilizadores1.Grid.SelectedRows.Count != 0;
        }

        #region Tipo Utilizador

        private void LoadUtilizadorTipos()
        {
            var typesList = QuabeLor.BusinessLayer.Enums.EnumList.UtilizadorTipos;
            cbUtilizadorTipo.DisplayMember = "Nome";
            cbUtilizadorTipo.ValueMember = "Value";
            cbUtilizadorTipo.DataSource = typesList;
            cbUtilizadorTipo.SelectedValueChanged += cbUtilizadorTipo_SelectedValueChanged;
        }

        private void cbUtilizadorTipo_SelectedValueChanged(object sender, EventArgs e)
        {
            LoadUtilizadores();
        }

        /// <summary>
        /// The selected EnumItem's Value is cast to UtilizadorTipos; the year and class filters are
        /// shown only when the type is Aluno.
        /// </summary>
        private void LoadUtilizadores()
        {
            UtilizadorTipos tipo = (UtilizadorTipos)((QuabeLor.BusinessLayer.Enums.EnumItem)cbUtilizadorTipo.SelectedItem).Value;

            SetAlunoAnosTurmasVisible(tipo == UtilizadorTipos.Aluno);

            GetUtilizadoresFiltered();
        }

        private void SetAlunoAnosTurmasVisible(bool state)
        {
            mioLabel2.Visible = cbUtilizadorAno.Visible = state;
            // The class combo and its label appear only when a specific year, not "all", is
            // chosen.
            mioLabel3.Visible = cbUtilizadorAnoTurma.Visible = state && cbUtilizadorAno.SelectedItem.GetType() == typeof(QuabeLor.Business.Turmas.TurmaAno);
        }

        #endregion

        #region User Control

        /// <summary>
        /// The list runs without its own buttons, and its selection drives the Next button on page
        /// two.
        /// </summary>
        private void InitUtilizadores()
        {
            ucUtilizadores1.HideAllButtons();
            ucUtilizadores1.Grid.SelectionChanged += Grid_SelectionChanged;
            ucUtilizadores1.Init(getFormBase(this), null);
        }

        #endregion

        #region PerfilFerias Controle

        /// <summary>
        /// Hides the profile list's buttons and fills it through DatabindPub.
        /// </summary>
        private void InitPerfilFerias()
        {
            ucPerfilFerias1.ShowButtons = false;
            ucPerfilFerias1.Grid.SelectionChanged += PerfilFerias_Grid_SelectionChanged;
            ucPerfilFerias1.DatabindPub();
        }

        /// <summary>
        /// Exactly one profile must be selected, since the apply step reads only SelectedRows[0] of
        /// this grid.
        /// </summary>
        private void PerfilFerias_Grid_SelectionChanged(object sender, EventArgs e)
        {
            if (page == 1)
                mioWizard1.NextEnabled = ucPerfilFerias1.Grid.SelectedRows.Count == 1;
        }

        #endregion

        #region Wizard Controlo

        private void InitWizard()
        {
            mioWizard1.NextEnabled = false;
            mioWizardPage1.ShowFromBack += mioWizardPage1_ShowFromBack;
            mioWizardHeader1.Image = BitmapCache.GetBitmap(QuabeLor.Resources.Properties.Resources.PeriodosFerias, 32);
        }

        /// <summary>
        /// Raised when going back from page two to page one; Next is re-enabled from the profile
        /// grid's current selection.
        /// </summary>
        private void mioWizardPage1_ShowFromBack(object sender, EventArgs e)
        {
            page -= 1;
            mioWizard1.NextEnabled = ucPerfilFerias1.Grid.SelectedRows.Count != 0;
        }

        /// <summary>
        /// Raised when entering page two; Next follows whether any user is already selected.
        /// </summary>
        private void mioWizardPage2_ShowFromNext(object sender, EventArgs e)
        {
            page += 1;
            mioWizard1.NextEnabled = ucUtilizadores1.Grid.SelectedRows.Count != 0;
        }

        /// <summary>
        /// Going past page two is the commit step: the profile is applied to the users here.
        /// </summary>
        private void mioWizardPage2_CloseFromNext(object sender, QuabeLor.Forms.Wizard.PageEventArgs e)
        {
            SetPerfisFeriasToUtilizadores();
        }

        #endregion

        /// <summary>
        /// Filtra os Utilizadores que irão receber o perfil de ferias
        /// </summary>
        private void GetUtilizadoresFiltered()
        {
            UtilizadorTipos tipo = (UtilizadorTipos)((QuabeLor.BusinessLayer.Enums.EnumItem)cbUtilizadorTipo.SelectedItem).Value;
            QuabeLor.Business.Turmas.TurmaAno anoTurma = null;
            QuabeLor.Business.Turmas.Turma turma = null;

            if (tipo == UtilizadorTipos.Aluno)
            {
                if (cbUtilizadorAno.SelectedItem.GetType() == typeof(QuabeLor.Business.Turmas.TurmaAno))
                {
                    anoTurma = (QuabeLor.Business.Turmas.TurmaAno)cbUtilizadorAno.SelectedItem;

                    if (cbUtilizadorAnoTurma.SelectedItem.GetType() == typeof(QuabeLor.Business.Turmas.Turma))
                    {
                        turma = (QuabeLor.Business.Turmas.Turma)cbUtilizadorAnoTurma.SelectedItem;
                        ucUtilizadores1.FilterByTurma(turma);
                    }
                    else
                        ucUtilizadores1.FilterByTurmaAno(anoTurma);
                }
                else
                    ucUtilizadores1.FilterByTipo(tipo);
            }
            else
                if (tipo != UtilizadorTipos.Todos)
                ucUtilizadores1.FilterByTipo(tipo);
            else
                ucUtilizadores1.FilterOff();

            // Reloads the list so the filter just set takes effect.
            ucUtilizadores1.RaiseRefresh();
        }

        /// <summary>
        /// With no users selected, only a warning is shown and the form stays open. Otherwise each
        /// selected row's bound Utilizador gets the profile ID and is saved. A failed Update sets
        /// the flag but does not stop the loop. For example, with 3 users where the second save
        /// fails, all three are attempted, the progress bar advances 3 steps, and one error message
        /// is shown.
        /// </summary>
        private void SetPerfisFeriasToUtilizadores()
        {
            this.Cursor = Cursors.WaitCursor;

            bool error = false;

            if (ucUtilizadores1.Grid.SelectedRows.Count == 0)
                MsgBox.Go(MsgTipo.Warning, MioResources.NaoFoiSeleccionadoNenhumUtilizador, MsgBots.Ok);
            else
            {
                int totalUtilizadores = ucUtilizadores1.Grid.SelectedRows.Count;

                frmProgress.Run(MioResources.PorFavorAguarde, totalUtilizadores);

                for (int i = 0; i < totalUtilizadores; i++)
                {
                    Business.Utilizadores.Utilizador utilizador = (Business.Utilizadores.Utilizador)ucUtilizadores1.Grid.SelectedRows[i].DataBoundItem;

                    // Read again on every pass from the profile grid's first selected row, so that
                    // grid must still have a selection.
                    utilizador.refFeriasPerfil = ((FeriasPerfil)ucPerfilFerias1.Grid.SelectedRows[0].DataBoundItem).FeriasPerfilID;

                    if (!utilizador.Update())
                        error = true;

                    frmProgress.UpdateProgress();
                }

                this.Cursor = Cursors.Default;

                if (error)
                    MsgBox.Go(MsgTipo.Error, MioResources.OcorreuUmErro, MsgBots.Ok);
                else
                    MsgBox.Go(MsgTipo.Validation, MioResources.ProcessoEfectuadoComExito, MsgBots.Ok);

                // The hosting form closes whether or not any save failed.
                getFormBase(this).Close();
            }
        }
        #endregion

        #region Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer component container only on an explicit dispose, then lets the
            // base class release its own resources.
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucUtilizadorMultiPerfilFerias));
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.mioWizardPage1 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.ucPerfilFerias1 = new QuabeLor.SIGE3.Gestor.Config.Ferias.Perfis.lvPerfilFerias();
            this.mioWizardPage2 = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.gbFilter = new Forms.Containers.MioGroupBox();
            this.cbUtilizadorAnoTurma = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.cbUtilizadorAno = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.cbUtilizadorTipo = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.ucUtilizadores1 = new QuabeLor.SIGE3.Gestor.ucUtilizadores();
            this.mioWizard1.SuspendLayout();
            this.mioWizardPage1.SuspendLayout();
            this.mioWizardPage2.SuspendLayout();
            this.gbFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.mioWizardPage1);
            this.mioWizard1.Controls.Add(this.mioWizardPage2);
            this.mioWizard1.Controls.Add(this.mioWizardHeader1);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioWizardPage1,
            this.mioWizardPage2});
            this.mioWizard1.PageTitleAsDescription = true;
            this.mioWizard1.Size = new System.Drawing.Size(531, 411);
            this.mioWizard1.TabIndex = 0;
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Selecione o perfil de férias:";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(531, 64);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Atribuição de perfis de férias Multi-Utilizador";
            // 
            // mioWizardPage1
            // 
            this.mioWizardPage1.Controls.Add(this.ucPerfilFerias1);
            this.mioWizardPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage1.IsFinishPage = false;
            this.mioWizardPage1.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage1.Name = "mioWizardPage1";
            this.mioWizardPage1.Size = new System.Drawing.Size(531, 299);
            this.mioWizardPage1.TabIndex = 2;
            this.mioWizardPage1.Title = "Selecione o perfil de férias:";
            // 
            // ucPerfilFerias1
            // 
            this.ucPerfilFerias1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucPerfilFerias1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucPerfilFerias1.CanClose = true;
            this.ucPerfilFerias1.CanDelete = true;
            this.ucPerfilFerias1.CanEdit = true;
            this.ucPerfilFerias1.CanNew = true;
            this.ucPerfilFerias1.HideApagar = false;
            this.ucPerfilFerias1.HideEdit = false;
            this.ucPerfilFerias1.HideFechar = false;
            this.ucPerfilFerias1.HideNew = false;
            this.ucPerfilFerias1.Icon = ((System.Drawing.Icon)(resources.GetObject("ucPerfilFerias1.Icon")));
            this.ucPerfilFerias1.Location = new System.Drawing.Point(3, 6);
            this.ucPerfilFerias1.Name = "ucPerfilFerias1";
            this.ucPerfilFerias1.Padding = new System.Windows.Forms.Padding(5);
            this.ucPerfilFerias1.ParentObject = null;
            this.ucPerfilFerias1.ShowButtons = true;
            this.ucPerfilFerias1.Size = new System.Drawing.Size(519, 288);
            this.ucPerfilFerias1.TabIndex = 0;
            this.ucPerfilFerias1.Title = "Interrupções Escolares";
            // 
            // mioWizardPage2
            // 
            this.mioWizardPage2.Controls.Add(this.gbFilter);
            this.mioWizardPage2.Controls.Add(this.ucUtilizadores1);
            this.mioWizardPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizardPage2.IsFinishPage = false;
            this.mioWizardPage2.Location = new System.Drawing.Point(0, 64);
            this.mioWizardPage2.Name = "mioWizardPage2";
            this.mioWizardPage2.Size = new System.Drawing.Size(531, 299);
            this.mioWizardPage2.TabIndex = 3;
            this.mioWizardPage2.Title = "Selecione os utilizadores:";
            this.mioWizardPage2.CloseFromNext += new QuabeLor.Forms.Wizard.PageEventHandler(this.mioWizardPage2_CloseFromNext);
            this.mioWizardPage2.ShowFromNext += new System.EventHandler(this.mioWizardPage2_ShowFromNext);
            // 
            // gbFilter
            // 
            this.gbFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFilter.Controls.Add(this.cbUtilizadorAnoTurma);
            this.gbFilter.Controls.Add(this.mioLabel3);
            this.gbFilter.Controls.Add(this.cbUtilizadorAno);
            this.gbFilter.Controls.Add(this.mioLabel2);
            this.gbFilter.Controls.Add(this.cbUtilizadorTipo);
            this.gbFilter.Controls.Add(this.mioLabel1);
            this.gbFilter.DoNotTranslate = false;
            this.gbFilter.Location = new System.Drawing.Point(3, -4);
            this.gbFilter.Name = "gbFilter";
            this.gbFilter.Size = new System.Drawing.Size(519, 45);
            this.gbFilter.TabIndex = 1;
            this.gbFilter.TabStop = false;
            // 
            // cbUtilizadorAnoTurma
            // 
            this.cbUtilizadorAnoTurma.AutoSort = true;
            this.cbUtilizadorAnoTurma.DoNotTranslate = false;
            this.cbUtilizadorAnoTurma.DoNotTranslateEnums = false;
            this.cbUtilizadorAnoTurma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUtilizadorAnoTurma.FormattingEnabled = true;
            this.cbUtilizadorAnoTurma.IsTranslated = false;
            this.cbUtilizadorAnoTurma.Location = new System.Drawing.Point(385, 17);
            this.cbUtilizadorAnoTurma.Name = "cbUtilizadorAnoTurma";
            this.cbUtilizadorAnoTurma.SearchCriteriaSTR = "Critério de Pesquisa:";
            this.cbUtilizadorAnoTurma.ShowSearchToolTip = true;
            this.cbUtilizadorAnoTurma.Size = new System.Drawing.Size(69, 21);
            this.cbUtilizadorAnoTurma.Sorter = null;
            this.cbUtilizadorAnoTurma.TabIndex = 5;
            this.cbUtilizadorAnoTurma.Visible = false;
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(331, 17);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(48, 13);
            this.mioLabel3.TabIndex = 4;
            this.mioLabel3.Text = "Turma:";
            this.mioLabel3.Visible = false;
            // 
            // cbUtilizadorAno
            // 
            this.cbUtilizadorAno.AutoSort = true;
            this.cbUtilizadorAno.DoNotTranslate = false;
            this.cbUtilizadorAno.DoNotTranslateEnums = false;
            this.cbUtilizadorAno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUtilizadorAno.FormattingEnabled = true;
            this.cbUtilizadorAno.IsTranslated = false;
            this.cbUtilizadorAno.Location = new System.Drawing.Point(237, 17);
            this.cbUtilizadorAno.Name = "cbUtilizadorAno";
            this.cbUtilizadorAno.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbUtilizadorAno.ShowSearchToolTip = true;
            this.cbUtilizadorAno.Size = new System.Drawing.Size(88, 21);
            this.cbUtilizadorAno.Sorter = null;
            this.cbUtilizadorAno.TabIndex = 3;
            this.cbUtilizadorAno.Visible = false;
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(201, 17);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(30, 13);
            this.mioLabel2.TabIndex = 2;
            this.mioLabel2.Text = "Ano:";
            this.mioLabel2.Visible = false;
            // 
            // cbUtilizadorTipo
            // 
            this.cbUtilizadorTipo.AutoSort = true;
            this.cbUtilizadorTipo.DoNotTranslate = false;
            this.cbUtilizadorTipo.DoNotTranslateEnums = false;
            this.cbUtilizadorTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUtilizadorTipo.FormattingEnabled = true;
            this.cbUtilizadorTipo.IsTranslated = false;
            this.cbUtilizadorTipo.Location = new System.Drawing.Point(90, 17);
            this.cbUtilizadorTipo.Name = "cbUtilizadorTipo";
            this.cbUtilizadorTipo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbUtilizadorTipo.ShowSearchToolTip = true;
            this.cbUtilizadorTipo.Size = new System.Drawing.Size(107, 21);
            this.cbUtilizadorTipo.Sorter = null;
            this.cbUtilizadorTipo.TabIndex = 1;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(6, 17);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(78, 13);
            this.mioLabel1.TabIndex = 0;
            this.mioLabel1.Text = "Tipo Utilizador:";
            // 
            // ucUtilizadores1
            // 
            this.ucUtilizadores1.ActionKey = null;
            this.ucUtilizadores1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucUtilizadores1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucUtilizadores1.ListID = null;
            this.ucUtilizadores1.Location = new System.Drawing.Point(3, 47);
            this.ucUtilizadores1.Name = "ucUtilizadores1";
            this.ucUtilizadores1.NextViewType = QuabeLor.Forms.ListBase.ViewTypes.Default;
            this.ucUtilizadores1.SelectSaidaAcompanhadaDoc = false;
            this.ucUtilizadores1.Size = new System.Drawing.Size(519, 247);
            this.ucUtilizadores1.TabIndex = 0;
            this.ucUtilizadores1.ViewType = QuabeLor.Forms.ListBase.ViewTypes.List;
            // 
            // ucUtilizadorMultiPerfilFerias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mioWizard1);
            this.Name = "ucUtilizadorMultiPerfilFerias";
            this.Size = new System.Drawing.Size(531, 411);
            this.mioWizard1.ResumeLayout(false);
            this.mioWizardPage1.ResumeLayout(false);
            this.mioWizardPage2.ResumeLayout(false);
            this.gbFilter.ResumeLayout(false);
            this.gbFilter.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
        /// <summary>
        /// mioLabel1, mioLabel2 and mioLabel3 label the type, year and class combos, as set in the
        /// constructor.
        /// </summary>
        private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioWizardPage2;
        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private QuabeLor.SIGE3.Gestor.Config.Ferias.Perfis.lvPerfilFerias ucPerfilFerias1;
        private QuabeLor.Forms.Containers.MioGroupBox gbFilter;
        private ucUtilizadores ucUtilizadores1;
        private QuabeLor.Forms.Common.MioComboBox cbUtilizadorTipo;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioComboBox cbUtilizadorAnoTurma;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.Common.MioComboBox cbUtilizadorAno;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
    }
}
