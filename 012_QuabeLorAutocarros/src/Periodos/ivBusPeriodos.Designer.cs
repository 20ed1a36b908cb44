namespace QuabeLor.Autocarros.Periodos
{
    partial class ivBusPeriodos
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
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.chkActivo = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cdtPerInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cdtPerFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cdtVenFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cdtVenInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nudTolerancia = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cLabel8 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkPrecedencia = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.cmbPrecedencia = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel9 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nudDiasViagem = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cGBPeriodo = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.cGBVenda = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTolerancia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasViagem)).BeginInit();
            this.cGBPeriodo.SuspendLayout();
            this.cGBVenda.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cGBVenda);
            this.panel1.Controls.Add(this.cGBPeriodo);
            this.panel1.Controls.Add(this.cmbPrecedencia);
            this.panel1.Controls.Add(this.chkPrecedencia);
            this.panel1.Controls.Add(this.chkActivo);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(461, 196);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(10, 15);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(62, 11);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(234, 20);
            this.txtNome.TabIndex = 1;
            // 
            // chkActivo
            // 
            this.chkActivo.AutoSize = true;
            this.chkActivo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkActivo.Location = new System.Drawing.Point(322, 13);
            this.chkActivo.Name = "chkActivo";
            this.chkActivo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkActivo.Size = new System.Drawing.Size(50, 17);
            this.chkActivo.TabIndex = 2;
            this.chkActivo.Text = "Ativo";
            this.chkActivo.UseVisualStyleBackColor = true;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(61, 18);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(34, 13);
            this.cLabel3.TabIndex = 4;
            this.cLabel3.Text = "Início";
            // 
            // cdtPerInicio
            // 
            this.cdtPerInicio.CustomFormat = "dd-MM-yyyy";
            this.cdtPerInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtPerInicio.Location = new System.Drawing.Point(101, 14);
            this.cdtPerInicio.Name = "cdtPerInicio";
            this.cdtPerInicio.NullToToday = true;
            this.cdtPerInicio.Size = new System.Drawing.Size(78, 20);
            this.cdtPerInicio.TabIndex = 5;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(268, 18);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(23, 13);
            this.cLabel4.TabIndex = 6;
            this.cLabel4.Text = "Fim";
            // 
            // cdtPerFim
            // 
            this.cdtPerFim.CustomFormat = "dd-MM-yyyy";
            this.cdtPerFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtPerFim.Location = new System.Drawing.Point(300, 14);
            this.cdtPerFim.Name = "cdtPerFim";
            this.cdtPerFim.NullToToday = true;
            this.cdtPerFim.Size = new System.Drawing.Size(78, 20);
            this.cdtPerFim.TabIndex = 7;
            // 
            // cdtVenFim
            // 
            this.cdtVenFim.CustomFormat = "dd-MM-yyyy";
            this.cdtVenFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtVenFim.Location = new System.Drawing.Point(300, 17);
            this.cdtVenFim.Name = "cdtVenFim";
            this.cdtVenFim.NullToToday = true;
            this.cdtVenFim.Size = new System.Drawing.Size(78, 20);
            this.cdtVenFim.TabIndex = 11;
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(268, 21);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(23, 13);
            this.cLabel5.TabIndex = 10;
            this.cLabel5.Text = "Fim";
            // 
            // cdtVenInicio
            // 
            this.cdtVenInicio.CustomFormat = "dd-MM-yyyy";
            this.cdtVenInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.cdtVenInicio.Location = new System.Drawing.Point(101, 17);
            this.cdtVenInicio.Name = "cdtVenInicio";
            this.cdtVenInicio.NullToToday = true;
            this.cdtVenInicio.Size = new System.Drawing.Size(78, 20);
            this.cdtVenInicio.TabIndex = 9;
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Location = new System.Drawing.Point(63, 21);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new System.Drawing.Size(34, 13);
            this.cLabel6.TabIndex = 8;
            this.cLabel6.Text = "Início";
            // 
            // nudTolerancia
            // 
            this.nudTolerancia.Location = new System.Drawing.Point(110, 48);
            this.nudTolerancia.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudTolerancia.Name = "nudTolerancia";
            this.nudTolerancia.ShowMoney = false;
            this.nudTolerancia.Size = new System.Drawing.Size(69, 20);
            this.nudTolerancia.TabIndex = 13;
            // 
            // cLabel8
            // 
            this.cLabel8.AutoSize = true;
            this.cLabel8.Location = new System.Drawing.Point(40, 52);
            this.cLabel8.Name = "cLabel8";
            this.cLabel8.Size = new System.Drawing.Size(57, 13);
            this.cLabel8.TabIndex = 14;
            this.cLabel8.Text = "Tolerância";
            // 
            // chkPrecedencia
            // 
            this.chkPrecedencia.AutoSize = true;
            this.chkPrecedencia.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkPrecedencia.Location = new System.Drawing.Point(17, 186);
            this.chkPrecedencia.Name = "chkPrecedencia";
            this.chkPrecedencia.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkPrecedencia.Size = new System.Drawing.Size(86, 17);
            this.chkPrecedencia.TabIndex = 15;
            this.chkPrecedencia.Text = "Precedência";
            this.chkPrecedencia.UseVisualStyleBackColor = true;
            this.chkPrecedencia.CheckedChanged += new System.EventHandler(this.chkPrecedencia_CheckedChanged);
            // 
            // cmbPrecedencia
            // 
            this.cmbPrecedencia.CanHaveNull = false;
            this.cmbPrecedencia.ConstrutorVazio = false;
            this.cmbPrecedencia.DisableSearch = false;
            this.cmbPrecedencia.FormattingEnabled = true;
            this.cmbPrecedencia.InListRefresh = false;
            this.cmbPrecedencia.Location = new System.Drawing.Point(126, 184);
            this.cmbPrecedencia.Name = "cmbPrecedencia";
            this.cmbPrecedencia.NullName = null;
            this.cmbPrecedencia.Size = new System.Drawing.Size(172, 21);
            this.cmbPrecedencia.TabIndex = 16;
            // 
            // cLabel9
            // 
            this.cLabel9.AutoSize = true;
            this.cLabel9.Location = new System.Drawing.Point(210, 50);
            this.cLabel9.Name = "cLabel9";
            this.cLabel9.Size = new System.Drawing.Size(81, 13);
            this.cLabel9.TabIndex = 17;
            this.cLabel9.Text = "Dias de Viagem";
            // 
            // nudDiasViagem
            // 
            this.nudDiasViagem.Location = new System.Drawing.Point(309, 46);
            this.nudDiasViagem.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudDiasViagem.Name = "nudDiasViagem";
            this.nudDiasViagem.ShowMoney = false;
            this.nudDiasViagem.Size = new System.Drawing.Size(69, 20);
            this.nudDiasViagem.TabIndex = 18;
            // 
            // cGBPeriodo
            // 
            this.cGBPeriodo.Controls.Add(this.cLabel3);
            this.cGBPeriodo.Controls.Add(this.cdtPerInicio);
            this.cGBPeriodo.Controls.Add(this.cLabel4);
            this.cGBPeriodo.Controls.Add(this.cdtPerFim);
            this.cGBPeriodo.Location = new System.Drawing.Point(13, 42);
            this.cGBPeriodo.Name = "cGBPeriodo";
            this.cGBPeriodo.Size = new System.Drawing.Size(419, 43);
            this.cGBPeriodo.TabIndex = 19;
            this.cGBPeriodo.TabStop = false;
            this.cGBPeriodo.Text = "Período";
            // 
            // cGBVenda
            // 
            this.cGBVenda.Controls.Add(this.cdtVenFim);
            this.cGBVenda.Controls.Add(this.cLabel5);
            this.cGBVenda.Controls.Add(this.cLabel9);
            this.cGBVenda.Controls.Add(this.nudDiasViagem);
            this.cGBVenda.Controls.Add(this.nudTolerancia);
            this.cGBVenda.Controls.Add(this.cLabel8);
            this.cGBVenda.Controls.Add(this.cdtVenInicio);
            this.cGBVenda.Controls.Add(this.cLabel6);
            this.cGBVenda.Location = new System.Drawing.Point(13, 98);
            this.cGBVenda.Name = "cGBVenda";
            this.cGBVenda.Size = new System.Drawing.Size(419, 78);
            this.cGBVenda.TabIndex = 20;
            this.cGBVenda.TabStop = false;
            this.cGBVenda.Text = "Venda";
            // 
            // ivBusPeriodos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivBusPeriodos";
            this.Size = new System.Drawing.Size(471, 286);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTolerancia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasViagem)).EndInit();
            this.cGBPeriodo.ResumeLayout(false);
            this.cGBPeriodo.PerformLayout();
            this.cGBVenda.ResumeLayout(false);
            this.cGBVenda.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkActivo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime cdtPerInicio;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime cdtVenFim;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime cdtVenInicio;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel6;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime cdtPerFim;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudTolerancia;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel8;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkPrecedencia;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbPrecedencia;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel9;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudDiasViagem;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGBVenda;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGBPeriodo;
    }
}
