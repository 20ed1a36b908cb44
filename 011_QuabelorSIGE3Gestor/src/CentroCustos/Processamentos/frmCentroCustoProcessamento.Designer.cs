namespace QuabeLor.SIGE3.Gestor.CentroCustos.Processamentos {
    public partial class frmCentroCustoProcessamento {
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.mioWizard1 = new QuabeLor.Forms.Wizard.MioWizard();
            this.mioWizardHeader1 = new QuabeLor.Forms.Wizard.MioWizardHeader();
            this.mioPageFinal = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.lbMensagem = new QuabeLor.Forms.Common.MioLabel();
            this.mioPageProcessar = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mpbProcessamento = new QuabeLor.Forms.Common.MioProgressBar();
            this.mioPageEscolherP = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.gridUtilizadores = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.Processo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioPageEscolher = new QuabeLor.Forms.Wizard.MioWizardPage();
            this.mioLabel7 = new QuabeLor.Forms.Common.MioLabel();
            this.dpFim = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.dpInicio = new QuabeLor.Forms.Common.MioDateTimePicker();
            this.mioLabel8 = new QuabeLor.Forms.Common.MioLabel();
            this.mioWizard1.SuspendLayout();
            this.mioPageFinal.SuspendLayout();
            this.mioPageProcessar.SuspendLayout();
            this.mioPageEscolherP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUtilizadores)).BeginInit();
            this.mioPageEscolher.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioWizard1
            // 
            this.mioWizard1.BackVisible = true;
            this.mioWizard1.CanBack = true;
            this.mioWizard1.CommonHeader = this.mioWizardHeader1;
            this.mioWizard1.Controls.Add(this.mioPageEscolher);
            this.mioWizard1.Controls.Add(this.mioPageEscolherP);
            this.mioWizard1.Controls.Add(this.mioPageProcessar);
            this.mioWizard1.Controls.Add(this.mioPageFinal);
            this.mioWizard1.Controls.Add(this.mioWizardHeader1);
            this.mioWizard1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioWizard1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mioWizard1.Location = new System.Drawing.Point(0, 0);
            this.mioWizard1.Name = "mioWizard1";
            this.mioWizard1.Pages.AddRange(new QuabeLor.Forms.Wizard.MioWizardPage[] {
            this.mioPageEscolher,
            this.mioPageEscolherP,
            this.mioPageProcessar,
            this.mioPageFinal});
            this.mioWizard1.PageTitleAsDescription = true;
            this.mioWizard1.Size = new System.Drawing.Size(530, 399);
            this.mioWizard1.TabIndex = 0;
            // 
            // mioWizardHeader1
            // 
            this.mioWizardHeader1.BackColor = System.Drawing.SystemColors.Control;
            this.mioWizardHeader1.CausesValidation = false;
            this.mioWizardHeader1.Description = "Escolher Utilizadores";
            this.mioWizardHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioWizardHeader1.Image = null;
            this.mioWizardHeader1.Location = new System.Drawing.Point(0, 0);
            this.mioWizardHeader1.Name = "mioWizardHeader1";
            this.mioWizardHeader1.Size = new System.Drawing.Size(530, 68);
            this.mioWizardHeader1.TabIndex = 1;
            this.mioWizardHeader1.Title = "Centro Custos - Processamento";
            // 
            // mioPageFinal
            // 
            this.mioPageFinal.Controls.Add(this.lbMensagem);
            this.mioPageFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageFinal.IsFinishPage = false;
            this.mioPageFinal.Location = new System.Drawing.Point(0, 68);
            this.mioPageFinal.Name = "mioPageFinal";
            this.mioPageFinal.Size = new System.Drawing.Size(530, 283);
            this.mioPageFinal.TabIndex = 6;
            this.mioPageFinal.Title = null;
            // 
            // lbMensagem
            // 
            this.lbMensagem.AutoEllipsis = true;
            this.lbMensagem.AutoSize = true;
            this.lbMensagem.DoNotTranslate = false;
            this.lbMensagem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMensagem.IsTranslated = false;
            this.lbMensagem.Location = new System.Drawing.Point(78, 121);
            this.lbMensagem.Name = "lbMensagem";
            this.lbMensagem.Size = new System.Drawing.Size(0, 16);
            this.lbMensagem.TabIndex = 9;
            // 
            // mioPageProcessar
            // 
            this.mioPageProcessar.Controls.Add(this.mpbProcessamento);
            this.mioPageProcessar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageProcessar.IsFinishPage = false;
            this.mioPageProcessar.Location = new System.Drawing.Point(0, 68);
            this.mioPageProcessar.Name = "mioPageProcessar";
            this.mioPageProcessar.Size = new System.Drawing.Size(530, 283);
            this.mioPageProcessar.TabIndex = 4;
            this.mioPageProcessar.Title = null;
            // 
            // mpbProcessamento
            // 
            this.mpbProcessamento.Location = new System.Drawing.Point(12, 124);
            this.mpbProcessamento.Name = "mpbProcessamento";
            this.mpbProcessamento.Size = new System.Drawing.Size(506, 26);
            this.mpbProcessamento.TabIndex = 0;
            // 
            // mioPageEscolherP
            // 
            this.mioPageEscolherP.Controls.Add(this.gridUtilizadores);
            this.mioPageEscolherP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageEscolherP.IsFinishPage = false;
            this.mioPageEscolherP.Location = new System.Drawing.Point(0, 68);
            this.mioPageEscolherP.Name = "mioPageEscolherP";
            this.mioPageEscolherP.Size = new System.Drawing.Size(530, 283);
            this.mioPageEscolherP.TabIndex = 5;
            this.mioPageEscolherP.Title = "Lista de utilizadores sem centro de custo configurado";
            // 
            // gridUtilizadores
            // 
            this.gridUtilizadores.ActualRecordSTR = "Registo Atual:";
            this.gridUtilizadores.AllowUserToAddRows = false;
            this.gridUtilizadores.AllowUserToDeleteRows = false;
            this.gridUtilizadores.AllowUserToResizeRows = false;
            this.gridUtilizadores.ColumnHeadersHeight = 30;
            this.gridUtilizadores.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Processo,
            this.dataGridViewTextBoxColumn2});
            this.gridUtilizadores.DataBindList = null;
            this.gridUtilizadores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUtilizadores.DoNotTranslate = false;
            this.gridUtilizadores.DoNotTranslateEnums = false;
            this.gridUtilizadores.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.gridUtilizadores.FoundRecordsSTR = "Registos encontrados:";
            this.gridUtilizadores.HasMouseOverStyle = true;
            this.gridUtilizadores.Location = new System.Drawing.Point(0, 0);
            this.gridUtilizadores.MouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.gridUtilizadores.Name = "gridUtilizadores";
            this.gridUtilizadores.NoRecordsSTR = "Sem registos";
            this.gridUtilizadores.RecordsFound = 0;
            this.gridUtilizadores.RowHeadersVisible = false;
            this.gridUtilizadores.SearchBuffer = "";
            this.gridUtilizadores.SearchColumnSTR = "Coluna Pesquisa:";
            this.gridUtilizadores.SearchCriteriaSTR = "Critério Pesquisa:";
            this.gridUtilizadores.SelectedRowColor = System.Drawing.Color.FromArgb(((int)(((byte)(198)))), ((int)(((byte)(222)))), ((int)(((byte)(244)))));
            this.gridUtilizadores.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridUtilizadores.Show_integrated_search = true;
            this.gridUtilizadores.ShowOnlyFoundRecords = false;
            this.gridUtilizadores.ShowWaitingText = false;
            this.gridUtilizadores.Size = new System.Drawing.Size(530, 253);
            this.gridUtilizadores.TabIndex = 2;
            this.gridUtilizadores.TotalRecordsSTR = "Total Registos:";
            this.gridUtilizadores.WaitingText = "Por favor aguarde...";
            // 
            // Processo
            // 
            this.Processo.DataPropertyName = "Processo";
            this.Processo.HeaderText = "Processo";
            this.Processo.Name = "Processo";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "NomeCompleto";
            this.dataGridViewTextBoxColumn2.FillWeight = 65F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Nome";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // mioPageEscolher
            // 
            this.mioPageEscolher.Controls.Add(this.mioLabel7);
            this.mioPageEscolher.Controls.Add(this.dpFim);
            this.mioPageEscolher.Controls.Add(this.dpInicio);
            this.mioPageEscolher.Controls.Add(this.mioLabel8);
            this.mioPageEscolher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPageEscolher.IsFinishPage = false;
            this.mioPageEscolher.Location = new System.Drawing.Point(0, 68);
            this.mioPageEscolher.Name = "mioPageEscolher";
            this.mioPageEscolher.Size = new System.Drawing.Size(530, 283);
            this.mioPageEscolher.TabIndex = 2;
            this.mioPageEscolher.Title = "Escolher Utilizadores";
            // 
            // mioLabel7
            // 
            this.mioLabel7.AutoEllipsis = true;
            this.mioLabel7.AutoSize = true;
            this.mioLabel7.DoNotTranslate = false;
            this.mioLabel7.IsTranslated = false;
            this.mioLabel7.Location = new System.Drawing.Point(54, 134);
            this.mioLabel7.Name = "mioLabel7";
            this.mioLabel7.Size = new System.Drawing.Size(73, 13);
            this.mioLabel7.TabIndex = 6;
            this.mioLabel7.Text = "Data de Início";
            // 
            // dpFim
            // 
            this.dpFim.CustomFormat = "dd-MM-yyyy";
            this.dpFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpFim.Location = new System.Drawing.Point(377, 131);
            this.dpFim.Name = "dpFim";
            this.dpFim.Size = new System.Drawing.Size(99, 21);
            this.dpFim.TabIndex = 7;
            // 
            // dpInicio
            // 
            this.dpInicio.CustomFormat = "dd-MM-yyyy";
            this.dpInicio.Enabled = false;
            this.dpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpInicio.Location = new System.Drawing.Point(162, 130);
            this.dpInicio.Name = "dpInicio";
            this.dpInicio.Size = new System.Drawing.Size(99, 21);
            this.dpInicio.TabIndex = 5;
            // 
            // mioLabel8
            // 
            this.mioLabel8.AutoEllipsis = true;
            this.mioLabel8.AutoSize = true;
            this.mioLabel8.DoNotTranslate = false;
            this.mioLabel8.IsTranslated = false;
            this.mioLabel8.Location = new System.Drawing.Point(281, 134);
            this.mioLabel8.Name = "mioLabel8";
            this.mioLabel8.Size = new System.Drawing.Size(64, 13);
            this.mioLabel8.TabIndex = 8;
            this.mioLabel8.Text = "Data de Fim";
            // 
            // frmCentroCustoProcessamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(530, 399);
            this.Controls.Add(this.mioWizard1);
            this.Name = "frmCentroCustoProcessamento";
            this.Text = "Processamento para Centro de Custo";
            this.mioWizard1.ResumeLayout(false);
            this.mioPageFinal.ResumeLayout(false);
            this.mioPageFinal.PerformLayout();
            this.mioPageProcessar.ResumeLayout(false);
            this.mioPageEscolherP.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridUtilizadores)).EndInit();
            this.mioPageEscolher.ResumeLayout(false);
            this.mioPageEscolher.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
