namespace QuabeLor.SIGE3.Gestor.Utilizadores.Regularizacoes
{
    partial class frmRegularizacaoCredito
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão a ser utilizados.
        /// </summary>
        /// <param name="disposing">true se for necessário eliminar os recursos geridos; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.mioPageData = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.cFicheiro = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.tbFicheiro = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioLabel6 = new QuabeLor.Forms.Common.MioLabel();
            this.dpInicio = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.mioPageProcessar = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.miolbInfo = new QuabeLor.Forms.Common.MioLabel();
            this.mpbProcessamento = new QuabeLor.Forms.Common.MioProgressBar();
            this.mioPageAnulacao = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.grid = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.mioPageUtilizadores = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.userSelector1 = new QuabeLor.Forms.SIGE3.UserSelector();
            this.mioWizard1.SuspendLayout();
            this.mioPageData.SuspendLayout();
            this.mioPageProcessar.SuspendLayout();
            this.mioPageAnulacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.mioPageUtilizadores.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.mioPageData);
            this.mioWizard1.Controls.Add(this.mioPageProcessar);
            this.mioWizard1.Controls.Add(this.mioPageAnulacao);
            this.mioWizard1.Controls.Add(this.mioPageUtilizadores);
            this.mioWizard1.Controls.Add(this.mioWizardHeader1);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.FecharName = "Fechar";
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioPageData,
            this.mioPageUtilizadores,
            this.mioPageAnulacao,
            this.mioPageProcessar});
            this.mioWizard1.PageTitleAsDescription = true;
            this.mioWizard1.Size = new System.Drawing.Size(530, 399);
            this.mioWizard1.TabIndex = 0;
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Configurações";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(530, 68);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Cancelamento de refeições em série";
            // 
            // mioPageData
            // 
            this.mioPageData.Controls.Add(this.mioLabel2);
            this.mioPageData.Controls.Add(this.cFicheiro);
            this.mioPageData.Controls.Add(this.tbFicheiro);
            this.mioPageData.Controls.Add(this.mioLabel6);
            this.mioPageData.Controls.Add(this.dpInicio);
            this.mioPageData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageData.IsFinishPage = false;
            this.mioPageData.Location = new System.Drawing.Point(0, 68);
            this.mioPageData.Name = "mioPageData";
            this.mioPageData.Size = new System.Drawing.Size(530, 283);
            this.mioPageData.TabIndex = 7;
            this.mioPageData.Title = "Configurações";
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(21, 122);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(120, 21);
            this.mioLabel2.TabIndex = 56;
            this.mioLabel2.Text = "Escolher directório:";
            this.mioLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cFicheiro
            // 
            this.cFicheiro.AutoDisable = true;
            this.cFicheiro.Hash = null;
            this.cFicheiro.Icone = null;
            this.cFicheiro.iconeSize = 16;
            this.cFicheiro.Location = new System.Drawing.Point(364, 118);
            this.cFicheiro.Name = "cFicheiro";
            this.cFicheiro.Size = new System.Drawing.Size(59, 27);
            this.cFicheiro.TabIndex = 55;
            this.cFicheiro.Text = "Pasta";
            this.cFicheiro.UseVisualStyleBackColor = true;
            this.cFicheiro.Click += new System.EventHandler(this.cFicheiro_Click);
            // 
            // tbFicheiro
            // 
            this.tbFicheiro.Location = new System.Drawing.Point(147, 122);
            this.tbFicheiro.Name = "tbFicheiro";
            this.tbFicheiro.OnlyNumbers = false;
            this.tbFicheiro.Size = new System.Drawing.Size(211, 21);
            this.tbFicheiro.TabIndex = 54;
            this.tbFicheiro.TextChanged += new System.EventHandler(this.tbFicheiro_TextChanged);
            // 
            // mioLabel6
            // 
            this.mioLabel6.AutoEllipsis = true;
            this.mioLabel6.DoNotTranslate = false;
            this.mioLabel6.IsTranslated = false;
            this.mioLabel6.Location = new System.Drawing.Point(46, 80);
            this.mioLabel6.Name = "mioLabel6";
            this.mioLabel6.Size = new System.Drawing.Size(95, 21);
            this.mioLabel6.TabIndex = 53;
            this.mioLabel6.Text = "Data:";
            this.mioLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dpInicio
            // 
            this.dpInicio.CustomFormat = "dd-MM-yyyy";
            this.dpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpInicio.Location = new System.Drawing.Point(147, 80);
            this.dpInicio.Name = "dpInicio";
            this.dpInicio.Size = new System.Drawing.Size(113, 21);
            this.dpInicio.TabIndex = 52;
            // 
            // mioPageProcessar
            // 
            this.mioPageProcessar.Controls.Add(this.mioLabel1);
            this.mioPageProcessar.Controls.Add(this.miolbInfo);
            this.mioPageProcessar.Controls.Add(this.mpbProcessamento);
            this.mioPageProcessar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageProcessar.IsFinishPage = true;
            this.mioPageProcessar.Location = new System.Drawing.Point(0, 68);
            this.mioPageProcessar.Name = "mioPageProcessar";
            this.mioPageProcessar.Size = new System.Drawing.Size(530, 283);
            this.mioPageProcessar.TabIndex = 4;
            this.mioPageProcessar.Title = "Regularização de crédito";
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(9, 29);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(199, 21);
            this.mioLabel1.TabIndex = 52;
            this.mioLabel1.Text = "Processamento de anulações";
            this.mioLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.mpbProcessamento.Location = new System.Drawing.Point(12, 62);
            this.mpbProcessamento.Name = "mpbProcessamento";
            this.mpbProcessamento.Size = new System.Drawing.Size(506, 26);
            this.mpbProcessamento.TabIndex = 0;
            // 
            // mioPageAnulacao
            // 
            this.mioPageAnulacao.Controls.Add(this.grid);
            this.mioPageAnulacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageAnulacao.IsFinishPage = false;
            this.mioPageAnulacao.Location = new System.Drawing.Point(0, 68);
            this.mioPageAnulacao.Name = "mioPageAnulacao";
            this.mioPageAnulacao.Size = new System.Drawing.Size(530, 283);
            this.mioPageAnulacao.TabIndex = 6;
            this.mioPageAnulacao.Title = "Lista de regularizações";
            // 
            // grid
            // 
            this.grid.ActualRecordSTR = "Registo Atual:";
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid.DataBindList = null;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.DoNotTranslate = false;
            this.grid.DoNotTranslateEnums = false;
            this.grid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.grid.FoundRecordsSTR = "Registos encontrados:";
            this.grid.HasMouseOverStyle = true;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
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
            this.grid.Size = new System.Drawing.Size(530, 253);
            this.grid.TabIndex = 2;
            this.grid.TotalRecordsSTR = "Total Registos:";
            this.grid.WaitingText = "Por favor aguarde...";
            // 
            // mioPageUtilizadores
            // 
            this.mioPageUtilizadores.Controls.Add(this.userSelector1);
            this.mioPageUtilizadores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageUtilizadores.IsFinishPage = false;
            this.mioPageUtilizadores.Location = new System.Drawing.Point(0, 68);
            this.mioPageUtilizadores.Name = "mioPageUtilizadores";
            this.mioPageUtilizadores.Size = new System.Drawing.Size(530, 283);
            this.mioPageUtilizadores.TabIndex = 5;
            this.mioPageUtilizadores.Title = "Seleção de utilizadores";
            // 
            // userSelector1
            // 
            this.userSelector1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userSelector1.listaPermitida = null;
            this.userSelector1.Location = new System.Drawing.Point(0, 0);
            this.userSelector1.Name = "userSelector1";
            this.userSelector1.Size = new System.Drawing.Size(530, 283);
            this.userSelector1.TabIndex = 2;
            // 
            // frmRegularizacaoCredito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 399);
            this.Controls.Add(this.mioWizard1);
            this.Name = "frmRegularizacaoCredito";
            this.Text = "Regularização de crédito";
            this.mioWizard1.ResumeLayout(false);
            this.mioPageData.ResumeLayout(false);
            this.mioPageData.PerformLayout();
            this.mioPageProcessar.ResumeLayout(false);
            this.mioPageAnulacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.mioPageUtilizadores.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        #endregion

        private Forms.Wizard.MioWizard mioWizard1;
        private Forms.Wizard.MioWizardHeader mioWizardHeader1;
        private Forms.Wizard.MioWizardPage mioPageProcessar;
        private Forms.Common.MioProgressBar mpbProcessamento;
        private Forms.Wizard.MioWizardPage mioPageUtilizadores;
        private QuabeLor.Forms.SIGE3.UserSelector userSelector1;
        private Forms.Wizard.MioWizardPage mioPageAnulacao;
        private Forms.Data.MioDataGridSearch grid;
        private Forms.Common.MioLabel mioLabel1;
        private Forms.Common.MioLabel miolbInfo;
        private Forms.Wizard.MioWizardPage mioPageData;
        private Forms.Common.MioLabel mioLabel6;
        private Forms.Common.MioDateTimePicker dpInicio;
        private Forms.Common.MioLabel mioLabel2;
        private Forms.NewForms.CommonControls.CButton cFicheiro;
        private Forms.NewForms.CommonControls.CTextBox tbFicheiro;
    }
}
