namespace QuabeLor.SIGE3.Gestor.Utilizadores.TempoIO
{
    partial class frmHorasExtra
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
            this.mioPanel1 = new QuabeLor.Forms.Containers.MioPanel();
            this.cmbMes = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbAno = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lMes = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lAno = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.mioPanel2 = new QuabeLor.Forms.Containers.MioPanel();
            this.cFechar = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.mioPanel3 = new QuabeLor.Forms.Containers.MioPanel();
            this.grid = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.mioPanel1.SuspendLayout();
            this.mioPanel2.SuspendLayout();
            this.mioPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // mioPanel1
            // 
            this.mioPanel1.Controls.Add(this.cmbMes);
            this.mioPanel1.Controls.Add(this.cmbAno);
            this.mioPanel1.Controls.Add(this.lMes);
            this.mioPanel1.Controls.Add(this.lAno);
            this.mioPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioPanel1.Location = new System.Drawing.Point(0, 0);
            this.mioPanel1.Name = "mioPanel1";
            this.mioPanel1.Size = new System.Drawing.Size(562, 64);
            this.mioPanel1.TabIndex = 0;
            // 
            // cmbMes
            // 
            this.cmbMes.AutoSort = true;
            this.cmbMes.CanHaveNull = false;
            this.cmbMes.ConstrutorVazio = false;
            this.cmbMes.DisableSearch = false;
            this.cmbMes.FormattingEnabled = true;
            this.cmbMes.InListRefresh = false;
            this.cmbMes.Location = new System.Drawing.Point(203, 29);
            this.cmbMes.Name = "cmbMes";
            this.cmbMes.NullName = "Nenhum";
            this.cmbMes.Size = new System.Drawing.Size(142, 21);
            this.cmbMes.TabIndex = 6;
            this.cmbMes.SelectedIndexChanged += new System.EventHandler(this.cmbMes_SelectedIndexChanged);
            // 
            // cmbAno
            // 
            this.cmbAno.AutoSort = true;
            this.cmbAno.CanHaveNull = false;
            this.cmbAno.ConstrutorVazio = false;
            this.cmbAno.DisableSearch = false;
            this.cmbAno.FormattingEnabled = true;
            this.cmbAno.InListRefresh = false;
            this.cmbAno.Location = new System.Drawing.Point(63, 28);
            this.cmbAno.Name = "cmbAno";
            this.cmbAno.NullName = "Nenhum";
            this.cmbAno.Size = new System.Drawing.Size(72, 21);
            this.cmbAno.TabIndex = 8;
            this.cmbAno.SelectedIndexChanged += new System.EventHandler(this.cmbMes_SelectedIndexChanged);
            // 
            // lMes
            // 
            this.lMes.AutoSize = true;
            this.lMes.Location = new System.Drawing.Point(170, 29);
            this.lMes.Name = "lMes";
            this.lMes.Size = new System.Drawing.Size(27, 13);
            this.lMes.TabIndex = 1;
            this.lMes.Text = "Mes";
            // 
            // lAno
            // 
            this.lAno.AutoSize = true;
            this.lAno.Location = new System.Drawing.Point(31, 29);
            this.lAno.Name = "lAno";
            this.lAno.Size = new System.Drawing.Size(26, 13);
            this.lAno.TabIndex = 0;
            this.lAno.Text = "Ano";
            // 
            // mioPanel2
            // 
            this.mioPanel2.Controls.Add(this.cFechar);
            this.mioPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mioPanel2.Location = new System.Drawing.Point(0, 381);
            this.mioPanel2.Name = "mioPanel2";
            this.mioPanel2.Size = new System.Drawing.Size(562, 64);
            this.mioPanel2.TabIndex = 1;
            // 
            // cFechar
            // 
            this.cFechar.AutoDisable = true;
            this.cFechar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cFechar.Hash = null;
            this.cFechar.Icone = null;
            this.cFechar.iconeSize = 16;
            this.cFechar.Location = new System.Drawing.Point(475, 29);
            this.cFechar.Name = "cFechar";
            this.cFechar.Size = new System.Drawing.Size(75, 23);
            this.cFechar.TabIndex = 0;
            this.cFechar.Text = "Fechar";
            this.cFechar.UseVisualStyleBackColor = true;
            // 
            // mioPanel3
            // 
            this.mioPanel3.Controls.Add(this.grid);
            this.mioPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPanel3.Location = new System.Drawing.Point(0, 64);
            this.mioPanel3.Name = "mioPanel3";
            this.mioPanel3.Size = new System.Drawing.Size(562, 317);
            this.mioPanel3.TabIndex = 2;
            // 
            // grid
            // 
            this.grid.ActualRecordSTR = "Registo Atual:";
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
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
            this.grid.Size = new System.Drawing.Size(562, 287);
            this.grid.TabIndex = 1;
            this.grid.TotalRecordsSTR = "Total Registos:";
            this.grid.WaitingText = "Por favor aguarde...";
            // 
            // frmHorasExtra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 445);
            this.Controls.Add(this.mioPanel3);
            this.Controls.Add(this.mioPanel2);
            this.Controls.Add(this.mioPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHorasExtra";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Horas Extra";
            this.mioPanel1.ResumeLayout(false);
            this.mioPanel1.PerformLayout();
            this.mioPanel2.ResumeLayout(false);
            this.mioPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private QuabeLor.Forms.Containers.MioPanel mioPanel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lAno;
        private QuabeLor.Forms.Containers.MioPanel mioPanel2;
        private QuabeLor.Forms.NewForms.CommonControls.CButton cFechar;
        private QuabeLor.Forms.Containers.MioPanel mioPanel3;
        private QuabeLor.Forms.Data.MioDataGridSearch grid;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lMes;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbMes;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbAno;
    }
}
