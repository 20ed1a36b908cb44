namespace QuabeLor.SIGE3.Gestor.Utilizadores.Migracoes {
    partial class frmMigracaoAvencas {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.wpProcessar = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.loadingPanel = new System.Windows.Forms.Panel();
            this.loadingPanelContent = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.dgsAvencas = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.miolbInfo = new QuabeLor.Forms.Common.MioLabel();
            this.wpProdutos = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.dgvProdutos = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.wpUtilizadores = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.dgvUtilizadores = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.wpConfig = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbEstabelecimento = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lEstabelecimento = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbAno = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lAno = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbRegime = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lRegime = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbTurma = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cbCiclo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cbAnoLetivoDestino = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lTurma = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lCiclo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lAnoLetivoDestino = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.mioWizard1.SuspendLayout();
            this.wpProcessar.SuspendLayout();
            this.loadingPanel.SuspendLayout();
            this.loadingPanelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgsAvencas)).BeginInit();
            this.wpProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdutos)).BeginInit();
            this.wpUtilizadores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUtilizadores)).BeginInit();
            this.wpConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CancelButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.wpProcessar);
            this.mioWizard1.Controls.Add(this.wpProdutos);
            this.mioWizard1.Controls.Add(this.wpUtilizadores);
            this.mioWizard1.Controls.Add(this.wpConfig);
            this.mioWizard1.Controls.Add(this.mioWizardHeader1);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.wpConfig,
            this.wpUtilizadores,
            this.wpProdutos,
            this.wpProcessar});
            this.mioWizard1.PageTitleAsDescription = true;
            this.mioWizard1.Size = new System.Drawing.Size(660, 408);
            this.mioWizard1.TabIndex = 1;
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Processamento";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(660, 52);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Migração de avenças";
            // 
            // wpProcessar
            // 
            this.wpProcessar.Controls.Add(this.loadingPanel);
            this.wpProcessar.Controls.Add(this.dgsAvencas);
            this.wpProcessar.Controls.Add(this.miolbInfo);
            this.wpProcessar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wpProcessar.IsFinishPage = true;
            this.wpProcessar.Location = new System.Drawing.Point(0, 52);
            this.wpProcessar.Name = "wpProcessar";
            this.wpProcessar.Size = new System.Drawing.Size(660, 298);
            this.wpProcessar.TabIndex = 4;
            this.wpProcessar.Title = "Processamento";
            // 
            // loadingPanel
            // 
            this.loadingPanel.BackColor = System.Drawing.Color.White;
            this.loadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.loadingPanel.Controls.Add(this.loadingPanelContent);
            this.loadingPanel.Location = new System.Drawing.Point(165, 73);
            this.loadingPanel.Name = "loadingPanel";
            this.loadingPanel.Size = new System.Drawing.Size(331, 112);
            this.loadingPanel.TabIndex = 4;
            this.loadingPanel.Visible = false;
            // 
            // loadingPanelContent
            // 
            this.loadingPanelContent.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.loadingPanelContent.BackColor = System.Drawing.Color.White;
            this.loadingPanelContent.ColumnCount = 1;
            this.loadingPanelContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.loadingPanelContent.Controls.Add(this.label1, 0, 0);
            this.loadingPanelContent.Controls.Add(this.progressBar1, 0, 1);
            this.loadingPanelContent.Location = new System.Drawing.Point(-1, -1);
            this.loadingPanelContent.Name = "loadingPanelContent";
            this.loadingPanelContent.RowCount = 2;
            this.loadingPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.loadingPanelContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.loadingPanelContent.Size = new System.Drawing.Size(331, 112);
            this.loadingPanelContent.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(325, 56);
            this.label1.TabIndex = 0;
            this.label1.Text = "A processar...";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar1.Location = new System.Drawing.Point(10, 66);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(10);
            this.progressBar1.MarqueeAnimationSpeed = 25;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(311, 36);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 1;
            this.progressBar1.Value = 100;
            // 
            // dgsAvencas
            // 
            this.dgsAvencas.ActualRecordSTR = "Registo Atual:";
            this.dgsAvencas.AllowUserToAddRows = false;
            this.dgsAvencas.AllowUserToDeleteRows = false;
            this.dgsAvencas.AllowUserToResizeRows = false;
            this.dgsAvencas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgsAvencas.DataBindList = null;
            this.dgsAvencas.DoNotTranslate = false;
            this.dgsAvencas.DoNotTranslateEnums = false;
            this.dgsAvencas.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgsAvencas.FoundRecordsSTR = "Registos encontrados:";
            this.dgsAvencas.HasMouseOverStyle = true;
            this.dgsAvencas.Location = new System.Drawing.Point(0, 0);
            this.dgsAvencas.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.dgsAvencas.Name = "dgsAvencas";
            this.dgsAvencas.NoRecordsSTR = "Sem registos";
            this.dgsAvencas.RecordsFound = 0;
            this.dgsAvencas.RowHeadersVisible = false;
            this.dgsAvencas.RowHeadersWidth = 51;
            this.dgsAvencas.SearchBuffer = "";
            this.dgsAvencas.SearchColumnSTR = "Coluna Pesquisa:";
            this.dgsAvencas.SearchCriteriaSTR = "Critério Pesquisa:";
            this.dgsAvencas.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.dgsAvencas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgsAvencas.Show_integrated_search = true;
            this.dgsAvencas.ShowOnlyFoundRecords = false;
            this.dgsAvencas.ShowWaitingText = false;
            this.dgsAvencas.Size = new System.Drawing.Size(660, 265);
            this.dgsAvencas.TabIndex = 53;
            this.dgsAvencas.TotalRecordsSTR = "Total Registos:";
            this.dgsAvencas.WaitingText = "Por favor aguarde...";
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
            // wpProdutos
            // 
            this.wpProdutos.Controls.Add(this.dgvProdutos);
            this.wpProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wpProdutos.IsFinishPage = false;
            this.wpProdutos.Location = new System.Drawing.Point(0, 52);
            this.wpProdutos.Name = "wpProdutos";
            this.wpProdutos.Size = new System.Drawing.Size(660, 298);
            this.wpProdutos.TabIndex = 8;
            this.wpProdutos.Title = "Seleção de produtos";
            // 
            // dgvProdutos
            // 
            this.dgvProdutos.ActualRecordSTR = "Registo Atual:";
            this.dgvProdutos.AllowUserToAddRows = false;
            this.dgvProdutos.AllowUserToDeleteRows = false;
            this.dgvProdutos.AllowUserToResizeRows = false;
            this.dgvProdutos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProdutos.DataBindList = null;
            this.dgvProdutos.DoNotTranslate = false;
            this.dgvProdutos.DoNotTranslateEnums = false;
            this.dgvProdutos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvProdutos.FoundRecordsSTR = "Registos encontrados:";
            this.dgvProdutos.HasMouseOverStyle = true;
            this.dgvProdutos.Location = new System.Drawing.Point(0, 0);
            this.dgvProdutos.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.dgvProdutos.Name = "dgvProdutos";
            this.dgvProdutos.NoRecordsSTR = "Sem registos";
            this.dgvProdutos.RecordsFound = 0;
            this.dgvProdutos.RowHeadersVisible = false;
            this.dgvProdutos.RowHeadersWidth = 51;
            this.dgvProdutos.SearchBuffer = "";
            this.dgvProdutos.SearchColumnSTR = "Coluna Pesquisa:";
            this.dgvProdutos.SearchCriteriaSTR = "Critério Pesquisa:";
            this.dgvProdutos.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.dgvProdutos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProdutos.Show_integrated_search = true;
            this.dgvProdutos.ShowOnlyFoundRecords = false;
            this.dgvProdutos.ShowWaitingText = false;
            this.dgvProdutos.Size = new System.Drawing.Size(659, 265);
            this.dgvProdutos.TabIndex = 0;
            this.dgvProdutos.TotalRecordsSTR = "Total Registos:";
            this.dgvProdutos.WaitingText = "Por favor aguarde...";
            // 
            // wpUtilizadores
            // 
            this.wpUtilizadores.Controls.Add(this.dgvUtilizadores);
            this.wpUtilizadores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wpUtilizadores.IsFinishPage = false;
            this.wpUtilizadores.Location = new System.Drawing.Point(0, 52);
            this.wpUtilizadores.Name = "wpUtilizadores";
            this.wpUtilizadores.Size = new System.Drawing.Size(660, 298);
            this.wpUtilizadores.TabIndex = 5;
            this.wpUtilizadores.Title = "Seleção de utilizadores";
            // 
            // dgvUtilizadores
            // 
            this.dgvUtilizadores.ActualRecordSTR = "Registo Atual:";
            this.dgvUtilizadores.AllowUserToAddRows = false;
            this.dgvUtilizadores.AllowUserToDeleteRows = false;
            this.dgvUtilizadores.AllowUserToResizeRows = false;
            this.dgvUtilizadores.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUtilizadores.DataBindList = null;
            this.dgvUtilizadores.DoNotTranslate = false;
            this.dgvUtilizadores.DoNotTranslateEnums = false;
            this.dgvUtilizadores.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvUtilizadores.FoundRecordsSTR = "Registos encontrados:";
            this.dgvUtilizadores.HasMouseOverStyle = true;
            this.dgvUtilizadores.Location = new System.Drawing.Point(0, 0);
            this.dgvUtilizadores.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.dgvUtilizadores.Name = "dgvUtilizadores";
            this.dgvUtilizadores.NoRecordsSTR = "Sem registos";
            this.dgvUtilizadores.RecordsFound = 0;
            this.dgvUtilizadores.RowHeadersVisible = false;
            this.dgvUtilizadores.RowHeadersWidth = 51;
            this.dgvUtilizadores.SearchBuffer = "";
            this.dgvUtilizadores.SearchColumnSTR = "Coluna Pesquisa:";
            this.dgvUtilizadores.SearchCriteriaSTR = "Critério Pesquisa:";
            this.dgvUtilizadores.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.dgvUtilizadores.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUtilizadores.Show_integrated_search = true;
            this.dgvUtilizadores.ShowOnlyFoundRecords = false;
            this.dgvUtilizadores.ShowWaitingText = false;
            this.dgvUtilizadores.Size = new System.Drawing.Size(660, 265);
            this.dgvUtilizadores.TabIndex = 0;
            this.dgvUtilizadores.TotalRecordsSTR = "Total Registos:";
            this.dgvUtilizadores.WaitingText = "Por favor aguarde...";
            // 
            // wpConfig
            // 
            this.wpConfig.Controls.Add(this.cLabel1);
            this.wpConfig.Controls.Add(this.cbEstabelecimento);
            this.wpConfig.Controls.Add(this.lEstabelecimento);
            this.wpConfig.Controls.Add(this.cbAno);
            this.wpConfig.Controls.Add(this.lAno);
            this.wpConfig.Controls.Add(this.cbRegime);
            this.wpConfig.Controls.Add(this.lRegime);
            this.wpConfig.Controls.Add(this.cbTurma);
            this.wpConfig.Controls.Add(this.cbCiclo);
            this.wpConfig.Controls.Add(this.cbAnoLetivoDestino);
            this.wpConfig.Controls.Add(this.lTurma);
            this.wpConfig.Controls.Add(this.lCiclo);
            this.wpConfig.Controls.Add(this.lAnoLetivoDestino);
            this.wpConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wpConfig.IsFinishPage = false;
            this.wpConfig.Location = new System.Drawing.Point(0, 52);
            this.wpConfig.Name = "wpConfig";
            this.wpConfig.Size = new System.Drawing.Size(660, 298);
            this.wpConfig.TabIndex = 7;
            this.wpConfig.Title = "Configurações";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(29, 233);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(609, 39);
            this.cLabel1.TabIndex = 12;
            this.cLabel1.Text = "Nota: as avenças serão migradas para o ano letivo de destino alterando o ano da d" +
                "ata de início e fim. Apenas serão migrados\r\nprodutos que ainda não estejam confi" +
                "gurados no novo ano letivo.\r\n\r\n";
            // 
            // cbEstabelecimento
            // 
            this.cbEstabelecimento.AutoSort = true;
            this.cbEstabelecimento.CanHaveNull = false;
            this.cbEstabelecimento.ConstrutorVazio = false;
            this.cbEstabelecimento.DisableSearch = false;
            this.cbEstabelecimento.DisplayMember = "Nome";
            this.cbEstabelecimento.FormattingEnabled = true;
            this.cbEstabelecimento.InListRefresh = false;
            this.cbEstabelecimento.Location = new System.Drawing.Point(284, 75);
            this.cbEstabelecimento.Name = "cbEstabelecimento";
            this.cbEstabelecimento.NullName = "Nenhum";
            this.cbEstabelecimento.Size = new System.Drawing.Size(196, 21);
            this.cbEstabelecimento.TabIndex = 11;
            this.cbEstabelecimento.ValueMember = "ID";
            // 
            // lEstabelecimento
            // 
            this.lEstabelecimento.AutoSize = true;
            this.lEstabelecimento.Location = new System.Drawing.Point(193, 78);
            this.lEstabelecimento.Name = "lEstabelecimento";
            this.lEstabelecimento.Size = new System.Drawing.Size(85, 13);
            this.lEstabelecimento.TabIndex = 10;
            this.lEstabelecimento.Text = "Estabelecimento";
            // 
            // cbAno
            // 
            this.cbAno.AutoSort = true;
            this.cbAno.CanHaveNull = false;
            this.cbAno.ConstrutorVazio = false;
            this.cbAno.DisableSearch = false;
            this.cbAno.DisplayMember = "Nome";
            this.cbAno.FormattingEnabled = true;
            this.cbAno.InListRefresh = false;
            this.cbAno.Location = new System.Drawing.Point(284, 156);
            this.cbAno.Name = "cbAno";
            this.cbAno.NullName = "Nenhum";
            this.cbAno.Size = new System.Drawing.Size(196, 21);
            this.cbAno.TabIndex = 9;
            this.cbAno.ValueMember = "ID";
            // 
            // lAno
            // 
            this.lAno.AutoSize = true;
            this.lAno.Location = new System.Drawing.Point(252, 159);
            this.lAno.Name = "lAno";
            this.lAno.Size = new System.Drawing.Size(26, 13);
            this.lAno.TabIndex = 8;
            this.lAno.Text = "Ano";
            // 
            // cbRegime
            // 
            this.cbRegime.AutoSort = true;
            this.cbRegime.CanHaveNull = false;
            this.cbRegime.ConstrutorVazio = false;
            this.cbRegime.DisableSearch = false;
            this.cbRegime.DisplayMember = "Nome";
            this.cbRegime.FormattingEnabled = true;
            this.cbRegime.InListRefresh = false;
            this.cbRegime.Location = new System.Drawing.Point(284, 102);
            this.cbRegime.Name = "cbRegime";
            this.cbRegime.NullName = "Nenhum";
            this.cbRegime.Size = new System.Drawing.Size(196, 21);
            this.cbRegime.TabIndex = 7;
            this.cbRegime.ValueMember = "ID";
            // 
            // lRegime
            // 
            this.lRegime.AutoSize = true;
            this.lRegime.Location = new System.Drawing.Point(236, 105);
            this.lRegime.Name = "lRegime";
            this.lRegime.Size = new System.Drawing.Size(42, 13);
            this.lRegime.TabIndex = 6;
            this.lRegime.Text = "Regime";
            // 
            // cbTurma
            // 
            this.cbTurma.AutoSort = true;
            this.cbTurma.CanHaveNull = false;
            this.cbTurma.ConstrutorVazio = false;
            this.cbTurma.DisableSearch = false;
            this.cbTurma.DisplayMember = "Nome";
            this.cbTurma.FormattingEnabled = true;
            this.cbTurma.InListRefresh = false;
            this.cbTurma.Location = new System.Drawing.Point(284, 183);
            this.cbTurma.Name = "cbTurma";
            this.cbTurma.NullName = "Nenhum";
            this.cbTurma.Size = new System.Drawing.Size(196, 21);
            this.cbTurma.TabIndex = 5;
            this.cbTurma.ValueMember = "TurmaID";
            // 
            // cbCiclo
            // 
            this.cbCiclo.AutoSort = true;
            this.cbCiclo.CanHaveNull = false;
            this.cbCiclo.ConstrutorVazio = false;
            this.cbCiclo.DisableSearch = false;
            this.cbCiclo.DisplayMember = "Nome";
            this.cbCiclo.FormattingEnabled = true;
            this.cbCiclo.InListRefresh = false;
            this.cbCiclo.Location = new System.Drawing.Point(284, 129);
            this.cbCiclo.Name = "cbCiclo";
            this.cbCiclo.NullName = "Nenhum";
            this.cbCiclo.Size = new System.Drawing.Size(196, 21);
            this.cbCiclo.TabIndex = 4;
            this.cbCiclo.ValueMember = "ID";
            // 
            // cbAnoLetivoDestino
            // 
            this.cbAnoLetivoDestino.AutoSort = true;
            this.cbAnoLetivoDestino.CanHaveNull = false;
            this.cbAnoLetivoDestino.ConstrutorVazio = false;
            this.cbAnoLetivoDestino.DisableSearch = false;
            this.cbAnoLetivoDestino.DisplayMember = "Nome";
            this.cbAnoLetivoDestino.FormattingEnabled = true;
            this.cbAnoLetivoDestino.InListRefresh = false;
            this.cbAnoLetivoDestino.Location = new System.Drawing.Point(284, 48);
            this.cbAnoLetivoDestino.Name = "cbAnoLetivoDestino";
            this.cbAnoLetivoDestino.NullName = "Nenhum";
            this.cbAnoLetivoDestino.Size = new System.Drawing.Size(196, 21);
            this.cbAnoLetivoDestino.TabIndex = 3;
            this.cbAnoLetivoDestino.ValueMember = "ID";
            // 
            // lTurma
            // 
            this.lTurma.AutoSize = true;
            this.lTurma.Location = new System.Drawing.Point(241, 186);
            this.lTurma.Name = "lTurma";
            this.lTurma.Size = new System.Drawing.Size(37, 13);
            this.lTurma.TabIndex = 2;
            this.lTurma.Text = "Turma";
            // 
            // lCiclo
            // 
            this.lCiclo.AutoSize = true;
            this.lCiclo.Location = new System.Drawing.Point(249, 132);
            this.lCiclo.Name = "lCiclo";
            this.lCiclo.Size = new System.Drawing.Size(29, 13);
            this.lCiclo.TabIndex = 1;
            this.lCiclo.Text = "Ciclo";
            // 
            // lAnoLetivoDestino
            // 
            this.lAnoLetivoDestino.AutoSize = true;
            this.lAnoLetivoDestino.Location = new System.Drawing.Point(170, 51);
            this.lAnoLetivoDestino.Name = "lAnoLetivoDestino";
            this.lAnoLetivoDestino.Size = new System.Drawing.Size(108, 13);
            this.lAnoLetivoDestino.TabIndex = 0;
            this.lAnoLetivoDestino.Text = "Ano letivo de destino";
            // 
            // frmMigracaoAvencas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 408);
            this.Controls.Add(this.mioWizard1);
            this.Name = "frmMigracaoAvencas";
            this.Text = "Migração Avenças";
            this.mioWizard1.ResumeLayout(false);
            this.wpProcessar.ResumeLayout(false);
            this.loadingPanel.ResumeLayout(false);
            this.loadingPanelContent.ResumeLayout(false);
            this.loadingPanelContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgsAvencas)).EndInit();
            this.wpProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdutos)).EndInit();
            this.wpUtilizadores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUtilizadores)).EndInit();
            this.wpConfig.ResumeLayout(false);
            this.wpConfig.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private QuabeLor.Forms.Wizard.MioWizardPage wpConfig;
        private QuabeLor.Forms.Wizard.MioWizardPage wpUtilizadores;
        private QuabeLor.Forms.Wizard.MioWizardPage wpProcessar;
        private QuabeLor.Forms.Common.MioLabel miolbInfo;
        private QuabeLor.Forms.Wizard.MioWizardPage wpProdutos;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lTurma;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lCiclo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lAnoLetivoDestino;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbTurma;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbCiclo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbAnoLetivoDestino;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbRegime;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lRegime;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbAno;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lAno;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbEstabelecimento;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lEstabelecimento;
        private QuabeLor.Forms.Data.MioDataGridSearch dgvUtilizadores;
        private QuabeLor.Forms.Data.MioDataGridSearch dgvProdutos;
        private QuabeLor.Forms.Data.MioDataGridSearch dgsAvencas;
        private System.Windows.Forms.Panel loadingPanel;
        private System.Windows.Forms.TableLayoutPanel loadingPanelContent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
    }
}
