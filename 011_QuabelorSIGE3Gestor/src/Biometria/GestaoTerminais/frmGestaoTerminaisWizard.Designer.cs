namespace QuabeLor.SIGE3.Gestor.Biometria.GestaoTerminais
{
    partial class frmGestaoTerminaisWizard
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

        private void InitializeComponent()
        {
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioPageGrupos = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.gridGrupos = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridUtilizadores = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.mioPageUtilizadores = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridPerfis = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.mioPagePerfis = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioPagePergunta = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.rbSubstituir = new QuabeLor.Forms.Common.MioRadioButton();
            this.rbAdicionar = new QuabeLor.Forms.Common.MioRadioButton();
            this.label1 = new QuabeLor.Forms.Common.MioLabel();
            this.cbNivelAdmin = new QuabeLor.Forms.Common.MioComboBox();
            this.Terminal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.griderros = new QuabeLor.Forms.Data.MioDataGridView();
            this.Perfil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioPageErros = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioPageTerminais = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.gridTerminais = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioPageGrupos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridGrupos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUtilizadores)).BeginInit();
            this.mioPageUtilizadores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPerfis)).BeginInit();
            this.mioPagePerfis.SuspendLayout();
            this.mioPagePergunta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.griderros)).BeginInit();
            this.mioPageErros.SuspendLayout();
            this.mioPageTerminais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTerminais)).BeginInit();
            this.mioWizard1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Nome";
            this.dataGridViewTextBoxColumn3.HeaderText = "Nome";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // mioPageGrupos
            // 
            this.mioPageGrupos.Controls.Add(this.gridGrupos);
            this.mioPageGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageGrupos.IsFinishPage = false;
            this.mioPageGrupos.Location = new System.Drawing.Point(0, 79);
            this.mioPageGrupos.Margin = new System.Windows.Forms.Padding(4);
            this.mioPageGrupos.Name = "mioPageGrupos";
            this.mioPageGrupos.Size = new System.Drawing.Size(688, 466);
            this.mioPageGrupos.TabIndex = 8;
            this.mioPageGrupos.Title = "Escolha os Utilizadores";
            // 
            // gridGrupos
            // 
            this.gridGrupos.ActualRecordSTR = "Registo Atual:";
            this.gridGrupos.AllowUserToAddRows = false;
            this.gridGrupos.AllowUserToDeleteRows = false;
            this.gridGrupos.AllowUserToResizeRows = false;
            this.gridGrupos.ColumnHeadersHeight = 30;
            this.gridGrupos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3});
            this.gridGrupos.DataBindList = null;
            this.gridGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridGrupos.DoNotTranslate = false;
            this.gridGrupos.DoNotTranslateEnums = false;
            this.gridGrupos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridGrupos.FoundRecordsSTR = "Registos encontrados:";
            this.gridGrupos.HasMouseOverStyle = true;
            this.gridGrupos.Location = new System.Drawing.Point(0, 0);
            this.gridGrupos.Margin = new System.Windows.Forms.Padding(4);
            this.gridGrupos.MouseOverColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.gridGrupos.Name = "gridGrupos";
            this.gridGrupos.NoRecordsSTR = "Sem registos";
            this.gridGrupos.RecordsFound = 0;
            this.gridGrupos.RowHeadersVisible = false;
            this.gridGrupos.SearchBuffer = "";
            this.gridGrupos.SearchColumnSTR = "Coluna Pesquisa:";
            this.gridGrupos.SearchCriteriaSTR = "Critério Pesquisa:";
            this.gridGrupos.SelectedRowColor = System.Drawing.Color.FromArgb(198, 222, 244);
            this.gridGrupos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridGrupos.Show_integrated_search = true;
            this.gridGrupos.ShowOnlyFoundRecords = false;
            this.gridGrupos.ShowWaitingText = false;
            this.gridGrupos.Size = new System.Drawing.Size(688, 436);
            this.gridGrupos.TabIndex = 8;
            this.gridGrupos.TotalRecordsSTR = "Total Registos:";
            this.gridGrupos.WaitingText = "Por favor aguarde...";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Nome";
            this.dataGridViewTextBoxColumn1.HeaderText = "Nome";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // gridUtilizadores
            // 
            this.gridUtilizadores.ActualRecordSTR = "Registo Atual:";
            this.gridUtilizadores.AllowUserToAddRows = false;
            this.gridUtilizadores.AllowUserToDeleteRows = false;
            this.gridUtilizadores.AllowUserToResizeRows = false;
            this.gridUtilizadores.ColumnHeadersHeight = 30;
            this.gridUtilizadores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.gridUtilizadores.DataBindList = null;
            this.gridUtilizadores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUtilizadores.DoNotTranslate = false;
            this.gridUtilizadores.DoNotTranslateEnums = false;
            this.gridUtilizadores.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridUtilizadores.FoundRecordsSTR = "Registos encontrados:";
            this.gridUtilizadores.HasMouseOverStyle = true;
            this.gridUtilizadores.Location = new System.Drawing.Point(0, 0);
            this.gridUtilizadores.Margin = new System.Windows.Forms.Padding(4);
            this.gridUtilizadores.MouseOverColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.gridUtilizadores.Name = "gridUtilizadores";
            this.gridUtilizadores.NoRecordsSTR = "Sem registos";
            this.gridUtilizadores.RecordsFound = 0;
            this.gridUtilizadores.RowHeadersVisible = false;
            this.gridUtilizadores.SearchBuffer = "";
            this.gridUtilizadores.SearchColumnSTR = "Coluna Pesquisa:";
            this.gridUtilizadores.SearchCriteriaSTR = "Critério Pesquisa:";
            this.gridUtilizadores.SelectedRowColor = System.Drawing.Color.FromArgb(198, 222, 244);
            this.gridUtilizadores.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridUtilizadores.Show_integrated_search = true;
            this.gridUtilizadores.ShowOnlyFoundRecords = false;
            this.gridUtilizadores.ShowWaitingText = false;
            this.gridUtilizadores.Size = new System.Drawing.Size(688, 436);
            this.gridUtilizadores.TabIndex = 8;
            this.gridUtilizadores.TotalRecordsSTR = "Total Registos:";
            this.gridUtilizadores.WaitingText = "Por favor aguarde...";
            // 
            // mioPageUtilizadores
            // 
            this.mioPageUtilizadores.Controls.Add(this.gridUtilizadores);
            this.mioPageUtilizadores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageUtilizadores.IsFinishPage = false;
            this.mioPageUtilizadores.Location = new System.Drawing.Point(0, 79);
            this.mioPageUtilizadores.Margin = new System.Windows.Forms.Padding(4);
            this.mioPageUtilizadores.Name = "mioPageUtilizadores";
            this.mioPageUtilizadores.Size = new System.Drawing.Size(688, 466);
            this.mioPageUtilizadores.TabIndex = 6;
            this.mioPageUtilizadores.Title = "Escolha os Utilizadores";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Nome";
            this.dataGridViewTextBoxColumn2.HeaderText = "Nome";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // gridPerfis
            // 
            this.gridPerfis.ActualRecordSTR = "Registo Atual:";
            this.gridPerfis.AllowUserToAddRows = false;
            this.gridPerfis.AllowUserToDeleteRows = false;
            this.gridPerfis.AllowUserToResizeRows = false;
            this.gridPerfis.ColumnHeadersHeight = 30;
            this.gridPerfis.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2});
            this.gridPerfis.DataBindList = null;
            this.gridPerfis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPerfis.DoNotTranslate = false;
            this.gridPerfis.DoNotTranslateEnums = false;
            this.gridPerfis.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridPerfis.FoundRecordsSTR = "Registos encontrados:";
            this.gridPerfis.HasMouseOverStyle = true;
            this.gridPerfis.Location = new System.Drawing.Point(0, 0);
            this.gridPerfis.Margin = new System.Windows.Forms.Padding(4);
            this.gridPerfis.MouseOverColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.gridPerfis.Name = "gridPerfis";
            this.gridPerfis.NoRecordsSTR = "Sem registos";
            this.gridPerfis.RecordsFound = 0;
            this.gridPerfis.RowHeadersVisible = false;
            this.gridPerfis.SearchBuffer = "";
            this.gridPerfis.SearchColumnSTR = "Coluna Pesquisa:";
            this.gridPerfis.SearchCriteriaSTR = "Critério Pesquisa:";
            this.gridPerfis.SelectedRowColor = System.Drawing.Color.FromArgb(198, 222, 244);
            this.gridPerfis.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPerfis.Show_integrated_search = true;
            this.gridPerfis.ShowOnlyFoundRecords = false;
            this.gridPerfis.ShowWaitingText = false;
            this.gridPerfis.Size = new System.Drawing.Size(688, 436);
            this.gridPerfis.TabIndex = 10;
            this.gridPerfis.TotalRecordsSTR = "Total Registos:";
            this.gridPerfis.WaitingText = "Por favor aguarde...";
            // 
            // mioPagePerfis
            // 
            this.mioPagePerfis.Controls.Add(this.gridPerfis);
            this.mioPagePerfis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPagePerfis.IsFinishPage = false;
            this.mioPagePerfis.Location = new System.Drawing.Point(0, 79);
            this.mioPagePerfis.Margin = new System.Windows.Forms.Padding(4);
            this.mioPagePerfis.Name = "mioPagePerfis";
            this.mioPagePerfis.Size = new System.Drawing.Size(688, 466);
            this.mioPagePerfis.TabIndex = 2;
            this.mioPagePerfis.Title = "Escolha os Perfis";
            // 
            // mioPagePergunta
            // 
            this.mioPagePergunta.Controls.Add(this.rbSubstituir);
            this.mioPagePergunta.Controls.Add(this.rbAdicionar);
            this.mioPagePergunta.Controls.Add(this.label1);
            this.mioPagePergunta.Controls.Add(this.cbNivelAdmin);
            this.mioPagePergunta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPagePergunta.IsFinishPage = false;
            this.mioPagePergunta.Location = new System.Drawing.Point(0, 79);
            this.mioPagePergunta.Margin = new System.Windows.Forms.Padding(4);
            this.mioPagePergunta.Name = "mioPagePergunta";
            this.mioPagePergunta.Size = new System.Drawing.Size(688, 466);
            this.mioPagePergunta.TabIndex = 4;
            this.mioPagePergunta.Title = "Escolha o modo de atualização";
            // 
            // rbSubstituir
            // 
            this.rbSubstituir.AutoSize = true;
            this.rbSubstituir.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSubstituir.Location = new System.Drawing.Point(187, 135);
            this.rbSubstituir.Margin = new System.Windows.Forms.Padding(4);
            this.rbSubstituir.Name = "rbSubstituir";
            this.rbSubstituir.Size = new System.Drawing.Size(309, 25);
            this.rbSubstituir.TabIndex = 7;
            this.rbSubstituir.Text = "Substituir perfis aos utilizadores";
            this.rbSubstituir.UseVisualStyleBackColor = true;
            this.rbSubstituir.Value = -1;
            // 
            // rbAdicionar
            // 
            this.rbAdicionar.AutoSize = true;
            this.rbAdicionar.Checked = true;
            this.rbAdicionar.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbAdicionar.Location = new System.Drawing.Point(187, 59);
            this.rbAdicionar.Margin = new System.Windows.Forms.Padding(4);
            this.rbAdicionar.Name = "rbAdicionar";
            this.rbAdicionar.Size = new System.Drawing.Size(306, 25);
            this.rbAdicionar.TabIndex = 6;
            this.rbAdicionar.TabStop = true;
            this.rbAdicionar.Text = "Adicionar perfis aos utilizadores";
            this.rbAdicionar.UseVisualStyleBackColor = true;
            this.rbAdicionar.Value = -1;
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.AutoSize = true;
            this.label1.DoNotTranslate = false;
            this.label1.IsTranslated = false;
            this.label1.Location = new System.Drawing.Point(187, 197);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 17);
            this.label1.TabIndex = 4;
            this.label1.Text = "Tipo de Utilizador:";
            // 
            // cbNivelAdmin
            // 
            this.cbNivelAdmin.AutoSort = true;
            this.cbNivelAdmin.DoNotTranslate = true;
            this.cbNivelAdmin.DoNotTranslateEnums = false;
            this.cbNivelAdmin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNivelAdmin.FormattingEnabled = true;
            this.cbNivelAdmin.IsTranslated = false;
            this.cbNivelAdmin.Location = new System.Drawing.Point(324, 197);
            this.cbNivelAdmin.Margin = new System.Windows.Forms.Padding(4);
            this.cbNivelAdmin.Name = "cbNivelAdmin";
            this.cbNivelAdmin.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbNivelAdmin.ShowSearchToolTip = true;
            this.cbNivelAdmin.Size = new System.Drawing.Size(173, 25);
            this.cbNivelAdmin.Sorter = null;
            this.cbNivelAdmin.TabIndex = 1;
            // 
            // Terminal
            // 
            this.Terminal.HeaderText = "Terminal";
            this.Terminal.Name = "Terminal";
            // 
            // Column1
            // 
            this.Column1.FillWeight = 85F;
            this.Column1.HeaderText = "Utilizador";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // griderros
            // 
            this.griderros.AllowUserToAddRows = false;
            this.griderros.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.griderros.ColumnHeadersHeight = 30;
            this.griderros.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Terminal,
            this.Perfil});
            this.griderros.DoNotTranslate = false;
            this.griderros.DoNotTranslateEnums = false;
            this.griderros.Enabled = false;
            this.griderros.Location = new System.Drawing.Point(4, 4);
            this.griderros.Margin = new System.Windows.Forms.Padding(4);
            this.griderros.MultiSelect = false;
            this.griderros.Name = "griderros";
            this.griderros.RowHeadersVisible = false;
            this.griderros.RowTemplate.Height = 30;
            this.griderros.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.griderros.Size = new System.Drawing.Size(680, 458);
            this.griderros.TabIndex = 2;
            this.griderros.TabStop = false;
            // 
            // Perfil
            // 
            this.Perfil.HeaderText = "Perfil Acesso";
            this.Perfil.Name = "Perfil";
            // 
            // mioPageErros
            // 
            this.mioPageErros.Controls.Add(this.griderros);
            this.mioPageErros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageErros.IsFinishPage = false;
            this.mioPageErros.Location = new System.Drawing.Point(0, 79);
            this.mioPageErros.Margin = new System.Windows.Forms.Padding(4);
            this.mioPageErros.Name = "mioPageErros";
            this.mioPageErros.Size = new System.Drawing.Size(688, 466);
            this.mioPageErros.TabIndex = 7;
            this.mioPageErros.Title = "Erros Encontrados";
            // 
            // Nome
            // 
            this.Nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nome.DataPropertyName = "Nome";
            this.Nome.HeaderText = "Nome";
            this.Nome.Name = "Nome";
            // 
            // mioPageTerminais
            // 
            this.mioPageTerminais.Controls.Add(this.gridTerminais);
            this.mioPageTerminais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageTerminais.IsFinishPage = false;
            this.mioPageTerminais.Location = new System.Drawing.Point(0, 79);
            this.mioPageTerminais.Margin = new System.Windows.Forms.Padding(4);
            this.mioPageTerminais.Name = "mioPageTerminais";
            this.mioPageTerminais.Size = new System.Drawing.Size(688, 466);
            this.mioPageTerminais.TabIndex = 5;
            this.mioPageTerminais.Title = "Escolha os Terminais";
            // 
            // gridTerminais
            // 
            this.gridTerminais.ActualRecordSTR = "Registo Atual:";
            this.gridTerminais.AllowUserToAddRows = false;
            this.gridTerminais.AllowUserToDeleteRows = false;
            this.gridTerminais.AllowUserToResizeRows = false;
            this.gridTerminais.ColumnHeadersHeight = 30;
            this.gridTerminais.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Nome});
            this.gridTerminais.DataBindList = null;
            this.gridTerminais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTerminais.DoNotTranslate = false;
            this.gridTerminais.DoNotTranslateEnums = false;
            this.gridTerminais.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridTerminais.FoundRecordsSTR = "Registos encontrados:";
            this.gridTerminais.HasMouseOverStyle = true;
            this.gridTerminais.Location = new System.Drawing.Point(0, 0);
            this.gridTerminais.Margin = new System.Windows.Forms.Padding(4);
            this.gridTerminais.MouseOverColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.gridTerminais.Name = "gridTerminais";
            this.gridTerminais.NoRecordsSTR = "Sem registos";
            this.gridTerminais.RecordsFound = 0;
            this.gridTerminais.RowHeadersVisible = false;
            this.gridTerminais.SearchBuffer = "";
            this.gridTerminais.SearchColumnSTR = "Coluna Pesquisa:";
            this.gridTerminais.SearchCriteriaSTR = "Critério Pesquisa:";
            this.gridTerminais.SelectedRowColor = System.Drawing.Color.FromArgb(198, 222, 244);
            this.gridTerminais.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridTerminais.Show_integrated_search = true;
            this.gridTerminais.ShowOnlyFoundRecords = false;
            this.gridTerminais.ShowWaitingText = false;
            this.gridTerminais.Size = new System.Drawing.Size(688, 436);
            this.gridTerminais.TabIndex = 6;
            this.gridTerminais.TotalRecordsSTR = "Total Registos:";
            this.gridTerminais.WaitingText = "Por favor aguarde...";
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Escolha os Terminais";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Margin = new System.Windows.Forms.Padding(4);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(688, 79);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Gestão de Terminais";
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CancelButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.mioPageErros);
            this.mioWizard1.Controls.Add(this.mioPagePergunta);
            this.mioWizard1.Controls.Add(this.mioPagePerfis);
            this.mioWizard1.Controls.Add(this.mioPageUtilizadores);
            this.mioWizard1.Controls.Add(this.mioPageGrupos);
            this.mioWizard1.Controls.Add(this.mioPageTerminais);
            this.mioWizard1.Controls.Add(this.mioWizardHeader1);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Margin = new System.Windows.Forms.Padding(4);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioPageTerminais,
            this.mioPageGrupos,
            this.mioPageUtilizadores,
            this.mioPagePerfis,
            this.mioPagePergunta,
            this.mioPageErros});
            this.mioWizard1.PageTitleAsDescription = true;
            this.mioWizard1.Size = new System.Drawing.Size(688, 603);
            this.mioWizard1.TabIndex = 2;
            // 
            // frmGestaoTerminaisWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 603);
            this.Controls.Add(this.mioWizard1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "frmGestaoTerminaisWizard";
            this.Text = "Gestão de Terminais";
            this.mioPageGrupos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridGrupos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridUtilizadores)).EndInit();
            this.mioPageUtilizadores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPerfis)).EndInit();
            this.mioPagePerfis.ResumeLayout(false);
            this.mioPagePergunta.ResumeLayout(false);
            this.mioPagePergunta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.griderros)).EndInit();
            this.mioPageErros.ResumeLayout(false);
            this.mioPageTerminais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTerminais)).EndInit();
            this.mioWizard1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageGrupos;
        protected QuabeLor.Forms.Data.MioDataGridSearch gridGrupos;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        protected QuabeLor.Forms.Data.MioDataGridSearch gridUtilizadores;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageUtilizadores;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        protected QuabeLor.Forms.Data.MioDataGridSearch gridPerfis;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPagePerfis;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPagePergunta;
        private QuabeLor.Forms.Common.MioRadioButton rbSubstituir;
        private QuabeLor.Forms.Common.MioRadioButton rbAdicionar;
        private QuabeLor.Forms.Common.MioLabel label1;
        private QuabeLor.Forms.Common.MioComboBox cbNivelAdmin;
        private System.Windows.Forms.DataGridViewTextBoxColumn Terminal;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private QuabeLor.Forms.Data.MioDataGridView griderros;
        private System.Windows.Forms.DataGridViewTextBoxColumn Perfil;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageErros;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nome;
        private QuabeLor.Forms.Wizard.MioWizardPage mioPageTerminais;
        protected QuabeLor.Forms.Data.MioDataGridSearch gridTerminais;
        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
    }
}
