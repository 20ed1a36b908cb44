namespace QuabeLor.SIGE3.Reports.FormFilter
{
    partial class frmReports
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
            this.cbRPTGroups = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel2 = new QuabeLor.Forms.Common.MioLabel();
            this.pnlFilters = new QuabeLor.Forms.Containers.MioGroupBox();
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.btExportar = new QuabeLor.Forms.Common.MioBotao();
            this.btnVisualiza = new QuabeLor.Forms.Common.MioBotao();
            this.btnPrinterSettings = new QuabeLor.Forms.Common.MioBotao();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.btnPrint = new QuabeLor.Forms.Common.MioBotao();
            this.dg1 = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.ReportName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbAnoLectivo = new QuabeLor.Forms.Common.MioComboBox();
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gAnoLetivo = new System.Windows.Forms.GroupBox();
            this.mioGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).BeginInit();
            this.gAnoLetivo.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbRPTGroups
            // 
            this.cbRPTGroups.AutoSort = true;
            this.cbRPTGroups.DoNotTranslate = true;
            this.cbRPTGroups.DoNotTranslateEnums = false;
            this.cbRPTGroups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRPTGroups.FormattingEnabled = true;
            this.cbRPTGroups.IsTranslated = false;
            this.cbRPTGroups.Location = new System.Drawing.Point(4, 39);
            this.cbRPTGroups.Name = "cbRPTGroups";
            this.cbRPTGroups.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cbRPTGroups.ShowSearchToolTip = true;
            this.cbRPTGroups.Size = new System.Drawing.Size(359, 21);
            this.cbRPTGroups.Sorter = null;
            this.cbRPTGroups.TabIndex = 1;
            this.cbRPTGroups.SelectedIndexChanged += new System.EventHandler(this.cbRPTGroups_SelectedIndexChanged);
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.DoNotTranslate = false;
            this.mioLabel2.IsTranslated = false;
            this.mioLabel2.Location = new System.Drawing.Point(7, 15);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(44, 13);
            this.mioLabel2.TabIndex = 5;
            this.mioLabel2.Text = "Grupos:";
            // 
            // pnlFilters
            // 
            this.pnlFilters.DoNotTranslate = false;
            this.pnlFilters.Location = new System.Drawing.Point(369, 68);
            this.pnlFilters.Name = "pnlFilters";
            this.pnlFilters.Size = new System.Drawing.Size(506, 434);
            this.pnlFilters.TabIndex = 3;
            this.pnlFilters.TabStop = false;
            this.pnlFilters.Text = "Filtros:";
            this.pnlFilters.Enter += new System.EventHandler(this.pnlFilters_Enter);
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.btExportar);
            this.mioGroupBox1.Controls.Add(this.btnVisualiza);
            this.mioGroupBox1.Controls.Add(this.btnPrinterSettings);
            this.mioGroupBox1.Controls.Add(this.botCancel);
            this.mioGroupBox1.Controls.Add(this.btnPrint);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(369, 500);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(506, 46);
            this.mioGroupBox1.TabIndex = 2;
            this.mioGroupBox1.TabStop = false;
            // 
            // btExportar
            // 
            this.btExportar.CheckPermission = true;
            this.btExportar.CommandID = 0L;
            this.btExportar.CommandKey = "";
            this.btExportar.DefaultButton = false;
            this.btExportar.Enabled = false;
            this.btExportar.Enabled2 = true;
            this.btExportar.Hash = null;
            this.btExportar.IconKey = null;
            this.btExportar.IsTranslated = false;
            this.btExportar.Location = new System.Drawing.Point(144, 12);
            this.btExportar.Name = "btExportar";
            this.btExportar.ShortcutText = "";
            this.btExportar.ShowShortcut = false;
            this.btExportar.Size = new System.Drawing.Size(75, 28);
            this.btExportar.TabIndex = 4;
            this.btExportar.Text = "Exportar";
            this.btExportar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btExportar.UseVisualStyleBackColor = true;
            this.btExportar.Click += new System.EventHandler(this.btExportar_Click);
            // 
            // btnVisualiza
            // 
            this.btnVisualiza.CheckPermission = true;
            this.btnVisualiza.CommandID = 0L;
            this.btnVisualiza.CommandKey = "";
            this.btnVisualiza.DefaultButton = false;
            this.btnVisualiza.Enabled = false;
            this.btnVisualiza.Enabled2 = true;
            this.btnVisualiza.Hash = null;
            this.btnVisualiza.IconKey = null;
            this.btnVisualiza.IsTranslated = false;
            this.btnVisualiza.Location = new System.Drawing.Point(234, 12);
            this.btnVisualiza.Name = "btnVisualiza";
            this.btnVisualiza.ShortcutText = "";
            this.btnVisualiza.ShowShortcut = false;
            this.btnVisualiza.Size = new System.Drawing.Size(79, 28);
            this.btnVisualiza.TabIndex = 3;
            this.btnVisualiza.Text = "Visualizar";
            this.btnVisualiza.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnVisualiza.UseVisualStyleBackColor = true;
            this.btnVisualiza.Click += new System.EventHandler(this.btnVisualiza_Click);
            // 
            // btnPrinterSettings
            // 
            this.btnPrinterSettings.CheckPermission = true;
            this.btnPrinterSettings.CommandID = 0L;
            this.btnPrinterSettings.CommandKey = "";
            this.btnPrinterSettings.DefaultButton = false;
            this.btnPrinterSettings.Enabled2 = true;
            this.btnPrinterSettings.Hash = null;
            this.btnPrinterSettings.IconKey = null;
            this.btnPrinterSettings.IsTranslated = false;
            this.btnPrinterSettings.Location = new System.Drawing.Point(6, 12);
            this.btnPrinterSettings.Name = "btnPrinterSettings";
            this.btnPrinterSettings.ShortcutText = "";
            this.btnPrinterSettings.ShowShortcut = false;
            this.btnPrinterSettings.Size = new System.Drawing.Size(124, 28);
            this.btnPrinterSettings.TabIndex = 2;
            this.btnPrinterSettings.Text = "Conf.Impressora...";
            this.btnPrinterSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrinterSettings.UseVisualStyleBackColor = true;
            this.btnPrinterSettings.Click += new System.EventHandler(this.btnPrinterSettings_Click);
            // 
            // botCancel
            // 
            this.botCancel.CheckPermission = true;
            this.botCancel.CommandID = 0L;
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = true;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botCancel.Enabled2 = true;
            this.botCancel.Hash = null;
            this.botCancel.IconKey = null;
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(425, 12);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(75, 28);
            this.botCancel.TabIndex = 1;
            this.botCancel.Text = "Sair";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.UseVisualStyleBackColor = true;
            this.botCancel.Click += new System.EventHandler(this.botCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.CheckPermission = true;
            this.btnPrint.CommandID = 0L;
            this.btnPrint.CommandKey = "";
            this.btnPrint.DefaultButton = false;
            this.btnPrint.Enabled = false;
            this.btnPrint.Enabled2 = true;
            this.btnPrint.Hash = null;
            this.btnPrint.IconKey = null;
            this.btnPrint.IsTranslated = false;
            this.btnPrint.Location = new System.Drawing.Point(328, 12);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ShortcutText = "";
            this.btnPrint.ShowShortcut = false;
            this.btnPrint.Size = new System.Drawing.Size(75, 28);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "Imprimir";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dg1
            // 
            this.dg1.ActualRecordSTR = "Registo Actual:";
            this.dg1.AllowUserToAddRows = false;
            this.dg1.AllowUserToDeleteRows = false;
            this.dg1.AllowUserToResizeRows = false;
            this.dg1.ColumnHeadersHeight = 30;
            this.dg1.ColumnHeadersVisible = false;
            this.dg1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ReportName});
            this.dg1.DataBindList = null;
            this.dg1.DoNotTranslate = false;
            this.dg1.DoNotTranslateEnums = false;
            this.dg1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dg1.FoundRecordsSTR = "Registos encontrados:";
            this.dg1.HasMouseOverStyle = true;
            this.dg1.Location = new System.Drawing.Point(4, 68);
            this.dg1.MouseOverColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.dg1.Name = "dg1";
            this.dg1.NoRecordsSTR = "Sem registos";
            this.dg1.RecordsFound = 0;
            this.dg1.RowHeadersVisible = false;
            this.dg1.SearchBuffer = "";
            this.dg1.SearchColumnSTR = "Coluna Pesquisa:";
            this.dg1.SearchCriteriaSTR = "Critério Pesquisa:";
            this.dg1.SelectedRowColor = System.Drawing.Color.FromArgb(198, 222, 244);
            this.dg1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg1.Show_integrated_search = false;
            this.dg1.ShowOnlyFoundRecords = false;
            this.dg1.ShowWaitingText = false;
            this.dg1.Size = new System.Drawing.Size(359, 418);
            this.dg1.TabIndex = 0;
            this.dg1.TotalRecordsSTR = "Total Registos:";
            this.dg1.WaitingText = "Por favor aguarde...";
            this.dg1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg1_CellContentClick);
            // 
            // ReportName
            // 
            this.ReportName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ReportName.DataPropertyName = "Nome";
            this.ReportName.HeaderText = "Nome";
            this.ReportName.Name = "ReportName";
            // 
            // cmbAnoLectivo
            // 
            this.cmbAnoLectivo.AutoSort = true;
            this.cmbAnoLectivo.DoNotTranslate = true;
            this.cmbAnoLectivo.DoNotTranslateEnums = false;
            this.cmbAnoLectivo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnoLectivo.FormattingEnabled = true;
            this.cmbAnoLectivo.IsTranslated = false;
            this.cmbAnoLectivo.Location = new System.Drawing.Point(83, 15);
            this.cmbAnoLectivo.Name = "cmbAnoLectivo";
            this.cmbAnoLectivo.SearchCriteriaSTR = "Critério Pesquisa:";
            this.cmbAnoLectivo.ShowSearchToolTip = true;
            this.cmbAnoLectivo.Size = new System.Drawing.Size(165, 21);
            this.cmbAnoLectivo.Sorter = null;
            this.cmbAnoLectivo.TabIndex = 6;
            this.cmbAnoLectivo.SelectedIndexChanged += new System.EventHandler(this.cmbAnoLectivo_SelectedIndexChanged);
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(19, 18);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(58, 13);
            this.mioLabel1.TabIndex = 7;
            this.mioLabel1.Text = "Ano Letivo";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Nome";
            this.dataGridViewTextBoxColumn1.HeaderText = "Nome";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // gAnoLetivo
            // 
            this.gAnoLetivo.Controls.Add(this.cmbAnoLectivo);
            this.gAnoLetivo.Controls.Add(this.mioLabel1);
            this.gAnoLetivo.Location = new System.Drawing.Point(369, 26);
            this.gAnoLetivo.Name = "gAnoLetivo";
            this.gAnoLetivo.Size = new System.Drawing.Size(506, 42);
            this.gAnoLetivo.TabIndex = 9;
            this.gAnoLetivo.TabStop = false;
            // 
            // frmReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 550);
            this.Controls.Add(this.gAnoLetivo);
            this.Controls.Add(this.dg1);
            this.Controls.Add(this.mioLabel2);
            this.Controls.Add(this.pnlFilters);
            this.Controls.Add(this.mioGroupBox1);
            this.Controls.Add(this.cbRPTGroups);
            this.Name = "frmReports";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Relatórios";
            this.Load += new System.EventHandler(this.frmReports_Load);
            this.mioGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dg1)).EndInit();
            this.gAnoLetivo.ResumeLayout(false);
            this.gAnoLetivo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Common.MioBotao botCancel;
        private QuabeLor.Forms.Common.MioBotao btnPrint;
        private QuabeLor.Forms.Common.MioBotao btnPrinterSettings;
        private QuabeLor.Forms.Containers.MioGroupBox pnlFilters;
        private QuabeLor.Forms.Common.MioLabel mioLabel2;
        private QuabeLor.Forms.Data.MioDataGridSearch dg1;
        private QuabeLor.Forms.Common.MioBotao btnVisualiza;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReportName;
        private QuabeLor.Forms.Common.MioBotao btExportar;
        private QuabeLor.Forms.Common.MioComboBox cbRPTGroups;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
        private QuabeLor.Forms.Common.MioComboBox cmbAnoLectivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.GroupBox gAnoLetivo;
    }
}
