namespace QuabeLor.SIGE3.Gestor.Utilizadores.Tools.UsersToClients
{
    partial class frmConverterToCliente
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
            this.mioProgressBar1 = new QuabeLor.Forms.Common.MioProgressBar();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cButton1 = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.cDataGrid1 = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.loadingPanel = new System.Windows.Forms.Panel();
            this.mioProgressBar2 = new QuabeLor.Forms.Common.MioProgressBar();
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.Processo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Turma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.cDataGrid1)).BeginInit();
            this.loadingPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mioProgressBar1
            // 
            this.mioProgressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mioProgressBar1.Location = new System.Drawing.Point(12, 327);
            this.mioProgressBar1.Name = "mioProgressBar1";
            this.mioProgressBar1.Size = new System.Drawing.Size(667, 21);
            this.mioProgressBar1.TabIndex = 3;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(9, 18);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(171, 13);
            this.cLabel1.TabIndex = 2;
            this.cLabel1.Text = "Converter utilizadores para clientes";
            // 
            // cButton1
            // 
            this.cButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cButton1.AutoDisable = true;
            this.cButton1.Hash = null;
            this.cButton1.Icone = null;
            this.cButton1.iconeSize = 16;
            this.cButton1.Location = new System.Drawing.Point(685, 326);
            this.cButton1.Name = "cButton1";
            this.cButton1.Size = new System.Drawing.Size(128, 23);
            this.cButton1.TabIndex = 1;
            this.cButton1.Text = "Processar";
            this.cButton1.UseVisualStyleBackColor = true;
            this.cButton1.Click += new System.EventHandler(this.cButton1_Click);
            // 
            // cDataGrid1
            // 
            this.cDataGrid1.AllowUserToAddRows = false;
            this.cDataGrid1.AllowUserToDeleteRows = false;
            this.cDataGrid1.AllowUserToOrderColumns = true;
            this.cDataGrid1.AllowUserToResizeRows = false;
            this.cDataGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cDataGrid1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.cDataGrid1.BackgroundColor = System.Drawing.Color.White;
            this.cDataGrid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.cDataGrid1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Processo,
            this.Nome,
            this.Ano,
            this.Turma});
            this.cDataGrid1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.cDataGrid1.List = null;
            this.cDataGrid1.Location = new System.Drawing.Point(12, 47);
            this.cDataGrid1.Name = "cDataGrid1";
            this.cDataGrid1.ReadOnly = true;
            this.cDataGrid1.SearchDisplay = null;
            this.cDataGrid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cDataGrid1.Size = new System.Drawing.Size(801, 269);
            this.cDataGrid1.TabIndex = 0;
            // 
            // loadingPanel
            // 
            this.loadingPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.loadingPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.loadingPanel.Controls.Add(this.mioProgressBar2);
            this.loadingPanel.Controls.Add(this.cLabel4);
            this.loadingPanel.Location = new System.Drawing.Point(208, 130);
            this.loadingPanel.Name = "loadingPanel";
            this.loadingPanel.Size = new System.Drawing.Size(409, 97);
            this.loadingPanel.TabIndex = 6;
            this.loadingPanel.Visible = false;
            // 
            // mioProgressBar2
            // 
            this.mioProgressBar2.Location = new System.Drawing.Point(17, 47);
            this.mioProgressBar2.MarqueeAnimationSpeed = 70;
            this.mioProgressBar2.Name = "mioProgressBar2";
            this.mioProgressBar2.Size = new System.Drawing.Size(374, 35);
            this.mioProgressBar2.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.mioProgressBar2.TabIndex = 1;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.cLabel4.Location = new System.Drawing.Point(128, 14);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(152, 20);
            this.cLabel4.TabIndex = 0;
            this.cLabel4.Text = "A carregar os dados";
            // 
            // Processo
            // 
            this.Processo.DataPropertyName = "ProcessoAsStr";
            this.Processo.FillWeight = 30F;
            this.Processo.HeaderText = "Processo";
            this.Processo.Name = "Processo";
            this.Processo.ReadOnly = true;
            // 
            // Nome
            // 
            this.Nome.DataPropertyName = "Nome";
            this.Nome.HeaderText = "Nome";
            this.Nome.Name = "Nome";
            this.Nome.ReadOnly = true;
            // 
            // Ano
            // 
            this.Ano.DataPropertyName = "Ano";
            this.Ano.FillWeight = 30F;
            this.Ano.HeaderText = "Ano";
            this.Ano.Name = "Ano";
            this.Ano.ReadOnly = true;
            // 
            // Turma
            // 
            this.Turma.DataPropertyName = "TurmaNome";
            this.Turma.FillWeight = 30F;
            this.Turma.HeaderText = "Turma";
            this.Turma.Name = "Turma";
            this.Turma.ReadOnly = true;
            // 
            // frmConverterToCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(825, 357);
            this.Controls.Add(this.loadingPanel);
            this.Controls.Add(this.mioProgressBar1);
            this.Controls.Add(this.cLabel1);
            this.Controls.Add(this.cButton1);
            this.Controls.Add(this.cDataGrid1);
            this.MinimumSize = new System.Drawing.Size(647, 396);
            this.Name = "frmConverterToCliente";
            this.Text = "Converter alunos para clientes";
            ((System.ComponentModel.ISupportInitialize)(this.cDataGrid1)).EndInit();
            this.loadingPanel.ResumeLayout(false);
            this.loadingPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private QuabeLor.Forms.NewForms.CommonControls.CDataGrid cDataGrid1;
        private QuabeLor.Forms.NewForms.CommonControls.CButton cButton1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.Common.MioProgressBar mioProgressBar1;
        private System.Windows.Forms.Panel loadingPanel;
        private QuabeLor.Forms.Common.MioProgressBar mioProgressBar2;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Processo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nome;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ano;
        private System.Windows.Forms.DataGridViewTextBoxColumn Turma;
    }
}
