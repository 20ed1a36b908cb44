namespace QuabeLor.SIGE3.Gestor.Refeicoes.AgendamentoRefeicao
{
    partial class frmMultiEscalaoAgendamento
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.mioPageRefeitorios = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.chkMultiRefeitorio = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.grid = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.mioPageOpcoes = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.chkForcaMulta = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkDocsInternos = new QuabeLor.Forms.Common.MioCheckBox();
            this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            this.cbPeriodo = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.dpFim = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.dpInicio = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.chkEscalao2Dom = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkEscalao2Sab = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkEscalao2Sex = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkEscalao2Qui = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkEscalao2Qua = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkEscalao2Ter = new QuabeLor.Forms.Common.MioCheckBox();
            this.chkEscalao2Seg = new QuabeLor.Forms.Common.MioCheckBox();
            this.mioLabel35 = new QuabeLor.Forms.Common.MioLabel();
            this.cbProduto = new QuabeLor.Forms.Common.MioComboBox();
            this.mioPageEscalao = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.gridEscaloes = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioPageEscolher = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.userSelector1 = new QuabeLor.Forms.SIGE3.UserSelector();
            this.miopageInfo = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioPageProcessar = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.miolbInfo = new QuabeLor.Forms.Common.MioLabel();
            this.mpbProcessamento = new QuabeLor.Forms.Common.MioProgressBar();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioWizard1.SuspendLayout();
            this.mioPageRefeitorios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.mioPageOpcoes.SuspendLayout();
            this.mioPageEscalao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEscaloes)).BeginInit();
            this.mioPageEscolher.SuspendLayout();
            this.mioPageProcessar.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CancelButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.mioPageEscalao);
            this.mioWizard1.Controls.Add(this.mioPageOpcoes);
            this.mioWizard1.Controls.Add(this.mioPageEscolher);
            this.mioWizard1.Controls.Add(this.miopageInfo);
            this.mioWizard1.Controls.Add(this.mioPageProcessar);
            this.mioWizard1.Controls.Add(this.mioPageRefeitorios);
            this.mioWizard1.Controls.Add(this.mioWizardHeader1);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioPageEscolher,
            this.mioPageEscalao,
            this.mioPageOpcoes,
            this.mioPageRefeitorios,
            this.mioPageProcessar,
            this.miopageInfo});
            this.mioWizard1.PageTitleAsDescription = true;
            this.mioWizard1.Size = new System.Drawing.Size(530, 399);
            this.mioWizard1.TabIndex = 0;
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Escolha o escalão dos utilizadores, para os quais pretende fazer o agendamento";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(530, 68);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Multi - Escalão Agendamento";
            // 
            // mioPageRefeitorios
            // 
            this.mioPageRefeitorios.Controls.Add(this.chkMultiRefeitorio);
            this.mioPageRefeitorios.Controls.Add(this.grid);
            this.mioPageRefeitorios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageRefeitorios.IsFinishPage = false;
            this.mioPageRefeitorios.Location = new System.Drawing.Point(0, 68);
            this.mioPageRefeitorios.Name = "mioPageRefeitorios";
            this.mioPageRefeitorios.Size = new System.Drawing.Size(530, 283);
            this.mioPageRefeitorios.TabIndex = 6;
            this.mioPageRefeitorios.Title = "Escolha os Refeitórios";
            // 
            // chkMultiRefeitorio
            // 
            this.chkMultiRefeitorio.AutoSize = true;
            this.chkMultiRefeitorio.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkMultiRefeitorio.Location = new System.Drawing.Point(106, 6);
            this.chkMultiRefeitorio.Name = "chkMultiRefeitorio";
            this.chkMultiRefeitorio.Size = new System.Drawing.Size(202, 17);
            this.chkMultiRefeitorio.TabIndex = 4;
            this.chkMultiRefeitorio.Text = "Marcar refeição em vários refeitórios";
            this.chkMultiRefeitorio.UseVisualStyleBackColor = true;
            this.chkMultiRefeitorio.CheckedChanged += new System.EventHandler(this.cCheckBox1_CheckedChanged);
            // 
            // grid
            // 
            this.grid.ActualRecordSTR = "Registo Actual:";
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.DataBindList = null;
            this.grid.DoNotTranslate = false;
            this.grid.DoNotTranslateEnums = false;
            this.grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grid.FoundRecordsSTR = "Registos encontrados:";
            this.grid.HasMouseOverStyle = true;
            this.grid.Location = new System.Drawing.Point(0, 37);
            this.grid.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.NoRecordsSTR = "Sem registos";
            this.grid.RecordsFound = 0;
            this.grid.RowHeadersVisible = false;
            this.grid.SearchBuffer = "";
            this.grid.SearchColumnSTR = "Coluna Pesquisa:";
            this.grid.SearchCriteriaSTR = "Critério Pesquisa:";
            this.grid.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid.Show_integrated_search = true;
            this.grid.ShowOnlyFoundRecords = false;
            this.grid.ShowWaitingText = false;
            this.grid.Size = new System.Drawing.Size(530, 153);
            this.grid.TabIndex = 2;
            this.grid.TotalRecordsSTR = "Total Registos:";
            this.grid.WaitingText = "Por favor aguarde...";
            this.grid.SelectionChanged += new System.EventHandler(this.grid_SelectionChanged);
            // 
            // mioPageOpcoes
            // 
            this.mioPageOpcoes.Controls.Add(this.chkForcaMulta);
            this.mioPageOpcoes.Controls.Add(this.chkDocsInternos);
            this.mioPageOpcoes.Controls.Add(this.mioLabel4);
            this.mioPageOpcoes.Controls.Add(this.cbPeriodo);
            this.mioPageOpcoes.Controls.Add(this.mioLabel2);
            this.mioPageOpcoes.Controls.Add(this.mioLabel1);
            this.mioPageOpcoes.Controls.Add(this.dpFim);
            this.mioPageOpcoes.Controls.Add(this.dpInicio);
            this.mioPageOpcoes.Controls.Add(this.chkEscalao2Dom);
            this.mioPageOpcoes.Controls.Add(this.chkEscalao2Sab);
            this.mioPageOpcoes.Controls.Add(this.chkEscalao2Sex);
            this.mioPageOpcoes.Controls.Add(this.chkEscalao2Qui);
            this.mioPageOpcoes.Controls.Add(this.chkEscalao2Qua);
            this.mioPageOpcoes.Controls.Add(this.chkEscalao2Ter);
            this.mioPageOpcoes.Controls.Add(this.chkEscalao2Seg);
            this.mioPageOpcoes.Controls.Add(this.mioLabel35);
            this.mioPageOpcoes.Controls.Add(this.cbProduto);
            this.mioPageOpcoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageOpcoes.IsFinishPage = false;
            this.mioPageOpcoes.Location = new System.Drawing.Point(0, 68);
            this.mioPageOpcoes.Name = "mioPageOpcoes";
            this.mioPageOpcoes.Size = new System.Drawing.Size(530, 273);
            this.mioPageOpcoes.TabIndex = 3;
            this.mioPageOpcoes.Title = "Opções";
            // 
            // chkForcaMulta
            // 
            this.chkForcaMulta.AutoSize = true;
            this.chkForcaMulta.Location = new System.Drawing.Point(69, 241);
            this.chkForcaMulta.Name = "chkForcaMulta";
            this.chkForcaMulta.Size = new System.Drawing.Size(86, 17);
            this.chkForcaMulta.TabIndex = 44;
            this.chkForcaMulta.Text = "Forçar multa";
            this.chkForcaMulta.UseVisualStyleBackColor = true;
            // 
            // chkDocsInternos
            // 
            this.chkDocsInternos.AutoSize = true;
            this.chkDocsInternos.Location = new System.Drawing.Point(187, 16);
            this.chkDocsInternos.Name = "chkDocsInternos";
            this.chkDocsInternos.Size = new System.Drawing.Size(156, 17);
            this.chkDocsInternos.TabIndex = 43;
            this.chkDocsInternos.Text = "Gerar documentos internos";
            this.chkDocsInternos.UseVisualStyleBackColor = true;
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(95, 90);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(76, 21);
            this.mioLabel4.TabIndex = 41;
            this.mioLabel4.Text = "Período:";
            this.mioLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbPeriodo
            // 
            this.cbPeriodo.AutoSort = true;
            this.cbPeriodo.DoNotTranslate = false;
            this.cbPeriodo.DoNotTranslateEnums = false;
            this.cbPeriodo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPeriodo.FormattingEnabled = true;
            this.cbPeriodo.IsTranslated = false;
            this.cbPeriodo.Location = new System.Drawing.Point(185, 90);
            this.cbPeriodo.Name = "cbPeriodo";
            this.cbPeriodo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbPeriodo.ShowSearchToolTip = true;
            this.cbPeriodo.Size = new System.Drawing.Size(243, 21);
            this.cbPeriodo.Sorter = null;
            this.cbPeriodo.TabIndex = 42;
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(95, 168);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(76, 21);
            this.mioLabel2.TabIndex = 40;
            this.mioLabel2.Text = "Data Fim:";
            this.mioLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(95, 129);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(76, 21);
            this.mioLabel1.TabIndex = 39;
            this.mioLabel1.Text = "Data Início:";
            this.mioLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dpFim
            // 
            this.dpFim.CustomFormat = "dd-MM-yyyy";
            this.dpFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpFim.Location = new System.Drawing.Point(185, 168);
            this.dpFim.Name = "dpFim";
            this.dpFim.Size = new System.Drawing.Size(113, 21);
            this.dpFim.TabIndex = 38;
            this.dpFim.ValueChanged += new System.EventHandler(this.dpFim_ValueChanged);
            // 
            // dpInicio
            // 
            this.dpInicio.CustomFormat = "dd-MM-yyyy";
            this.dpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpInicio.Location = new System.Drawing.Point(185, 129);
            this.dpInicio.Name = "dpInicio";
            this.dpInicio.Size = new System.Drawing.Size(113, 21);
            this.dpInicio.TabIndex = 37;
            this.dpInicio.ValueChanged += new System.EventHandler(this.dpInicio_ValueChanged);
            // 
            // chkEscalao2Dom
            // 
            this.chkEscalao2Dom.AutoSize = true;
            this.chkEscalao2Dom.Location = new System.Drawing.Point(415, 208);
            this.chkEscalao2Dom.Name = "chkEscalao2Dom";
            this.chkEscalao2Dom.Size = new System.Drawing.Size(47, 17);
            this.chkEscalao2Dom.TabIndex = 32;
            this.chkEscalao2Dom.Text = "Dom";
            this.chkEscalao2Dom.UseVisualStyleBackColor = true;
            // 
            // chkEscalao2Sab
            // 
            this.chkEscalao2Sab.AutoSize = true;
            this.chkEscalao2Sab.Location = new System.Drawing.Point(357, 208);
            this.chkEscalao2Sab.Name = "chkEscalao2Sab";
            this.chkEscalao2Sab.Size = new System.Drawing.Size(44, 17);
            this.chkEscalao2Sab.TabIndex = 34;
            this.chkEscalao2Sab.Text = "Sab";
            this.chkEscalao2Sab.UseVisualStyleBackColor = true;
            // 
            // chkEscalao2Sex
            // 
            this.chkEscalao2Sex.AutoSize = true;
            this.chkEscalao2Sex.Location = new System.Drawing.Point(299, 208);
            this.chkEscalao2Sex.Name = "chkEscalao2Sex";
            this.chkEscalao2Sex.Size = new System.Drawing.Size(44, 17);
            this.chkEscalao2Sex.TabIndex = 33;
            this.chkEscalao2Sex.Text = "Sex";
            this.chkEscalao2Sex.UseVisualStyleBackColor = true;
            // 
            // chkEscalao2Qui
            // 
            this.chkEscalao2Qui.AutoSize = true;
            this.chkEscalao2Qui.Location = new System.Drawing.Point(243, 208);
            this.chkEscalao2Qui.Name = "chkEscalao2Qui";
            this.chkEscalao2Qui.Size = new System.Drawing.Size(42, 17);
            this.chkEscalao2Qui.TabIndex = 36;
            this.chkEscalao2Qui.Text = "Qui";
            this.chkEscalao2Qui.UseVisualStyleBackColor = true;
            // 
            // chkEscalao2Qua
            // 
            this.chkEscalao2Qua.AutoSize = true;
            this.chkEscalao2Qua.Location = new System.Drawing.Point(183, 207);
            this.chkEscalao2Qua.Name = "chkEscalao2Qua";
            this.chkEscalao2Qua.Size = new System.Drawing.Size(46, 17);
            this.chkEscalao2Qua.TabIndex = 35;
            this.chkEscalao2Qua.Text = "Qua";
            this.chkEscalao2Qua.UseVisualStyleBackColor = true;
            // 
            // chkEscalao2Ter
            // 
            this.chkEscalao2Ter.AutoSize = true;
            this.chkEscalao2Ter.Location = new System.Drawing.Point(127, 206);
            this.chkEscalao2Ter.Name = "chkEscalao2Ter";
            this.chkEscalao2Ter.Size = new System.Drawing.Size(42, 17);
            this.chkEscalao2Ter.TabIndex = 30;
            this.chkEscalao2Ter.Text = "Ter";
            this.chkEscalao2Ter.UseVisualStyleBackColor = true;
            // 
            // chkEscalao2Seg
            // 
            this.chkEscalao2Seg.AutoSize = true;
            this.chkEscalao2Seg.Location = new System.Drawing.Point(69, 208);
            this.chkEscalao2Seg.Name = "chkEscalao2Seg";
            this.chkEscalao2Seg.Size = new System.Drawing.Size(44, 17);
            this.chkEscalao2Seg.TabIndex = 31;
            this.chkEscalao2Seg.Text = "Seg";
            this.chkEscalao2Seg.UseVisualStyleBackColor = true;
            // 
            // mioLabel35
            // 
            this.mioLabel35.AutoEllipsis = true;
            this.mioLabel35.DoNotTranslate = false;
            this.mioLabel35.IsTranslated = false;
            this.mioLabel35.Location = new System.Drawing.Point(95, 51);
            this.mioLabel35.Name = "mioLabel35";
            this.mioLabel35.Size = new System.Drawing.Size(76, 21);
            this.mioLabel35.TabIndex = 28;
            this.mioLabel35.Text = "Produto:";
            this.mioLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbProduto
            // 
            this.cbProduto.AutoSort = true;
            this.cbProduto.DoNotTranslate = false;
            this.cbProduto.DoNotTranslateEnums = false;
            this.cbProduto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProduto.FormattingEnabled = true;
            this.cbProduto.IsTranslated = false;
            this.cbProduto.Location = new System.Drawing.Point(185, 51);
            this.cbProduto.Name = "cbProduto";
            this.cbProduto.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbProduto.ShowSearchToolTip = true;
            this.cbProduto.Size = new System.Drawing.Size(243, 21);
            this.cbProduto.Sorter = null;
            this.cbProduto.TabIndex = 29;
            // 
            // mioPageEscalao
            // 
            this.mioPageEscalao.Controls.Add(this.gridEscaloes);
            this.mioPageEscalao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageEscalao.IsFinishPage = false;
            this.mioPageEscalao.Location = new System.Drawing.Point(0, 68);
            this.mioPageEscalao.Name = "mioPageEscalao";
            this.mioPageEscalao.Size = new System.Drawing.Size(530, 273);
            this.mioPageEscalao.TabIndex = 5;
            this.mioPageEscalao.Title = "Escolha o escalão dos utilizadores, para os quais pretende fazer o agendamento";
            // 
            // gridEscaloes
            // 
            this.gridEscaloes.AllowUserToAddRows = false;
            this.gridEscaloes.AllowUserToDeleteRows = false;
            this.gridEscaloes.AllowUserToOrderColumns = true;
            this.gridEscaloes.AllowUserToResizeRows = false;
            this.gridEscaloes.BackgroundColor = System.Drawing.Color.White;
            this.gridEscaloes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridEscaloes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNome});
            this.gridEscaloes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEscaloes.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridEscaloes.List = null;
            this.gridEscaloes.Location = new System.Drawing.Point(0, 0);
            this.gridEscaloes.Name = "gridEscaloes";
            this.gridEscaloes.ReadOnly = true;
            this.gridEscaloes.RowHeadersVisible = false;
            this.gridEscaloes.SearchDisplay = null;
            this.gridEscaloes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridEscaloes.Size = new System.Drawing.Size(530, 273);
            this.gridEscaloes.TabIndex = 0;
            // 
            // colNome
            // 
            this.colNome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colNome.DataPropertyName = "Nome";
            this.colNome.HeaderText = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            // 
            // mioPageEscolher
            // 
            this.mioPageEscolher.Controls.Add(this.userSelector1);
            this.mioPageEscolher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageEscolher.IsFinishPage = false;
            this.mioPageEscolher.Location = new System.Drawing.Point(0, 68);
            this.mioPageEscolher.Name = "mioPageEscolher";
            this.mioPageEscolher.Size = new System.Drawing.Size(530, 273);
            this.mioPageEscolher.TabIndex = 2;
            this.mioPageEscolher.Title = "Escolher Utilizadores";
            // 
            // userSelector1
            // 
            this.userSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userSelector1.listaPermitida = null;
            this.userSelector1.Location = new System.Drawing.Point(0, 0);
            this.userSelector1.Name = "userSelector1";
            this.userSelector1.Size = new System.Drawing.Size(530, 273);
            this.userSelector1.TabIndex = 0;
            // 
            // miopageInfo
            // 
            this.miopageInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miopageInfo.IsFinishPage = false;
            this.miopageInfo.Location = new System.Drawing.Point(0, 68);
            this.miopageInfo.Name = "miopageInfo";
            this.miopageInfo.Size = new System.Drawing.Size(530, 283);
            this.miopageInfo.TabIndex = 7;
            this.miopageInfo.Title = "Verificação de processamento";
            // 
            // mioPageProcessar
            // 
            this.mioPageProcessar.Controls.Add(this.miolbInfo);
            this.mioPageProcessar.Controls.Add(this.mpbProcessamento);
            this.mioPageProcessar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageProcessar.IsFinishPage = false;
            this.mioPageProcessar.Location = new System.Drawing.Point(0, 68);
            this.mioPageProcessar.Name = "mioPageProcessar";
            this.mioPageProcessar.Size = new System.Drawing.Size(530, 283);
            this.mioPageProcessar.TabIndex = 4;
            this.mioPageProcessar.Title = null;
            // 
            // miolbInfo
            // 
            this.miolbInfo.AutoEllipsis = true;
            this.miolbInfo.DoNotTranslate = false;
            this.miolbInfo.IsTranslated = false;
            this.miolbInfo.Location = new System.Drawing.Point(12, 100);
            this.miolbInfo.Name = "miolbInfo";
            this.miolbInfo.Size = new System.Drawing.Size(506, 21);
            this.miolbInfo.TabIndex = 40;
            this.miolbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mpbProcessamento
            // 
            this.mpbProcessamento.Location = new System.Drawing.Point(12, 124);
            this.mpbProcessamento.Name = "mpbProcessamento";
            this.mpbProcessamento.Size = new System.Drawing.Size(506, 26);
            this.mpbProcessamento.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Nome";
            this.dataGridViewTextBoxColumn1.HeaderText = "Nome";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // frmMultiEscalaoAgendamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 399);
            this.Controls.Add(this.mioWizard1);
            this.Name = "frmMultiEscalaoAgendamento";
            this.Text = "Multi-Escalão Agendamento";
            this.mioWizard1.ResumeLayout(false);
            this.mioPageRefeitorios.ResumeLayout(false);
            this.mioPageRefeitorios.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.mioPageOpcoes.ResumeLayout(false);
            this.mioPageOpcoes.PerformLayout();
            this.mioPageEscalao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEscaloes)).EndInit();
            this.mioPageEscolher.ResumeLayout(false);
            this.mioPageProcessar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageEscolher;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageOpcoes;
        private QuabeLor.Forms.SIGE3.UserSelector userSelector1;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageProcessar;
        private QuabeLor.Forms.Common.MioProgressBar mpbProcessamento;
        private QuabeLor.Forms.Common.MioCheckBox chkEscalao2Dom;
        private QuabeLor.Forms.Common.MioCheckBox chkEscalao2Sab;
        private QuabeLor.Forms.Common.MioCheckBox chkEscalao2Sex;
        private QuabeLor.Forms.Common.MioCheckBox chkEscalao2Qui;
        private QuabeLor.Forms.Common.MioCheckBox chkEscalao2Qua;
        private QuabeLor.Forms.Common.MioCheckBox chkEscalao2Ter;
        private QuabeLor.Forms.Common.MioCheckBox chkEscalao2Seg;
        private QuabeLor.Forms.Common.MioLabel mioLabel35;
        private QuabeLor.Forms.Common.MioComboBox cbProduto;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioDateTimePicker dpFim;
        private QuabeLor.Forms.Common.MioDateTimePicker dpInicio;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageEscalao;
        private QuabeLor.Forms.Common.MioLabel mioLabel4;
        private QuabeLor.Forms.Common.MioComboBox cbPeriodo;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageRefeitorios;
        private QuabeLor.Forms.Data.MioDataGridSearch grid;
        private QuabeLor.Forms.Common.MioLabel miolbInfo;
        private QuabeLor.Forms.Wizard.MioWizardPage miopageInfo;
        private QuabeLor.Forms.NewForms.CommonControls.CDataGrid gridEscaloes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkMultiRefeitorio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private QuabeLor.Forms.Common.MioCheckBox chkDocsInternos;
        private QuabeLor.Forms.Common.MioCheckBox chkForcaMulta;
    }
}
