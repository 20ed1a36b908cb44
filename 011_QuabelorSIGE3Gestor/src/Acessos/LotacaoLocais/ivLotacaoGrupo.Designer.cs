namespace QuabeLor.SIGE3.Gestor.Acessos.LotacaoLocais
{
    partial class ivLotacaoGrupo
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

        #region Código gerado pelo Windows Form Designer

        /// <summary> 
        /// Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.lbGrupo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nudLotacao = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.chkConta = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.gridLocais = new QuabeLor.Forms.NewForms.CommonControls.CDataGrid(this.components);
            this.Local = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btRemLocal = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.btAddLocal = new QuabeLor.Forms.NewForms.CommonControls.CButton(this.components);
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLotacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLocais)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btAddLocal);
            this.panel1.Controls.Add(this.btRemLocal);
            this.panel1.Controls.Add(this.gridLocais);
            this.panel1.Controls.Add(this.chkConta);
            this.panel1.Controls.Add(this.nudLotacao);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Size = new System.Drawing.Size(319, 293);
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.lbGrupo);
            this.cGroupBox1.Location = new System.Drawing.Point(11, 4);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(297, 54);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Grupo";
            // 
            // lbGrupo
            // 
            this.lbGrupo.AutoSize = true;
            this.lbGrupo.Location = new System.Drawing.Point(24, 23);
            this.lbGrupo.Name = "lbGrupo";
            this.lbGrupo.Size = new System.Drawing.Size(0, 13);
            this.lbGrupo.TabIndex = 0;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(45, 69);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(46, 13);
            this.cLabel1.TabIndex = 1;
            this.cLabel1.Text = "Lotação";
            // 
            // nudLotacao
            // 
            this.nudLotacao.Location = new System.Drawing.Point(98, 65);
            this.nudLotacao.Name = "nudLotacao";
            this.nudLotacao.Size = new System.Drawing.Size(210, 20);
            this.nudLotacao.TabIndex = 2;
            this.nudLotacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudLotacao.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            // 
            // chkConta
            // 
            this.chkConta.AutoSize = true;
            this.chkConta.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkConta.Location = new System.Drawing.Point(188, 94);
            this.chkConta.Name = "chkConta";
            this.chkConta.Size = new System.Drawing.Size(120, 17);
            this.chkConta.TabIndex = 3;
            this.chkConta.Text = "Conta para Lotação";
            this.chkConta.UseVisualStyleBackColor = true;
            // 
            // gridLocais
            // 
            this.gridLocais.AllowUserToAddRows = false;
            this.gridLocais.AllowUserToDeleteRows = false;
            this.gridLocais.AllowUserToOrderColumns = true;
            this.gridLocais.AllowUserToResizeRows = false;
            this.gridLocais.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridLocais.BackgroundColor = System.Drawing.Color.White;
            this.gridLocais.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridLocais.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Local});
            this.gridLocais.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gridLocais.List = null;
            this.gridLocais.Location = new System.Drawing.Point(11, 127);
            this.gridLocais.Name = "gridLocais";
            this.gridLocais.RowHeadersVisible = false;
            this.gridLocais.SearchDisplay = null;
            this.gridLocais.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridLocais.Size = new System.Drawing.Size(297, 119);
            this.gridLocais.TabIndex = 4;
            this.gridLocais.DoubleClick += new System.EventHandler(this.gridLocais_DoubleClick);
            // 
            // Local
            // 
            this.Local.DataPropertyName = "LocalNome";
            this.Local.HeaderText = "Local";
            this.Local.Name = "Local";
            this.Local.ReadOnly = true;
            // 
            // btRemLocal
            // 
            this.btRemLocal.AutoDisable = true;
            this.btRemLocal.Location = new System.Drawing.Point(266, 252);
            this.btRemLocal.Name = "btRemLocal";
            this.btRemLocal.Size = new System.Drawing.Size(42, 38);
            this.btRemLocal.TabIndex = 5;
            this.btRemLocal.UseVisualStyleBackColor = true;
            this.btRemLocal.Click += new System.EventHandler(this.btRemLocal_Click);
            // 
            // btAddLocal
            // 
            this.btAddLocal.AutoDisable = true;
            this.btAddLocal.Location = new System.Drawing.Point(218, 252);
            this.btAddLocal.Name = "btAddLocal";
            this.btAddLocal.Size = new System.Drawing.Size(42, 38);
            this.btAddLocal.TabIndex = 6;
            this.btAddLocal.UseVisualStyleBackColor = true;
            this.btAddLocal.Click += new System.EventHandler(this.btAddLocal_Click);
            // 
            // ivLotacaoGrupo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivLotacaoGrupo";
            this.Size = new System.Drawing.Size(329, 383);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLotacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLocais)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudLotacao;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkConta;
        private QuabeLor.Forms.NewForms.CommonControls.CDataGrid gridLocais;
        private System.Windows.Forms.DataGridViewTextBoxColumn Local;
        private QuabeLor.Forms.NewForms.CommonControls.CButton btAddLocal;
        private QuabeLor.Forms.NewForms.CommonControls.CButton btRemLocal;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbGrupo;
    }
}
