namespace QuabeLor.SIGE3.Gestor.Utilizadores.Tools.AlterarTurmas
{
    partial class ucUtilizadorMultiTurmas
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.miopagedestinos = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioPannelfiltrados = new QuabeLor.Forms.Containers.MioPanel();
            this.miodgUtilizaforesFiltrados = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.NProcesso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Grupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Turma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioGbFiltro = new QuabeLor.Forms.Containers.MioGroupBox();
            this.cbAnoLectivo = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            this.miocbFiltro = new QuabeLor.Forms.Common.MioComboBox();
            this.miolbFiltro = new QuabeLor.Forms.Common.MioLabel();
            this.cbUtilizadorAnoTurmaFiltrado = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLbTurma = new QuabeLor.Forms.Common.MioLabel();
            this.cbUtilizadorAnoFiltrado = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
            this.miopageutilizadores = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.ucUtilizadores1 = new ucUtilizadores();
            this.gbFilter = new QuabeLor.Forms.Containers.MioGroupBox();
            this.cbUtilizadorAnoTurma = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel3 = new QuabeLor.Forms.Common.MioLabel();
            this.cbUtilizadorAno = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.cbUtilizadorTipo = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.mioWizard1.SuspendLayout();
            this.miopagedestinos.SuspendLayout();
            this.mioPannelfiltrados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.miodgUtilizaforesFiltrados)).BeginInit();
            this.mioGbFiltro.SuspendLayout();
            this.miopageutilizadores.SuspendLayout();
            this.gbFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CancelButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.miopagedestinos);
            this.mioWizard1.Controls.Add(this.miopageutilizadores);
            this.mioWizard1.Controls.Add(this.mioWizardHeader1);
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.miopageutilizadores,
            this.miopagedestinos});
            this.mioWizard1.PageTitleAsDescription = true;
            this.mioWizard1.Size = new System.Drawing.Size(791, 646);
            this.mioWizard1.TabIndex = 0;
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Selecione a turma de destino:";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(791, 64);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Alteração de Turmas Multi-Utilizador";
            // 
            // miopagedestinos
            // 
            this.miopagedestinos.Controls.Add(this.mioPannelfiltrados);
            this.miopagedestinos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miopagedestinos.IsFinishPage = false;
            this.miopagedestinos.Location = new System.Drawing.Point(0, 64);
            this.miopagedestinos.Name = "miopagedestinos";
            this.miopagedestinos.Size = new System.Drawing.Size(791, 524);
            this.miopagedestinos.TabIndex = 2;
            this.miopagedestinos.Title = "Selecione a turma de destino:";
            // 
            // mioPannelfiltrados
            // 
            this.mioPannelfiltrados.Controls.Add(this.miodgUtilizaforesFiltrados);
            this.mioPannelfiltrados.Controls.Add(this.mioGbFiltro);
            this.mioPannelfiltrados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPannelfiltrados.Location = new System.Drawing.Point(0, 0);
            this.mioPannelfiltrados.Name = "mioPannelfiltrados";
            this.mioPannelfiltrados.Size = new System.Drawing.Size(791, 524);
            this.mioPannelfiltrados.TabIndex = 5;
            // 
            // miodgUtilizaforesFiltrados
            // 
            this.miodgUtilizaforesFiltrados.ActualRecordSTR = "Registo Atual:";
            this.miodgUtilizaforesFiltrados.AllowUserToAddRows = false;
            this.miodgUtilizaforesFiltrados.AllowUserToDeleteRows = false;
            this.miodgUtilizaforesFiltrados.AllowUserToResizeRows = false;
            this.miodgUtilizaforesFiltrados.BackgroundColor = System.Drawing.SystemColors.ControlDark;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.ButtonFace;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.miodgUtilizaforesFiltrados.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.miodgUtilizaforesFiltrados.ColumnHeadersHeight = 35;
            this.miodgUtilizaforesFiltrados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.miodgUtilizaforesFiltrados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NProcesso,
            this.Nome,
            this.Grupo,
            this.Ano,
            this.Turma});
            this.miodgUtilizaforesFiltrados.DataBindList = null;
            this.miodgUtilizaforesFiltrados.DoNotTranslate = false;
            this.miodgUtilizaforesFiltrados.DoNotTranslateEnums = false;
            this.miodgUtilizaforesFiltrados.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.miodgUtilizaforesFiltrados.FoundRecordsSTR = "Registos encontrados:";
            this.miodgUtilizaforesFiltrados.HasMouseOverStyle = true;
            this.miodgUtilizaforesFiltrados.Location = new System.Drawing.Point(3, 54);
            this.miodgUtilizaforesFiltrados.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.miodgUtilizaforesFiltrados.MultiSelect = false;
            this.miodgUtilizaforesFiltrados.Name = "miodgUtilizaforesFiltrados";
            this.miodgUtilizaforesFiltrados.NoRecordsSTR = "Sem registos";
            this.miodgUtilizaforesFiltrados.ReadOnly = true;
            this.miodgUtilizaforesFiltrados.RecordsFound = 0;
            this.miodgUtilizaforesFiltrados.RowHeadersVisible = false;
            this.miodgUtilizaforesFiltrados.SearchBuffer = "";
            this.miodgUtilizaforesFiltrados.SearchColumnSTR = "Coluna Pesquisa:";
            this.miodgUtilizaforesFiltrados.SearchCriteriaSTR = "Critério Pesquisa:";
            this.miodgUtilizaforesFiltrados.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.miodgUtilizaforesFiltrados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.miodgUtilizaforesFiltrados.Show_integrated_search = false;
            this.miodgUtilizaforesFiltrados.ShowOnlyFoundRecords = false;
            this.miodgUtilizaforesFiltrados.ShowWaitingText = false;
            this.miodgUtilizaforesFiltrados.Size = new System.Drawing.Size(779, 327);
            this.miodgUtilizaforesFiltrados.TabIndex = 7;
            this.miodgUtilizaforesFiltrados.TabStop = false;
            this.miodgUtilizaforesFiltrados.TotalRecordsSTR = "Total Registos:";
            this.miodgUtilizaforesFiltrados.WaitingText = "Por favor aguarde...";
            this.miodgUtilizaforesFiltrados.Resize += new System.EventHandler(this.miodgUtilizaforesFiltrados_Resize);
            // 
            // NProcesso
            // 
            this.NProcesso.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NProcesso.DataPropertyName = "Processo";
            this.NProcesso.FillWeight = 15F;
            this.NProcesso.HeaderText = "Processo";
            this.NProcesso.Name = "NProcesso";
            this.NProcesso.ReadOnly = true;
            // 
            // Nome
            // 
            this.Nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nome.DataPropertyName = "Nome";
            this.Nome.FillWeight = 40F;
            this.Nome.HeaderText = "Nome";
            this.Nome.Name = "Nome";
            this.Nome.ReadOnly = true;
            // 
            // Grupo
            // 
            this.Grupo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Grupo.DataPropertyName = "GrupoNome";
            this.Grupo.FillWeight = 15F;
            this.Grupo.HeaderText = "Grupo";
            this.Grupo.Name = "Grupo";
            this.Grupo.ReadOnly = true;
            // 
            // Ano
            // 
            this.Ano.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Ano.DataPropertyName = "Ano";
            this.Ano.FillWeight = 15F;
            this.Ano.HeaderText = "Ano";
            this.Ano.Name = "Ano";
            this.Ano.ReadOnly = true;
            // 
            // Turma
            // 
            this.Turma.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Turma.DataPropertyName = "TurmaNome";
            this.Turma.FillWeight = 15F;
            this.Turma.HeaderText = "Turma";
            this.Turma.Name = "Turma";
            this.Turma.ReadOnly = true;
            // 
            // mioGbFiltro
            // 
            this.mioGbFiltro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mioGbFiltro.Controls.Add(this.cbAnoLectivo);
            this.mioGbFiltro.Controls.Add(this.mioLabel4);
            this.mioGbFiltro.Controls.Add(this.miocbFiltro);
            this.mioGbFiltro.Controls.Add(this.miolbFiltro);
            this.mioGbFiltro.Controls.Add(this.cbUtilizadorAnoTurmaFiltrado);
            this.mioGbFiltro.Controls.Add(this.mioLbTurma);
            this.mioGbFiltro.Controls.Add(this.cbUtilizadorAnoFiltrado);
            this.mioGbFiltro.Controls.Add(this.mioLabel5);
            this.mioGbFiltro.DoNotTranslate = false;
            this.mioGbFiltro.Location = new System.Drawing.Point(3, 3);
            this.mioGbFiltro.Name = "mioGbFiltro";
            this.mioGbFiltro.Size = new System.Drawing.Size(779, 45);
            this.mioGbFiltro.TabIndex = 6;
            this.mioGbFiltro.TabStop = false;
            // 
            // cbAnoLectivo
            // 
            this.cbAnoLectivo.AutoSort = true;
            this.cbAnoLectivo.DoNotTranslate = false;
            this.cbAnoLectivo.DoNotTranslateEnums = false;
            this.cbAnoLectivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnoLectivo.FormattingEnabled = true;
            this.cbAnoLectivo.IsTranslated = false;
            this.cbAnoLectivo.Location = new System.Drawing.Point(660, 17);
            this.cbAnoLectivo.Name = "cbAnoLectivo";
            this.cbAnoLectivo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbAnoLectivo.ShowSearchToolTip = true;
            this.cbAnoLectivo.Size = new System.Drawing.Size(110, 21);
            this.cbAnoLectivo.Sorter = null;
            this.cbAnoLectivo.TabIndex = 9;
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(596, 20);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(66, 13);
            this.mioLabel4.TabIndex = 8;
            this.mioLabel4.Text = "Ano lectivo:";
            // 
            // miocbFiltro
            // 
            this.miocbFiltro.AutoSort = true;
            this.miocbFiltro.DoNotTranslate = false;
            this.miocbFiltro.DoNotTranslateEnums = false;
            this.miocbFiltro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.miocbFiltro.FormattingEnabled = true;
            this.miocbFiltro.IsTranslated = false;
            this.miocbFiltro.Location = new System.Drawing.Point(69, 16);
            this.miocbFiltro.Name = "miocbFiltro";
            this.miocbFiltro.SearchCriteriaSTR = "Critério Pesquisa:";
            this.miocbFiltro.ShowSearchToolTip = true;
            this.miocbFiltro.Size = new System.Drawing.Size(168, 21);
            this.miocbFiltro.Sorter = null;
            this.miocbFiltro.TabIndex = 7;
            this.miocbFiltro.SelectedValueChanged += new System.EventHandler(this.miocbFiltro_SelectedValueChanged);
            // 
            // miolbFiltro
            // 
            this.miolbFiltro.AutoEllipsis = true;
            this.miolbFiltro.AutoSize = true;
            this.miolbFiltro.DoNotTranslate = false;
            this.miolbFiltro.IsTranslated = false;
            this.miolbFiltro.Location = new System.Drawing.Point(6, 20);
            this.miolbFiltro.Name = "miolbFiltro";
            this.miolbFiltro.Size = new System.Drawing.Size(57, 13);
            this.miolbFiltro.TabIndex = 6;
            this.miolbFiltro.Text = "Alteração:";
            // 
            // cbUtilizadorAnoTurmaFiltrado
            // 
            this.cbUtilizadorAnoTurmaFiltrado.AutoSort = true;
            this.cbUtilizadorAnoTurmaFiltrado.DoNotTranslate = false;
            this.cbUtilizadorAnoTurmaFiltrado.DoNotTranslateEnums = false;
            this.cbUtilizadorAnoTurmaFiltrado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUtilizadorAnoTurmaFiltrado.Enabled = false;
            this.cbUtilizadorAnoTurmaFiltrado.FormattingEnabled = true;
            this.cbUtilizadorAnoTurmaFiltrado.IsTranslated = false;
            this.cbUtilizadorAnoTurmaFiltrado.Location = new System.Drawing.Point(429, 16);
            this.cbUtilizadorAnoTurmaFiltrado.Name = "cbUtilizadorAnoTurmaFiltrado";
            this.cbUtilizadorAnoTurmaFiltrado.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbUtilizadorAnoTurmaFiltrado.ShowSearchToolTip = true;
            this.cbUtilizadorAnoTurmaFiltrado.Size = new System.Drawing.Size(151, 21);
            this.cbUtilizadorAnoTurmaFiltrado.Sorter = null;
            this.cbUtilizadorAnoTurmaFiltrado.TabIndex = 5;
            // 
            // mioLbTurma
            // 
            this.mioLbTurma.AutoEllipsis = true;
            this.mioLbTurma.DoNotTranslate = false;
            this.mioLbTurma.IsTranslated = false;
            this.mioLbTurma.Location = new System.Drawing.Point(390, 19);
            this.mioLbTurma.Name = "mioLbTurma";
            this.mioLbTurma.Size = new System.Drawing.Size(48, 13);
            this.mioLbTurma.TabIndex = 4;
            this.mioLbTurma.Text = "Turma:";
            // 
            // cbUtilizadorAnoFiltrado
            // 
            this.cbUtilizadorAnoFiltrado.AutoSort = true;
            this.cbUtilizadorAnoFiltrado.DoNotTranslate = false;
            this.cbUtilizadorAnoFiltrado.DoNotTranslateEnums = false;
            this.cbUtilizadorAnoFiltrado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUtilizadorAnoFiltrado.Enabled = false;
            this.cbUtilizadorAnoFiltrado.FormattingEnabled = true;
            this.cbUtilizadorAnoFiltrado.IsTranslated = false;
            this.cbUtilizadorAnoFiltrado.Location = new System.Drawing.Point(271, 16);
            this.cbUtilizadorAnoFiltrado.Name = "cbUtilizadorAnoFiltrado";
            this.cbUtilizadorAnoFiltrado.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbUtilizadorAnoFiltrado.ShowSearchToolTip = true;
            this.cbUtilizadorAnoFiltrado.Size = new System.Drawing.Size(113, 21);
            this.cbUtilizadorAnoFiltrado.Sorter = null;
            this.cbUtilizadorAnoFiltrado.TabIndex = 3;
            // 
            // mioLabel5
            // 
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.AutoSize = true;
            this.mioLabel5.DoNotTranslate = false;
            this.mioLabel5.IsTranslated = false;
            this.mioLabel5.Location = new System.Drawing.Point(244, 19);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(30, 13);
            this.mioLabel5.TabIndex = 2;
            this.mioLabel5.Text = "Ano:";
            // 
            // miopageutilizadores
            // 
            this.miopageutilizadores.Controls.Add(this.ucUtilizadores1);
            this.miopageutilizadores.Controls.Add(this.gbFilter);
            this.miopageutilizadores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.miopageutilizadores.IsFinishPage = false;
            this.miopageutilizadores.Location = new System.Drawing.Point(0, 64);
            this.miopageutilizadores.Name = "miopageutilizadores";
            this.miopageutilizadores.Size = new System.Drawing.Size(791, 524);
            this.miopageutilizadores.TabIndex = 3;
            this.miopageutilizadores.Title = "Selecione utilizadores:";
            // 
            // ucUtilizadores1
            // 
            this.ucUtilizadores1.ActionKey = "";
            this.ucUtilizadores1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucUtilizadores1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucUtilizadores1.CommandID = null;
            this.ucUtilizadores1.ListID = null;
            this.ucUtilizadores1.Location = new System.Drawing.Point(3, 47);
            this.ucUtilizadores1.Name = "ucUtilizadores1";
            this.ucUtilizadores1.NextViewType = ((QuabeLor.Forms.ListBase.ViewTypes)(0));
            this.ucUtilizadores1.SelectSaidaAcompanhadaDoc = false;
            this.ucUtilizadores1.Size = new System.Drawing.Size(779, 472);
            this.ucUtilizadores1.TabIndex = 0;
            this.ucUtilizadores1.ViewType = ((QuabeLor.Forms.ListBase.ViewTypes)(1));
            this.ucUtilizadores1.Click += new System.EventHandler(this.ucUtilizadores1_Click);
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
            this.gbFilter.Size = new System.Drawing.Size(779, 45);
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
            this.cbUtilizadorAnoTurma.Location = new System.Drawing.Point(176, 17);
            this.cbUtilizadorAnoTurma.Name = "cbUtilizadorAnoTurma";
            this.cbUtilizadorAnoTurma.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbUtilizadorAnoTurma.ShowSearchToolTip = true;
            this.cbUtilizadorAnoTurma.Size = new System.Drawing.Size(275, 21);
            this.cbUtilizadorAnoTurma.Sorter = null;
            this.cbUtilizadorAnoTurma.TabIndex = 5;
            this.cbUtilizadorAnoTurma.Visible = false;
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.DoNotTranslate = false;
            this.mioLabel3.IsTranslated = false;
            this.mioLabel3.Location = new System.Drawing.Point(127, 21);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(48, 13);
            this.mioLabel3.TabIndex = 4;
            this.mioLabel3.Text = "Turma:";
            this.mioLabel3.Visible = false;
            this.mioLabel3.Click += new System.EventHandler(this.mioLabel3_Click);
            // 
            // cbUtilizadorAno
            // 
            this.cbUtilizadorAno.AutoSort = true;
            this.cbUtilizadorAno.DoNotTranslate = false;
            this.cbUtilizadorAno.DoNotTranslateEnums = false;
            this.cbUtilizadorAno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUtilizadorAno.FormattingEnabled = true;
            this.cbUtilizadorAno.IsTranslated = false;
            this.cbUtilizadorAno.Location = new System.Drawing.Point(46, 18);
            this.cbUtilizadorAno.Name = "cbUtilizadorAno";
            this.cbUtilizadorAno.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbUtilizadorAno.ShowSearchToolTip = true;
            this.cbUtilizadorAno.Size = new System.Drawing.Size(75, 21);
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
            this.mioLabel2.Location = new System.Drawing.Point(10, 21);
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
            this.cbUtilizadorTipo.Enabled = false;
            this.cbUtilizadorTipo.FormattingEnabled = true;
            this.cbUtilizadorTipo.IsTranslated = false;
            this.cbUtilizadorTipo.Location = new System.Drawing.Point(541, 18);
            this.cbUtilizadorTipo.Name = "cbUtilizadorTipo";
            this.cbUtilizadorTipo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbUtilizadorTipo.ShowSearchToolTip = true;
            this.cbUtilizadorTipo.Size = new System.Drawing.Size(107, 21);
            this.cbUtilizadorTipo.Sorter = null;
            this.cbUtilizadorTipo.TabIndex = 1;
            this.cbUtilizadorTipo.Visible = false;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(457, 21);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(78, 13);
            this.mioLabel1.TabIndex = 0;
            this.mioLabel1.Text = "Tipo Utilizador:";
            this.mioLabel1.Visible = false;
            // 
            // ucUtilizadorMultiTurmas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mioWizard1);
            this.Name = "ucUtilizadorMultiTurmas";
            this.Size = new System.Drawing.Size(788, 646);
            this.mioWizard1.ResumeLayout(false);
            this.miopagedestinos.ResumeLayout(false);
            this.mioPannelfiltrados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.miodgUtilizaforesFiltrados)).EndInit();
            this.mioGbFiltro.ResumeLayout(false);
            this.mioGbFiltro.PerformLayout();
            this.miopageutilizadores.ResumeLayout(false);
            this.gbFilter.ResumeLayout(false);
            this.gbFilter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
        private QuabeLor.Forms.Wizard.MioWizardPage miopagedestinos;
        private QuabeLor.Forms.Wizard.MioWizardPage miopageutilizadores;
        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private QuabeLor.Forms.Containers.MioGroupBox gbFilter;
        private ucUtilizadores ucUtilizadores1;
        private QuabeLor.Forms.Common.MioComboBox cbUtilizadorTipo;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioComboBox cbUtilizadorAnoTurma;
        private QuabeLor.Forms.Common.MioLabel mioLabel3;
        private QuabeLor.Forms.Common.MioComboBox cbUtilizadorAno;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.Containers.MioPanel mioPannelfiltrados;
        private QuabeLor.Forms.Data.MioDataGridSearch miodgUtilizaforesFiltrados;
        private QuabeLor.Forms.Containers.MioGroupBox mioGbFiltro;
        private QuabeLor.Forms.Common.MioComboBox cbUtilizadorAnoTurmaFiltrado;
        private QuabeLor.Forms.Common.MioLabel mioLbTurma;
        private QuabeLor.Forms.Common.MioComboBox cbUtilizadorAnoFiltrado;
        private QuabeLor.Forms.Common.MioLabel mioLabel5;
        private System.Windows.Forms.DataGridViewTextBoxColumn NProcesso;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn Grupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ano;
        private System.Windows.Forms.DataGridViewTextBoxColumn Turma;
        private QuabeLor.Forms.Common.MioComboBox miocbFiltro;
        private QuabeLor.Forms.Common.MioLabel miolbFiltro;
        private QuabeLor.Forms.Common.MioComboBox cbAnoLectivo;
        private QuabeLor.Forms.Common.MioLabel mioLabel4;
    }
}
