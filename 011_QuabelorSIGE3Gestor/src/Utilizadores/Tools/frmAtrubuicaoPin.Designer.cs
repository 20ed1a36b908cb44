namespace QuabeLor.SIGE3.Gestor.Utilizadores.Tools
{
    partial class frmAtrubuicaoPin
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
            this.mioProgressBar1 = new QuabeLor.Forms.Common.MioProgressBar();
            this.LastPage = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.UserSelector = new QuabeLor.Forms.SIGE3.UserSelector();
            this.EscolheUsersPage = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.ProgressBarPage = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.galunos = new System.Windows.Forms.GroupBox();
            this.ckUtilizadorSemPIN = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cRadioButton4 = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cRadioButton3 = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
            this.cRadioButton2 = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
            this.cRadioButton1 = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
            this.ckAleatorio = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
            this.Wizard = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.OpcoesPage = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.gopcoes = new System.Windows.Forms.GroupBox();
            this.ckCSV = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.ckEmail = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.gencarregados = new System.Windows.Forms.GroupBox();
            this.ckEESemPIN = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cRadioButton5 = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
            this.dgsUtilizadoresPin = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.LastPage.SuspendLayout();
            this.EscolheUsersPage.SuspendLayout();
            this.ProgressBarPage.SuspendLayout();
            this.galunos.SuspendLayout();
            this.Wizard.SuspendLayout();
            this.OpcoesPage.SuspendLayout();
            this.gopcoes.SuspendLayout();
            this.gencarregados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgsUtilizadoresPin)).BeginInit();
            this.SuspendLayout();
            // 
            // mioProgressBar1
            // 
            this.mioProgressBar1.Location = new System.Drawing.Point(23, 184);
            this.mioProgressBar1.Name = "mioProgressBar1";
            this.mioProgressBar1.Size = new System.Drawing.Size(475, 23);
            this.mioProgressBar1.TabIndex = 0;
            // 
            // LastPage
            // 
            this.LastPage.Controls.Add(this.dgsUtilizadoresPin);
            this.LastPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LastPage.IsFinishPage = true;
            this.LastPage.Location = new System.Drawing.Point(0, 0);
            this.LastPage.Name = "LastPage";
            this.LastPage.Size = new System.Drawing.Size(531, 338);
            this.LastPage.TabIndex = 4;
            this.LastPage.Title = "Concluído";
            this.LastPage.ShowFromNext += new System.EventHandler(this.LastPage_ShowFromNext);
            // 
            // UserSelector
            // 
            this.UserSelector.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UserSelector.ListaNegada = null;
            this.UserSelector.listaPermitida = null;
            this.UserSelector.Location = new System.Drawing.Point(0, 0);
            this.UserSelector.Name = "UserSelector";
            this.UserSelector.Size = new System.Drawing.Size(531, 338);
            this.UserSelector.TabIndex = 0;
            // 
            // EscolheUsersPage
            // 
            this.EscolheUsersPage.Controls.Add(this.UserSelector);
            this.EscolheUsersPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EscolheUsersPage.IsFinishPage = false;
            this.EscolheUsersPage.Location = new System.Drawing.Point(0, 0);
            this.EscolheUsersPage.Name = "EscolheUsersPage";
            this.EscolheUsersPage.Size = new System.Drawing.Size(531, 338);
            this.EscolheUsersPage.TabIndex = 1;
            this.EscolheUsersPage.Title = null;
            // 
            // ProgressBarPage
            // 
            this.ProgressBarPage.Controls.Add(this.mioProgressBar1);
            this.ProgressBarPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProgressBarPage.IsFinishPage = false;
            this.ProgressBarPage.Location = new System.Drawing.Point(0, 0);
            this.ProgressBarPage.Name = "ProgressBarPage";
            this.ProgressBarPage.Size = new System.Drawing.Size(531, 338);
            this.ProgressBarPage.TabIndex = 3;
            this.ProgressBarPage.Title = "Processando";
            this.ProgressBarPage.ShowFromNext += new System.EventHandler(this.ProgressBarPage_ShowFromNext);
            // 
            // galunos
            // 
            this.galunos.Controls.Add(this.ckUtilizadorSemPIN);
            this.galunos.Controls.Add(this.cRadioButton4);
            this.galunos.Controls.Add(this.cLabel3);
            this.galunos.Controls.Add(this.cRadioButton3);
            this.galunos.Controls.Add(this.cRadioButton2);
            this.galunos.Controls.Add(this.cRadioButton1);
            this.galunos.Location = new System.Drawing.Point(3, 7);
            this.galunos.Name = "galunos";
            this.galunos.Size = new System.Drawing.Size(516, 190);
            this.galunos.TabIndex = 8;
            this.galunos.TabStop = false;
            this.galunos.Text = "Utilizadores";
            // 
            // ckUtilizadorSemPIN
            // 
            this.ckUtilizadorSemPIN.AutoSize = true;
            this.ckUtilizadorSemPIN.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ckUtilizadorSemPIN.Location = new System.Drawing.Point(9, 20);
            this.ckUtilizadorSemPIN.Name = "ckUtilizadorSemPIN";
            this.ckUtilizadorSemPIN.Size = new System.Drawing.Size(193, 17);
            this.ckUtilizadorSemPIN.TabIndex = 19;
            this.ckUtilizadorSemPIN.Text = "Aplicar apenas a utilizador sem PIN";
            this.ckUtilizadorSemPIN.UseVisualStyleBackColor = true;
            // 
            // cRadioButton4
            // 
            this.cRadioButton4.AutoSize = true;
            this.cRadioButton4.Location = new System.Drawing.Point(284, 91);
            this.cRadioButton4.Name = "cRadioButton4";
            this.cRadioButton4.Size = new System.Drawing.Size(130, 17);
            this.cRadioButton4.TabIndex = 16;
            this.cRadioButton4.TabStop = true;
            this.cRadioButton4.Text = "Primeiros dígitos do BI";
            this.cRadioButton4.UseVisualStyleBackColor = true;
            this.cRadioButton4.CheckedChanged += new System.EventHandler(this.cRB_CheckedChanged);
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cLabel3.Location = new System.Drawing.Point(68, 69);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(164, 16);
            this.cLabel3.TabIndex = 14;
            this.cLabel3.Text = "Opções de Configuração";
            // 
            // cRadioButton3
            // 
            this.cRadioButton3.AutoSize = true;
            this.cRadioButton3.Location = new System.Drawing.Point(284, 112);
            this.cRadioButton3.Name = "cRadioButton3";
            this.cRadioButton3.Size = new System.Drawing.Size(121, 17);
            this.cRadioButton3.TabIndex = 10;
            this.cRadioButton3.TabStop = true;
            this.cRadioButton3.Text = "Últimos dígitos do BI";
            this.cRadioButton3.UseVisualStyleBackColor = true;
            this.cRadioButton3.CheckedChanged += new System.EventHandler(this.cRB_CheckedChanged);
            // 
            // cRadioButton2
            // 
            this.cRadioButton2.AutoSize = true;
            this.cRadioButton2.Location = new System.Drawing.Point(284, 133);
            this.cRadioButton2.Name = "cRadioButton2";
            this.cRadioButton2.Size = new System.Drawing.Size(161, 17);
            this.cRadioButton2.TabIndex = 9;
            this.cRadioButton2.TabStop = true;
            this.cRadioButton2.Text = "Data de Nascimento dia/mês";
            this.cRadioButton2.UseVisualStyleBackColor = true;
            this.cRadioButton2.CheckedChanged += new System.EventHandler(this.cRB_CheckedChanged);
            // 
            // cRadioButton1
            // 
            this.cRadioButton1.AutoSize = true;
            this.cRadioButton1.Location = new System.Drawing.Point(284, 72);
            this.cRadioButton1.Name = "cRadioButton1";
            this.cRadioButton1.Size = new System.Drawing.Size(128, 17);
            this.cRadioButton1.TabIndex = 8;
            this.cRadioButton1.TabStop = true;
            this.cRadioButton1.Text = "Últimos dígitos do NIF";
            this.cRadioButton1.UseVisualStyleBackColor = true;
            this.cRadioButton1.CheckedChanged += new System.EventHandler(this.cRB_CheckedChanged);
            // 
            // ckAleatorio
            // 
            this.ckAleatorio.AutoSize = true;
            this.ckAleatorio.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckAleatorio.Location = new System.Drawing.Point(244, 40);
            this.ckAleatorio.Name = "ckAleatorio";
            this.ckAleatorio.Size = new System.Drawing.Size(68, 17);
            this.ckAleatorio.TabIndex = 14;
            this.ckAleatorio.TabStop = true;
            this.ckAleatorio.Text = "Aleatório";
            this.ckAleatorio.UseVisualStyleBackColor = true;
            this.ckAleatorio.CheckedChanged += new System.EventHandler(this.ckAleatorio_CheckedChanged);
            // 
            // Wizard
            // 
            this.Wizard.BackButtonLocation = new System.Drawing.Point(0, 0);
            this.Wizard.BackVisible = true;
            this.Wizard.CanBack = true;
            this.Wizard.CancelButtonLocation = new System.Drawing.Point(0, 0);
            this.Wizard.CommonHeader = this.mioWizardHeader1;
            this.Wizard.Controls.Add(this.OpcoesPage);
            this.Wizard.Controls.Add(this.ProgressBarPage);
            this.Wizard.Controls.Add(this.LastPage);
            this.Wizard.Controls.Add(this.EscolheUsersPage);
            this.Wizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Wizard.FecharName = "Fechar";
            this.Wizard.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Wizard.ForwardButtonLocation = new System.Drawing.Point(0, 0);
            this.Wizard.Location = new System.Drawing.Point(0, 64);
            this.Wizard.Name = "Wizard";
            this.Wizard.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.EscolheUsersPage,
            this.OpcoesPage,
            this.ProgressBarPage,
            this.LastPage});
            this.Wizard.PageTitleAsDescription = true;
            this.Wizard.Size = new System.Drawing.Size(531, 396);
            this.Wizard.TabIndex = 3;
            this.Wizard.CloseFromCancel += new System.ComponentModel.CancelEventHandler(this.Wizard_CloseFromCancel);
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Concluído";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(531, 64);
            this.mioWizardHeader1.TabIndex = 2;
            this.mioWizardHeader1.Title = "Multi-atribuição de PIN";
            // 
            // OpcoesPage
            // 
            this.OpcoesPage.Controls.Add(this.gopcoes);
            this.OpcoesPage.Controls.Add(this.gencarregados);
            this.OpcoesPage.Controls.Add(this.galunos);
            this.OpcoesPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OpcoesPage.IsFinishPage = false;
            this.OpcoesPage.Location = new System.Drawing.Point(0, 0);
            this.OpcoesPage.Name = "OpcoesPage";
            this.OpcoesPage.Size = new System.Drawing.Size(531, 338);
            this.OpcoesPage.TabIndex = 2;
            this.OpcoesPage.Title = "Opções";
            this.OpcoesPage.ShowFromNext += new System.EventHandler(this.OpcoesPage_ShowFromNext);
            // 
            // gopcoes
            // 
            this.gopcoes.Controls.Add(this.ckCSV);
            this.gopcoes.Controls.Add(this.ckEmail);
            this.gopcoes.Enabled = false;
            this.gopcoes.Location = new System.Drawing.Point(3, 277);
            this.gopcoes.Name = "gopcoes";
            this.gopcoes.Size = new System.Drawing.Size(516, 58);
            this.gopcoes.TabIndex = 10;
            this.gopcoes.TabStop = false;
            this.gopcoes.Text = "Opções de envio";
            // 
            // ckCSV
            // 
            this.ckCSV.AutoSize = true;
            this.ckCSV.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckCSV.Location = new System.Drawing.Point(212, 25);
            this.ckCSV.Name = "ckCSV";
            this.ckCSV.Size = new System.Drawing.Size(97, 17);
            this.ckCSV.TabIndex = 18;
            this.ckCSV.Text = "Gerar para csv";
            this.ckCSV.UseVisualStyleBackColor = true;
            // 
            // ckEmail
            // 
            this.ckEmail.AutoSize = true;
            this.ckEmail.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckEmail.Location = new System.Drawing.Point(370, 25);
            this.ckEmail.Name = "ckEmail";
            this.ckEmail.Size = new System.Drawing.Size(105, 17);
            this.ckEmail.TabIndex = 17;
            this.ckEmail.Text = "Gerar para email";
            this.ckEmail.UseVisualStyleBackColor = true;
            // 
            // gencarregados
            // 
            this.gencarregados.Controls.Add(this.ckEESemPIN);
            this.gencarregados.Controls.Add(this.cRadioButton5);
            this.gencarregados.Controls.Add(this.ckAleatorio);
            this.gencarregados.Location = new System.Drawing.Point(0, 203);
            this.gencarregados.Name = "gencarregados";
            this.gencarregados.Size = new System.Drawing.Size(516, 68);
            this.gencarregados.TabIndex = 9;
            this.gencarregados.TabStop = false;
            this.gencarregados.Text = "Encarregado de educação";
            // 
            // ckEESemPIN
            // 
            this.ckEESemPIN.AutoSize = true;
            this.ckEESemPIN.CheckAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.ckEESemPIN.Location = new System.Drawing.Point(12, 17);
            this.ckEESemPIN.Name = "ckEESemPIN";
            this.ckEESemPIN.Size = new System.Drawing.Size(260, 17);
            this.ckEESemPIN.TabIndex = 20;
            this.ckEESemPIN.Text = "Aplicar apenas a Encarregado educação sem PIN";
            this.ckEESemPIN.UseVisualStyleBackColor = true;
            // 
            // cRadioButton5
            // 
            this.cRadioButton5.AutoSize = true;
            this.cRadioButton5.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cRadioButton5.Location = new System.Drawing.Point(348, 40);
            this.cRadioButton5.Name = "cRadioButton5";
            this.cRadioButton5.Size = new System.Drawing.Size(130, 17);
            this.cRadioButton5.TabIndex = 16;
            this.cRadioButton5.TabStop = true;
            this.cRadioButton5.Text = "Primeiros dígitos do BI";
            this.cRadioButton5.UseVisualStyleBackColor = true;
            this.cRadioButton5.CheckedChanged += new System.EventHandler(this.cRadioButton5_CheckedChanged);
            // 
            // dgsUtilizadoresPin
            // 
            this.dgsUtilizadoresPin.ActualRecordSTR = "Registo Atual:";
            this.dgsUtilizadoresPin.AllowUserToAddRows = false;
            this.dgsUtilizadoresPin.AllowUserToDeleteRows = false;
            this.dgsUtilizadoresPin.AllowUserToResizeRows = false;
            this.dgsUtilizadoresPin.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgsUtilizadoresPin.DataBindList = null;
            this.dgsUtilizadoresPin.DoNotTranslate = false;
            this.dgsUtilizadoresPin.DoNotTranslateEnums = false;
            this.dgsUtilizadoresPin.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgsUtilizadoresPin.FoundRecordsSTR = "Registos encontrados:";
            this.dgsUtilizadoresPin.HasMouseOverStyle = true;
            this.dgsUtilizadoresPin.Location = new System.Drawing.Point(0, 0);
            this.dgsUtilizadoresPin.MouseOverColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.dgsUtilizadoresPin.Name = "dgsUtilizadoresPin";
            this.dgsUtilizadoresPin.NoRecordsSTR = "Sem registos";
            this.dgsUtilizadoresPin.RecordsFound = 0;
            this.dgsUtilizadoresPin.RowHeadersVisible = false;
            this.dgsUtilizadoresPin.SearchBuffer = "";
            this.dgsUtilizadoresPin.SearchColumnSTR = "Coluna Pesquisa:";
            this.dgsUtilizadoresPin.SearchCriteriaSTR = "Critério Pesquisa:";
            this.dgsUtilizadoresPin.SelectedRowColor = System.Drawing.Color.FromArgb(198, 222, 244);
            this.dgsUtilizadoresPin.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgsUtilizadoresPin.Show_integrated_search = true;
            this.dgsUtilizadoresPin.ShowOnlyFoundRecords = false;
            this.dgsUtilizadoresPin.ShowWaitingText = false;
            this.dgsUtilizadoresPin.Size = new System.Drawing.Size(531, 338);
            this.dgsUtilizadoresPin.TabIndex = 0;
            this.dgsUtilizadoresPin.TotalRecordsSTR = "Total Registos:";
            this.dgsUtilizadoresPin.WaitingText = "Por favor aguarde...";
            // 
            // frmAtrubuicaoPin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(531, 460);
            this.Controls.Add(this.Wizard);
            this.Controls.Add(this.mioWizardHeader1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmAtrubuicaoPin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Multi-atribuição de PIN";
            this.Load += new System.EventHandler(this.frmAtrubuicaoPin_Load);
            this.LastPage.ResumeLayout(false);
            this.EscolheUsersPage.ResumeLayout(false);
            this.ProgressBarPage.ResumeLayout(false);
            this.galunos.ResumeLayout(false);
            this.galunos.PerformLayout();
            this.Wizard.ResumeLayout(false);
            this.OpcoesPage.ResumeLayout(false);
            this.gopcoes.ResumeLayout(false);
            this.gopcoes.PerformLayout();
            this.gencarregados.ResumeLayout(false);
            this.gencarregados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgsUtilizadoresPin)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.Common.MioProgressBar mioProgressBar1;
        private QuabeLor.Forms.Wizard.MioWizardPage LastPage;
        private QuabeLor.Forms.SIGE3.UserSelector UserSelector;
        private QuabeLor.Forms.Wizard.MioWizardPage EscolheUsersPage;
        private QuabeLor.Forms.Wizard.MioWizardPage ProgressBarPage;
        private System.Windows.Forms.GroupBox galunos;
        private QuabeLor.Forms.NewForms.CommonControls.CRadioButton cRadioButton4;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CRadioButton cRadioButton3;
        private QuabeLor.Forms.NewForms.CommonControls.CRadioButton cRadioButton2;
        private QuabeLor.Forms.NewForms.CommonControls.CRadioButton cRadioButton1;
        private QuabeLor.Forms.NewForms.CommonControls.CRadioButton ckAleatorio;
        private QuabeLor.Forms.Wizard.MioWizard Wizard;
        private QuabeLor.Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private QuabeLor.Forms.Wizard.MioWizardPage OpcoesPage;
        private System.Windows.Forms.GroupBox gopcoes;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox ckCSV;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox ckEmail;
        private System.Windows.Forms.GroupBox gencarregados;
        private QuabeLor.Forms.NewForms.CommonControls.CRadioButton cRadioButton5;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox ckUtilizadorSemPIN;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox ckEESemPIN;
        private QuabeLor.Forms.Data.MioDataGridSearch dgsUtilizadoresPin;
    }
}
