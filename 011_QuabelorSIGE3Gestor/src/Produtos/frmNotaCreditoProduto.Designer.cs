namespace QuabeLor.SIGE3.Gestor.Produtos
{
	partial class frmNotaCreditoProduto
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.wpProcess = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.loadingPanel = new System.Windows.Forms.Panel();
            this.loadingPanelContent = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.dgsInfo = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.wpSelect = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.dgsDocumentos = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.wpConfig = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.gbProduto = new System.Windows.Forms.GroupBox();
            this.lEstabelecimento = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lAnoLetivoDestino = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbProdutoGrupo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cbProduto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.gbData = new System.Windows.Forms.GroupBox();
            this.lFim = new System.Windows.Forms.Label();
            this.lInicio = new System.Windows.Forms.Label();
            this.dtpFim = new System.Windows.Forms.DateTimePicker();
            this.dtpInicio = new System.Windows.Forms.DateTimePicker();
            this.mioWizard1.SuspendLayout();
            this.wpProcess.SuspendLayout();
            this.loadingPanel.SuspendLayout();
            this.loadingPanelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgsInfo)).BeginInit();
            this.wpSelect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgsDocumentos)).BeginInit();
            this.wpConfig.SuspendLayout();
            this.gbProduto.SuspendLayout();
            this.gbData.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CancelButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.wpConfig);
            this.mioWizard1.Controls.Add(this.wpProcess);
            this.mioWizard1.Controls.Add(this.wpSelect);
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.ForwardButtonLocation = new System.Drawing.Point(0, 0);
            this.mioWizard1.Location = new System.Drawing.Point(0, 82);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.wpConfig,
            this.wpSelect,
            this.wpProcess});
            this.mioWizard1.PageTitleAsDescription = false;
            this.mioWizard1.Size = new System.Drawing.Size(687, 365);
            this.mioWizard1.TabIndex = 0;
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "";
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, -1);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(687, 77);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Nota de Crédito Produto";
            // 
            // wpProcess
            // 
            this.wpProcess.Controls.Add(this.loadingPanel);
            this.wpProcess.Controls.Add(this.dgsInfo);
            this.wpProcess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wpProcess.IsFinishPage = true;
            this.wpProcess.Location = new System.Drawing.Point(0, 0);
            this.wpProcess.Name = "wpProcess";
            this.wpProcess.Size = new System.Drawing.Size(811, 351);
            this.wpProcess.TabIndex = 3;
            this.wpProcess.Title = "Processamento";
            // 
            // loadingPanel
            // 
            this.loadingPanel.BackColor = System.Drawing.Color.White;
            this.loadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.loadingPanel.Controls.Add(this.loadingPanelContent);
            this.loadingPanel.Location = new System.Drawing.Point(232, 111);
            this.loadingPanel.Name = "loadingPanel";
            this.loadingPanel.Size = new System.Drawing.Size(331, 112);
            this.loadingPanel.TabIndex = 5;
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
            // dgsInfo
            // 
            this.dgsInfo.ActualRecordSTR = "Registo Atual:";
            this.dgsInfo.AllowUserToAddRows = false;
            this.dgsInfo.AllowUserToDeleteRows = false;
            this.dgsInfo.AllowUserToResizeRows = false;
            this.dgsInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgsInfo.DataBindList = null;
            this.dgsInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgsInfo.DoNotTranslate = false;
            this.dgsInfo.DoNotTranslateEnums = false;
            this.dgsInfo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgsInfo.FoundRecordsSTR = "Registos encontrados:";
            this.dgsInfo.HasMouseOverStyle = true;
            this.dgsInfo.Location = new System.Drawing.Point(0, 0);
            this.dgsInfo.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.dgsInfo.Name = "dgsInfo";
            this.dgsInfo.NoRecordsSTR = "Sem registos";
            this.dgsInfo.RecordsFound = 0;
            this.dgsInfo.RowHeadersVisible = false;
            this.dgsInfo.SearchBuffer = "";
            this.dgsInfo.SearchColumnSTR = "Coluna Pesquisa:";
            this.dgsInfo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.dgsInfo.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.dgsInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgsInfo.Show_integrated_search = true;
            this.dgsInfo.ShowOnlyFoundRecords = false;
            this.dgsInfo.ShowWaitingText = false;
            this.dgsInfo.Size = new System.Drawing.Size(811, 321);
            this.dgsInfo.TabIndex = 0;
            this.dgsInfo.TotalRecordsSTR = "Total Registos:";
            this.dgsInfo.WaitingText = "Por favor aguarde...";
            // 
            // wpSelect
            // 
            this.wpSelect.Controls.Add(this.dgsDocumentos);
            this.wpSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wpSelect.IsFinishPage = false;
            this.wpSelect.Location = new System.Drawing.Point(0, 0);
            this.wpSelect.Name = "wpSelect";
            this.wpSelect.Size = new System.Drawing.Size(811, 351);
            this.wpSelect.TabIndex = 2;
            this.wpSelect.Title = "Selecionar documentos";
            // 
            // dgsDocumentos
            // 
            this.dgsDocumentos.ActualRecordSTR = "Registo Atual:";
            this.dgsDocumentos.AllowUserToAddRows = false;
            this.dgsDocumentos.AllowUserToDeleteRows = false;
            this.dgsDocumentos.AllowUserToResizeRows = false;
            this.dgsDocumentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgsDocumentos.DataBindList = null;
            this.dgsDocumentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgsDocumentos.DoNotTranslate = false;
            this.dgsDocumentos.DoNotTranslateEnums = false;
            this.dgsDocumentos.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgsDocumentos.FoundRecordsSTR = "Registos encontrados:";
            this.dgsDocumentos.HasMouseOverStyle = true;
            this.dgsDocumentos.Location = new System.Drawing.Point(0, 0);
            this.dgsDocumentos.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.dgsDocumentos.Name = "dgsDocumentos";
            this.dgsDocumentos.NoRecordsSTR = "Sem registos";
            this.dgsDocumentos.RecordsFound = 0;
            this.dgsDocumentos.RowHeadersVisible = false;
            this.dgsDocumentos.SearchBuffer = "";
            this.dgsDocumentos.SearchColumnSTR = "Coluna Pesquisa:";
            this.dgsDocumentos.SearchCriteriaSTR = "Critério Pesquisa:";
            this.dgsDocumentos.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.dgsDocumentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgsDocumentos.Show_integrated_search = true;
            this.dgsDocumentos.ShowOnlyFoundRecords = false;
            this.dgsDocumentos.ShowWaitingText = false;
            this.dgsDocumentos.Size = new System.Drawing.Size(811, 321);
            this.dgsDocumentos.TabIndex = 0;
            this.dgsDocumentos.TotalRecordsSTR = "Total Registos:";
            this.dgsDocumentos.WaitingText = "Por favor aguarde...";
            // 
            // wpConfig
            // 
            this.wpConfig.Controls.Add(this.gbProduto);
            this.wpConfig.Controls.Add(this.gbData);
            this.wpConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wpConfig.IsFinishPage = false;
            this.wpConfig.Location = new System.Drawing.Point(0, 0);
            this.wpConfig.Name = "wpConfig";
            this.wpConfig.Size = new System.Drawing.Size(687, 307);
            this.wpConfig.TabIndex = 1;
            this.wpConfig.Title = "Configurações";
            // 
            // gbProduto
            // 
            this.gbProduto.Controls.Add(this.lEstabelecimento);
            this.gbProduto.Controls.Add(this.lAnoLetivoDestino);
            this.gbProduto.Controls.Add(this.cbProdutoGrupo);
            this.gbProduto.Controls.Add(this.cbProduto);
            this.gbProduto.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.gbProduto.Location = new System.Drawing.Point(197, 61);
            this.gbProduto.Name = "gbProduto";
            this.gbProduto.Size = new System.Drawing.Size(320, 85);
            this.gbProduto.TabIndex = 26;
            this.gbProduto.TabStop = false;
            this.gbProduto.Text = "Produto";
            // 
            // lEstabelecimento
            // 
            this.lEstabelecimento.AutoSize = true;
            this.lEstabelecimento.Location = new System.Drawing.Point(65, 50);
            this.lEstabelecimento.Name = "lEstabelecimento";
            this.lEstabelecimento.Size = new System.Drawing.Size(45, 13);
            this.lEstabelecimento.TabIndex = 26;
            this.lEstabelecimento.Text = "Produto";
            // 
            // lAnoLetivoDestino
            // 
            this.lAnoLetivoDestino.AutoSize = true;
            this.lAnoLetivoDestino.Location = new System.Drawing.Point(14, 23);
            this.lAnoLetivoDestino.Name = "lAnoLetivoDestino";
            this.lAnoLetivoDestino.Size = new System.Drawing.Size(97, 13);
            this.lAnoLetivoDestino.TabIndex = 25;
            this.lAnoLetivoDestino.Text = "Grupo de Produtos";
            // 
            // cbProdutoGrupo
            // 
            this.cbProdutoGrupo.AutoSort = true;
            this.cbProdutoGrupo.CanHaveNull = false;
            this.cbProdutoGrupo.ConstrutorVazio = false;
            this.cbProdutoGrupo.DisableSearch = false;
            this.cbProdutoGrupo.DisplayMember = "Nome";
            this.cbProdutoGrupo.FormattingEnabled = true;
            this.cbProdutoGrupo.InListRefresh = false;
            this.cbProdutoGrupo.Location = new System.Drawing.Point(116, 20);
            this.cbProdutoGrupo.Name = "cbProdutoGrupo";
            this.cbProdutoGrupo.NullName = "Nenhum";
            this.cbProdutoGrupo.Size = new System.Drawing.Size(196, 21);
            this.cbProdutoGrupo.TabIndex = 21;
            this.cbProdutoGrupo.ValueMember = "ID";
            // 
            // cbProduto
            // 
            this.cbProduto.AutoSort = true;
            this.cbProduto.CanHaveNull = false;
            this.cbProduto.ConstrutorVazio = false;
            this.cbProduto.DisableSearch = false;
            this.cbProduto.DisplayMember = "Descricao";
            this.cbProduto.FormattingEnabled = true;
            this.cbProduto.InListRefresh = false;
            this.cbProduto.Location = new System.Drawing.Point(116, 47);
            this.cbProduto.Name = "cbProduto";
            this.cbProduto.NullName = "Nenhum";
            this.cbProduto.Size = new System.Drawing.Size(196, 21);
            this.cbProduto.TabIndex = 24;
            this.cbProduto.ValueMember = "ID";
            // 
            // gbData
            // 
            this.gbData.Controls.Add(this.lFim);
            this.gbData.Controls.Add(this.lInicio);
            this.gbData.Controls.Add(this.dtpFim);
            this.gbData.Controls.Add(this.dtpInicio);
            this.gbData.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.gbData.Location = new System.Drawing.Point(197, 152);
            this.gbData.Name = "gbData";
            this.gbData.Size = new System.Drawing.Size(320, 85);
            this.gbData.TabIndex = 25;
            this.gbData.TabStop = false;
            this.gbData.Text = "Data dos Documentos";
            // 
            // lFim
            // 
            this.lFim.AutoSize = true;
            this.lFim.Location = new System.Drawing.Point(88, 53);
            this.lFim.Name = "lFim";
            this.lFim.Size = new System.Drawing.Size(23, 13);
            this.lFim.TabIndex = 31;
            this.lFim.Text = "Fim";
            // 
            // lInicio
            // 
            this.lInicio.AutoSize = true;
            this.lInicio.Location = new System.Drawing.Point(79, 26);
            this.lInicio.Name = "lInicio";
            this.lInicio.Size = new System.Drawing.Size(32, 13);
            this.lInicio.TabIndex = 30;
            this.lInicio.Text = "Início";
            // 
            // dtpFim
            // 
            this.dtpFim.Location = new System.Drawing.Point(117, 47);
            this.dtpFim.Name = "dtpFim";
            this.dtpFim.Size = new System.Drawing.Size(195, 21);
            this.dtpFim.TabIndex = 29;
            // 
            // dtpInicio
            // 
            this.dtpInicio.Location = new System.Drawing.Point(117, 20);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Size = new System.Drawing.Size(195, 21);
            this.dtpInicio.TabIndex = 28;
            // 
            // frmNotaCreditoProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(688, 447);
            this.Controls.Add(this.mioWizardHeader1);
            this.Controls.Add(this.mioWizard1);
            this.Name = "frmNotaCreditoProduto";
            this.Text = "Nota de Crédito Produto";
            this.mioWizard1.ResumeLayout(false);
            this.wpProcess.ResumeLayout(false);
            this.loadingPanel.ResumeLayout(false);
            this.loadingPanelContent.ResumeLayout(false);
            this.loadingPanelContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgsInfo)).EndInit();
            this.wpSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgsDocumentos)).EndInit();
            this.wpConfig.ResumeLayout(false);
            this.gbProduto.ResumeLayout(false);
            this.gbProduto.PerformLayout();
            this.gbData.ResumeLayout(false);
            this.gbData.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

		private QuabeLor.Forms.Wizard.MioWizard mioWizard1;
		private QuabeLor.Forms.Wizard.MioWizardPage wpConfig;
		private QuabeLor.Forms.Wizard.MioWizardPage wpSelect;
		private QuabeLor.Forms.Wizard.MioWizardPage wpProcess;
		private QuabeLor.Forms.Data.MioDataGridSearch dgsInfo;
        private QuabeLor.Forms.Data.MioDataGridSearch dgsDocumentos;
		private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
		private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbProdutoGrupo;
		private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbProduto;
		private System.Windows.Forms.GroupBox gbData;
		private System.Windows.Forms.Label lFim;
		private System.Windows.Forms.Label lInicio;
		private System.Windows.Forms.DateTimePicker dtpFim;
		private System.Windows.Forms.DateTimePicker dtpInicio;
		private System.Windows.Forms.GroupBox gbProduto;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel lEstabelecimento;
		private QuabeLor.Forms.NewForms.CommonControls.CLabel lAnoLetivoDestino;
		private System.Windows.Forms.Panel loadingPanel;
		private System.Windows.Forms.TableLayoutPanel loadingPanelContent;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ProgressBar progressBar1;
    }
}
