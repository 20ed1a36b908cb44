namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    partial class frmPesquisaEspecial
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPesquisaEspecial));
            this.mioPanel1 = new QuabeLor.Forms.Containers.MioPanel();
            this.btPesquisar = new QuabeLor.Forms.Common.MioBotao();
            this.tbFiltro = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbCampo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.mioPanel2 = new QuabeLor.Forms.Containers.MioPanel();
            this.botCancel = new QuabeLor.Forms.Common.MioBotao();
            this.mioPanel3 = new QuabeLor.Forms.Containers.MioPanel();
            this.grid = new QuabeLor.Forms.Data.MioDataGridSearch();
            this.Processo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mioPanel1.SuspendLayout();
            this.mioPanel2.SuspendLayout();
            this.mioPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            // 
            // mioPanel1
            // 
            this.mioPanel1.Controls.Add(this.btPesquisar);
            this.mioPanel1.Controls.Add(this.tbFiltro);
            this.mioPanel1.Controls.Add(this.cLabel2);
            this.mioPanel1.Controls.Add(this.cLabel1);
            this.mioPanel1.Controls.Add(this.cbCampo);
            this.mioPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.mioPanel1.Location = new System.Drawing.Point(0, 0);
            this.mioPanel1.Name = "mioPanel1";
            this.mioPanel1.Size = new System.Drawing.Size(635, 64);
            this.mioPanel1.TabIndex = 0;
            // 
            // btPesquisar
            // 
            this.btPesquisar.CheckPermission = true;
            this.btPesquisar.CommandID = ((long)(0));
            this.btPesquisar.CommandKey = "";
            this.btPesquisar.DefaultButton = false;
            this.btPesquisar.Enabled2 = true;
            this.btPesquisar.Formato = default(QuabeLor.Forms.Common.MioBotao.Formatos);
            this.btPesquisar.Hash = null;
            this.btPesquisar.Icone = ((System.Drawing.Icon)(resources.GetObject("btPesquisar.Icone")));
            this.btPesquisar.IconKey = null;
            this.btPesquisar.Image = ((System.Drawing.Image)(resources.GetObject("btPesquisar.Image")));
            this.btPesquisar.IsTranslated = false;
            this.btPesquisar.Location = new System.Drawing.Point(537, 17);
            this.btPesquisar.Name = "btPesquisar";
            this.btPesquisar.ShortcutText = "";
            this.btPesquisar.ShowShortcut = false;
            this.btPesquisar.Size = new System.Drawing.Size(86, 28);
            this.btPesquisar.TabIndex = 4;
            this.btPesquisar.Text = "Pesquisar";
            this.btPesquisar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btPesquisar.Tipo = default(QuabeLor.Forms.Common.MioBotao.Tipos);
            this.btPesquisar.UseVisualStyleBackColor = true;
            this.btPesquisar.Click += new System.EventHandler(this.btPesquisar_Click);
            // 
            // tbFiltro
            // 
            this.tbFiltro.Location = new System.Drawing.Point(313, 22);
            this.tbFiltro.Name = "tbFiltro";
            this.tbFiltro.OnlyNumbers = false;
            this.tbFiltro.Size = new System.Drawing.Size(207, 20);
            this.tbFiltro.TabIndex = 3;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(278, 25);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(29, 13);
            this.cLabel2.TabIndex = 2;
            this.cLabel2.Text = "Filtro";
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(15, 25);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(45, 13);
            this.cLabel1.TabIndex = 1;
            this.cLabel1.Text = "Campos";
            // 
            // cbCampo
            // 
            this.cbCampo.AutoSort = true;
            this.cbCampo.CanHaveNull = false;
            this.cbCampo.ConstrutorVazio = false;
            this.cbCampo.DisableSearch = false;
            this.cbCampo.FormattingEnabled = true;
            this.cbCampo.InListRefresh = false;
            this.cbCampo.Location = new System.Drawing.Point(66, 22);
            this.cbCampo.Name = "cbCampo";
            this.cbCampo.NullName = null;
            this.cbCampo.Size = new System.Drawing.Size(193, 21);
            this.cbCampo.TabIndex = 0;
            // 
            // mioPanel2
            // 
            this.mioPanel2.Controls.Add(this.botCancel);
            this.mioPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.mioPanel2.Location = new System.Drawing.Point(0, 425);
            this.mioPanel2.Name = "mioPanel2";
            this.mioPanel2.Size = new System.Drawing.Size(635, 50);
            this.mioPanel2.TabIndex = 1;
            // 
            // botCancel
            // 
            this.botCancel.CheckPermission = false;
            this.botCancel.CommandID = ((long)(0));
            this.botCancel.CommandKey = "";
            this.botCancel.DefaultButton = false;
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Enabled2 = true;
            this.botCancel.Formato = default(QuabeLor.Forms.Common.MioBotao.Formatos);
            this.botCancel.Hash = null;
            this.botCancel.Icone = ((System.Drawing.Icon)(resources.GetObject("botCancel.Icone")));
            this.botCancel.IconKey = null;
            this.botCancel.Image = ((System.Drawing.Image)(resources.GetObject("botCancel.Image")));
            this.botCancel.IsTranslated = false;
            this.botCancel.Location = new System.Drawing.Point(538, 10);
            this.botCancel.Name = "botCancel";
            this.botCancel.ShortcutText = "";
            this.botCancel.ShowShortcut = false;
            this.botCancel.Size = new System.Drawing.Size(74, 28);
            this.botCancel.TabIndex = 4;
            this.botCancel.Text = "Fechar";
            this.botCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.botCancel.Tipo = default(QuabeLor.Forms.Common.MioBotao.Tipos);
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // mioPanel3
            // 
            this.mioPanel3.Controls.Add(this.grid);
            this.mioPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mioPanel3.Location = new System.Drawing.Point(0, 64);
            this.mioPanel3.Name = "mioPanel3";
            this.mioPanel3.Size = new System.Drawing.Size(635, 361);
            this.mioPanel3.TabIndex = 2;
            // 
            // grid
            // 
            this.grid.ActualRecordSTR = "Registo Actual:";
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AllowUserToResizeRows = false;
            this.grid.ColumnHeadersHeight = 30;
            this.grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Processo,
            this.Nome});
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
            this.grid.ShowCellErrors = false;
            this.grid.ShowOnlyFoundRecords = false;
            this.grid.ShowWaitingText = false;
            this.grid.Size = new System.Drawing.Size(635, 331);
            this.grid.TabIndex = 0;
            this.grid.TotalRecordsSTR = "Total Registos:";
            this.grid.WaitingText = "Por favor aguarde......";
            // 
            // Processo
            // 
            this.Processo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Processo.DataPropertyName = "Processo";
            this.Processo.FillWeight = 20F;
            this.Processo.HeaderText = "Processo";
            this.Processo.Name = "Processo";
            // 
            // Nome
            // 
            this.Nome.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nome.DataPropertyName = "NomeCompleto";
            this.Nome.FillWeight = 80F;
            this.Nome.HeaderText = "Nome";
            this.Nome.Name = "Nome";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Processo";
            this.dataGridViewTextBoxColumn1.FillWeight = 20F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Processo";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.DataPropertyName = "NomeCompleto";
            this.dataGridViewTextBoxColumn2.FillWeight = 80F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Nome";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // frmPesquisaEspecial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(635, 475);
            this.Controls.Add(this.mioPanel3);
            this.Controls.Add(this.mioPanel2);
            this.Controls.Add(this.mioPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPesquisaEspecial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pesquisa Especial";
            this.mioPanel1.ResumeLayout(false);
            this.mioPanel1.PerformLayout();
            this.mioPanel2.ResumeLayout(false);
            this.mioPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
