namespace QuabeLor.SIGE3.Gestor.Utilizadores.Regras
{
    partial class ivRegraUtilizador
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
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbRegra = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cmbProduto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkUsaValidade = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.gpbValidade = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.chkFim = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cdtFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cdtInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.gbDias = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.nudDiasUsados = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.nudTotalDias = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.lDiasUsados = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lTotalDias = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbUtilizaDias = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.panel1.SuspendLayout();
            this.gpbValidade.SuspendLayout();
            this.gbDias.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasUsados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalDias)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbUtilizaDias);
            this.panel1.Controls.Add(this.gbDias);
            this.panel1.Controls.Add(this.gpbValidade);
            this.panel1.Controls.Add(this.chkUsaValidade);
            this.panel1.Controls.Add(this.cmbProduto);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.cmbTipo);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cmbRegra);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(359, 268);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(11, 18);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(36, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Regra";
            // 
            // cmbRegra
            // 
            this.cmbRegra.AutoSort = true;
            this.cmbRegra.CanHaveNull = false;
            this.cmbRegra.ConstrutorVazio = false;
            this.cmbRegra.DisableSearch = false;
            this.cmbRegra.FormattingEnabled = true;
            this.cmbRegra.InListRefresh = false;
            this.cmbRegra.Location = new System.Drawing.Point(61, 15);
            this.cmbRegra.Name = "cmbRegra";
            this.cmbRegra.NullName = null;
            this.cmbRegra.Size = new System.Drawing.Size(288, 21);
            this.cmbRegra.TabIndex = 1;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(223, 52);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(28, 13);
            this.cLabel2.TabIndex = 3;
            this.cLabel2.Text = "Tipo";
            // 
            // cmbTipo
            // 
            this.cmbTipo.AutoSort = true;
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.ConstrutorVazio = false;
            this.cmbTipo.DisableSearch = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.InListRefresh = false;
            this.cmbTipo.Location = new System.Drawing.Point(257, 49);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.NullName = null;
            this.cmbTipo.Size = new System.Drawing.Size(92, 21);
            this.cmbTipo.TabIndex = 4;
            this.cmbTipo.SelectedIndexChanged += new System.EventHandler(this.cmbTipo_SelectedIndexChanged);
            // 
            // cmbProduto
            // 
            this.cmbProduto.AutoSort = true;
            this.cmbProduto.CanHaveNull = false;
            this.cmbProduto.ConstrutorVazio = false;
            this.cmbProduto.DisableSearch = false;
            this.cmbProduto.FormattingEnabled = true;
            this.cmbProduto.InListRefresh = false;
            this.cmbProduto.Location = new System.Drawing.Point(61, 49);
            this.cmbProduto.Name = "cmbProduto";
            this.cmbProduto.NullName = null;
            this.cmbProduto.Size = new System.Drawing.Size(144, 21);
            this.cmbProduto.TabIndex = 6;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(11, 52);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(44, 13);
            this.cLabel3.TabIndex = 5;
            this.cLabel3.Text = "Produto";
            // 
            // chkUsaValidade
            // 
            this.chkUsaValidade.AutoSize = true;
            this.chkUsaValidade.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUsaValidade.Location = new System.Drawing.Point(249, 76);
            this.chkUsaValidade.Name = "chkUsaValidade";
            this.chkUsaValidade.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkUsaValidade.Size = new System.Drawing.Size(98, 17);
            this.chkUsaValidade.TabIndex = 7;
            this.chkUsaValidade.Text = "Utiliza Validade";
            this.chkUsaValidade.UseVisualStyleBackColor = true;
            this.chkUsaValidade.CheckedChanged += new System.EventHandler(this.chkUsaValidadeRegraAcesso_CheckedChanged);
            // 
            // gpbValidade
            // 
            this.gpbValidade.Controls.Add(this.chkFim);
            this.gpbValidade.Controls.Add(this.cdtFim);
            this.gpbValidade.Controls.Add(this.cdtInicio);
            this.gpbValidade.Controls.Add(this.cLabel4);
            this.gpbValidade.Location = new System.Drawing.Point(14, 99);
            this.gpbValidade.Name = "gpbValidade";
            this.gpbValidade.Size = new System.Drawing.Size(335, 58);
            this.gpbValidade.TabIndex = 8;
            this.gpbValidade.TabStop = false;
            this.gpbValidade.Text = "Validade";
            // 
            // chkFim
            // 
            this.chkFim.AutoSize = true;
            this.chkFim.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkFim.Location = new System.Drawing.Point(149, 27);
            this.chkFim.Name = "chkFim";
            this.chkFim.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkFim.Size = new System.Drawing.Size(80, 17);
            this.chkFim.TabIndex = 9;
            this.chkFim.Text = "Verifica Fim";
            this.chkFim.UseVisualStyleBackColor = true;
            this.chkFim.CheckedChanged += new System.EventHandler(this.chkFimRegraAcesso_CheckedChanged);
            // 
            // cdtFim
            // 
            this.cdtFim.CustomFormat = "dd-MM-yyyy";
            this.cdtFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtFim.Location = new System.Drawing.Point(235, 24);
            this.cdtFim.Name = "cdtFim";
            this.cdtFim.NullToToday = true;
            this.cdtFim.Size = new System.Drawing.Size(81, 20);
            this.cdtFim.TabIndex = 10;
            // 
            // cdtInicio
            // 
            this.cdtInicio.CustomFormat = "dd-MM-yyyy";
            this.cdtInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtInicio.Location = new System.Drawing.Point(52, 24);
            this.cdtInicio.Name = "cdtInicio";
            this.cdtInicio.NullToToday = true;
            this.cdtInicio.Size = new System.Drawing.Size(81, 20);
            this.cdtInicio.TabIndex = 9;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(12, 27);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(34, 13);
            this.cLabel4.TabIndex = 0;
            this.cLabel4.Text = "Início";
            // 
            // gbDias
            // 
            this.gbDias.Controls.Add(this.nudDiasUsados);
            this.gbDias.Controls.Add(this.nudTotalDias);
            this.gbDias.Controls.Add(this.lDiasUsados);
            this.gbDias.Controls.Add(this.lTotalDias);
            this.gbDias.Location = new System.Drawing.Point(14, 186);
            this.gbDias.Name = "gbDias";
            this.gbDias.Size = new System.Drawing.Size(335, 71);
            this.gbDias.TabIndex = 9;
            this.gbDias.TabStop = false;
            this.gbDias.Text = "Dias";
            // 
            // nudDiasUsados
            // 
            this.nudDiasUsados.Location = new System.Drawing.Point(240, 28);
            this.nudDiasUsados.Maximum = new decimal(new int[] { -1, 2147483647, 0, 0 });
            this.nudDiasUsados.Name = "nudDiasUsados";
            this.nudDiasUsados.ShowMoney = false;
            this.nudDiasUsados.Size = new System.Drawing.Size(60, 20);
            this.nudDiasUsados.TabIndex = 3;
            // 
            // nudTotalDias
            // 
            this.nudTotalDias.Location = new System.Drawing.Point(89, 28);
            this.nudTotalDias.Maximum = new decimal(new int[] { -1, 2147483647, 0, 0 });
            this.nudTotalDias.Name = "nudTotalDias";
            this.nudTotalDias.ShowMoney = false;
            this.nudTotalDias.Size = new System.Drawing.Size(60, 20);
            this.nudTotalDias.TabIndex = 2;
            // 
            // lDiasUsados
            // 
            this.lDiasUsados.AutoSize = true;
            this.lDiasUsados.Location = new System.Drawing.Point(167, 30);
            this.lDiasUsados.Name = "lDiasUsados";
            this.lDiasUsados.Size = new System.Drawing.Size(67, 13);
            this.lDiasUsados.TabIndex = 1;
            this.lDiasUsados.Text = "Dias Usados";
            // 
            // lTotalDias
            // 
            this.lTotalDias.AutoSize = true;
            this.lTotalDias.Location = new System.Drawing.Point(28, 30);
            this.lTotalDias.Name = "lTotalDias";
            this.lTotalDias.Size = new System.Drawing.Size(55, 13);
            this.lTotalDias.TabIndex = 0;
            this.lTotalDias.Text = "Total Dias";
            // 
            // cbUtilizaDias
            // 
            this.cbUtilizaDias.AutoSize = true;
            this.cbUtilizaDias.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbUtilizaDias.Location = new System.Drawing.Point(269, 163);
            this.cbUtilizaDias.Name = "cbUtilizaDias";
            this.cbUtilizaDias.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbUtilizaDias.Size = new System.Drawing.Size(78, 17);
            this.cbUtilizaDias.TabIndex = 10;
            this.cbUtilizaDias.Text = "Utiliza Dias";
            this.cbUtilizaDias.UseVisualStyleBackColor = true;
            // 
            // ivRegraUtilizador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivRegraUtilizador";
            this.Size = new System.Drawing.Size(369, 358);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gpbValidade.ResumeLayout(false);
            this.gpbValidade.PerformLayout();
            this.gbDias.ResumeLayout(false);
            this.gbDias.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasUsados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalDias)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbRegra;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbProduto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkUsaValidade;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox gpbValidade;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime cdtFim;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime cdtInicio;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkFim;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox cbUtilizaDias;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox gbDias;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudDiasUsados;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudTotalDias;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lDiasUsados;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lTotalDias;
    }
}
