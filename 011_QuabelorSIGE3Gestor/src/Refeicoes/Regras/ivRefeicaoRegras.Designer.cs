namespace QuabeLor.SIGE3.Gestor.Refeicoes.Regras
{
    partial class ivRefeicaoRegras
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.gbPSemMultas = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.nudDiasPSMultas = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.dtpHoraPSMultas = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkUtilizaSMultas = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.gbPComMultas = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.nudDiasPCMultas = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.dtpHoraPCMultas = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.gbMAxMComMulta = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.nudMaxMMultaValor = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.nudMaxMMultaPercent = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.cGroupBox5 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.crbMaxMMultaValor = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
            this.crbMaxMMultaPercent = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
            this.crbMaxMMultaInativo = new QuabeLor.Forms.NewForms.CommonControls.CRadioButton(this.components);
            this.chkAtiva = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.gbUSCancelMarcacao = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.nudDiasCancelMarcacao = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.dtpHorasCancelMarcacao = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkUSCMarcacao = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            this.gbPSemMultas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasPSMultas)).BeginInit();
            this.gbPComMultas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasPCMultas)).BeginInit();
            this.gbMAxMComMulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxMMultaValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxMMultaPercent)).BeginInit();
            this.cGroupBox5.SuspendLayout();
            this.gbUSCancelMarcacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasCancelMarcacao)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gbUSCancelMarcacao);
            this.panel1.Controls.Add(this.chkUSCMarcacao);
            this.panel1.Controls.Add(this.chkAtiva);
            this.panel1.Controls.Add(this.gbMAxMComMulta);
            this.panel1.Controls.Add(this.gbPComMultas);
            this.panel1.Controls.Add(this.chkUtilizaSMultas);
            this.panel1.Controls.Add(this.gbPSemMultas);
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(326, 420);
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.txtNome);
            this.cGroupBox1.Controls.Add(this.cLabel1);
            this.cGroupBox1.Location = new System.Drawing.Point(13, 12);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(308, 45);
            this.cGroupBox1.TabIndex = 0;
            this.cGroupBox1.TabStop = false;
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(61, 15);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNome.Size = new System.Drawing.Size(233, 20);
            this.txtNome.TabIndex = 1;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(7, 18);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Nome";
            // 
            // gbPSemMultas
            // 
            this.gbPSemMultas.Controls.Add(this.nudDiasPSMultas);
            this.gbPSemMultas.Controls.Add(this.dtpHoraPSMultas);
            this.gbPSemMultas.Controls.Add(this.cLabel3);
            this.gbPSemMultas.Controls.Add(this.cLabel2);
            this.gbPSemMultas.Location = new System.Drawing.Point(13, 87);
            this.gbPSemMultas.Name = "gbPSemMultas";
            this.gbPSemMultas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gbPSemMultas.Size = new System.Drawing.Size(308, 52);
            this.gbPSemMultas.TabIndex = 2;
            this.gbPSemMultas.TabStop = false;
            this.gbPSemMultas.Text = "Período sem Multas";
            // 
            // nudDiasPSMultas
            // 
            this.nudDiasPSMultas.Location = new System.Drawing.Point(37, 19);
            this.nudDiasPSMultas.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudDiasPSMultas.Name = "nudDiasPSMultas";
            this.nudDiasPSMultas.ShowMoney = false;
            this.nudDiasPSMultas.Size = new System.Drawing.Size(96, 20);
            this.nudDiasPSMultas.TabIndex = 4;
            // 
            // dtpHoraPSMultas
            // 
            this.dtpHoraPSMultas.CustomFormat = "HH:mm";
            this.dtpHoraPSMultas.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHoraPSMultas.Location = new System.Drawing.Point(202, 20);
            this.dtpHoraPSMultas.Name = "dtpHoraPSMultas";
            this.dtpHoraPSMultas.NullToToday = true;
            this.dtpHoraPSMultas.ShowUpDown = true;
            this.dtpHoraPSMultas.Size = new System.Drawing.Size(92, 20);
            this.dtpHoraPSMultas.TabIndex = 3;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(156, 22);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(30, 13);
            this.cLabel3.TabIndex = 2;
            this.cLabel3.Text = "Hora";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(7, 20);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(28, 13);
            this.cLabel2.TabIndex = 0;
            this.cLabel2.Text = "Dias";
            // 
            // chkUtilizaSMultas
            // 
            this.chkUtilizaSMultas.AutoSize = true;
            this.chkUtilizaSMultas.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUtilizaSMultas.Location = new System.Drawing.Point(20, 146);
            this.chkUtilizaSMultas.Name = "chkUtilizaSMultas";
            this.chkUtilizaSMultas.Size = new System.Drawing.Size(146, 17);
            this.chkUtilizaSMultas.TabIndex = 3;
            this.chkUtilizaSMultas.Text = "Utilizar Sistema de Multas";
            this.chkUtilizaSMultas.UseVisualStyleBackColor = true;
            this.chkUtilizaSMultas.CheckedChanged += new System.EventHandler(this.chkUtilizaSMultas_CheckedChanged);
            // 
            // gbPComMultas
            // 
            this.gbPComMultas.Controls.Add(this.nudDiasPCMultas);
            this.gbPComMultas.Controls.Add(this.dtpHoraPCMultas);
            this.gbPComMultas.Controls.Add(this.cLabel4);
            this.gbPComMultas.Controls.Add(this.cLabel5);
            this.gbPComMultas.Location = new System.Drawing.Point(13, 169);
            this.gbPComMultas.Name = "gbPComMultas";
            this.gbPComMultas.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gbPComMultas.Size = new System.Drawing.Size(308, 52);
            this.gbPComMultas.TabIndex = 4;
            this.gbPComMultas.TabStop = false;
            this.gbPComMultas.Text = "Período com Multas";
            // 
            // nudDiasPCMultas
            // 
            this.nudDiasPCMultas.Location = new System.Drawing.Point(37, 19);
            this.nudDiasPCMultas.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudDiasPCMultas.Name = "nudDiasPCMultas";
            this.nudDiasPCMultas.ShowMoney = false;
            this.nudDiasPCMultas.Size = new System.Drawing.Size(96, 20);
            this.nudDiasPCMultas.TabIndex = 4;
            // 
            // dtpHoraPCMultas
            // 
            this.dtpHoraPCMultas.CustomFormat = "HH:mm";
            this.dtpHoraPCMultas.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHoraPCMultas.Location = new System.Drawing.Point(202, 20);
            this.dtpHoraPCMultas.Name = "dtpHoraPCMultas";
            this.dtpHoraPCMultas.NullToToday = true;
            this.dtpHoraPCMultas.ShowUpDown = true;
            this.dtpHoraPCMultas.Size = new System.Drawing.Size(92, 20);
            this.dtpHoraPCMultas.TabIndex = 3;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(156, 22);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(30, 13);
            this.cLabel4.TabIndex = 2;
            this.cLabel4.Text = "Hora";
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(7, 20);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(28, 13);
            this.cLabel5.TabIndex = 0;
            this.cLabel5.Text = "Dias";
            // 
            // gbMAxMComMulta
            // 
            this.gbMAxMComMulta.Controls.Add(this.nudMaxMMultaValor);
            this.gbMAxMComMulta.Controls.Add(this.nudMaxMMultaPercent);
            this.gbMAxMComMulta.Controls.Add(this.cGroupBox5);
            this.gbMAxMComMulta.Location = new System.Drawing.Point(13, 228);
            this.gbMAxMComMulta.Name = "gbMAxMComMulta";
            this.gbMAxMComMulta.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gbMAxMComMulta.Size = new System.Drawing.Size(308, 112);
            this.gbMAxMComMulta.TabIndex = 5;
            this.gbMAxMComMulta.TabStop = false;
            this.gbMAxMComMulta.Text = "Máximo de Marcações c/Multa";
            // 
            // nudMaxMMultaValor
            // 
            this.nudMaxMMultaValor.DecimalPlaces = 2;
            this.nudMaxMMultaValor.Location = new System.Drawing.Point(169, 76);
            this.nudMaxMMultaValor.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudMaxMMultaValor.Name = "nudMaxMMultaValor";
            this.nudMaxMMultaValor.ShowMoney = false;
            this.nudMaxMMultaValor.Size = new System.Drawing.Size(120, 20);
            this.nudMaxMMultaValor.TabIndex = 2;
            // 
            // nudMaxMMultaPercent
            // 
            this.nudMaxMMultaPercent.DecimalPlaces = 2;
            this.nudMaxMMultaPercent.Location = new System.Drawing.Point(169, 35);
            this.nudMaxMMultaPercent.Maximum = new decimal(new int[] { -1, 2147483647, 0, 0 });
            this.nudMaxMMultaPercent.Name = "nudMaxMMultaPercent";
            this.nudMaxMMultaPercent.ShowMoney = false;
            this.nudMaxMMultaPercent.Size = new System.Drawing.Size(120, 20);
            this.nudMaxMMultaPercent.TabIndex = 1;
            // 
            // cGroupBox5
            // 
            this.cGroupBox5.Controls.Add(this.crbMaxMMultaValor);
            this.cGroupBox5.Controls.Add(this.crbMaxMMultaPercent);
            this.cGroupBox5.Controls.Add(this.crbMaxMMultaInativo);
            this.cGroupBox5.Location = new System.Drawing.Point(10, 20);
            this.cGroupBox5.Name = "cGroupBox5";
            this.cGroupBox5.Size = new System.Drawing.Size(143, 84);
            this.cGroupBox5.TabIndex = 0;
            this.cGroupBox5.TabStop = false;
            // 
            // crbMaxMMultaValor
            // 
            this.crbMaxMMultaValor.AutoSize = true;
            this.crbMaxMMultaValor.Location = new System.Drawing.Point(6, 59);
            this.crbMaxMMultaValor.Name = "crbMaxMMultaValor";
            this.crbMaxMMultaValor.Size = new System.Drawing.Size(68, 17);
            this.crbMaxMMultaValor.TabIndex = 2;
            this.crbMaxMMultaValor.TabStop = true;
            this.crbMaxMMultaValor.Text = "Por Valor";
            this.crbMaxMMultaValor.UseVisualStyleBackColor = true;
            this.crbMaxMMultaValor.CheckedChanged += new System.EventHandler(this.crbMaxMMultaValor_CheckedChanged);
            // 
            // crbMaxMMultaPercent
            // 
            this.crbMaxMMultaPercent.AutoSize = true;
            this.crbMaxMMultaPercent.Location = new System.Drawing.Point(6, 36);
            this.crbMaxMMultaPercent.Name = "crbMaxMMultaPercent";
            this.crbMaxMMultaPercent.Size = new System.Drawing.Size(106, 17);
            this.crbMaxMMultaPercent.TabIndex = 1;
            this.crbMaxMMultaPercent.TabStop = true;
            this.crbMaxMMultaPercent.Text = "Por percentagem";
            this.crbMaxMMultaPercent.UseVisualStyleBackColor = true;
            this.crbMaxMMultaPercent.CheckedChanged += new System.EventHandler(this.crbMaxMMultaPercent_CheckedChanged);
            // 
            // crbMaxMMultaInativo
            // 
            this.crbMaxMMultaInativo.AutoSize = true;
            this.crbMaxMMultaInativo.Location = new System.Drawing.Point(6, 13);
            this.crbMaxMMultaInativo.Name = "crbMaxMMultaInativo";
            this.crbMaxMMultaInativo.Size = new System.Drawing.Size(57, 17);
            this.crbMaxMMultaInativo.TabIndex = 0;
            this.crbMaxMMultaInativo.TabStop = true;
            this.crbMaxMMultaInativo.Text = "Inativo";
            this.crbMaxMMultaInativo.UseVisualStyleBackColor = true;
            this.crbMaxMMultaInativo.CheckedChanged += new System.EventHandler(this.crbMaxMMultaInativo_CheckedChanged);
            // 
            // chkAtiva
            // 
            this.chkAtiva.AutoSize = true;
            this.chkAtiva.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkAtiva.Location = new System.Drawing.Point(20, 64);
            this.chkAtiva.Name = "chkAtiva";
            this.chkAtiva.Size = new System.Drawing.Size(82, 17);
            this.chkAtiva.TabIndex = 6;
            this.chkAtiva.Text = "Regra Ativa";
            this.chkAtiva.UseVisualStyleBackColor = true;
            this.chkAtiva.CheckedChanged += new System.EventHandler(this.chkAtiva_CheckedChanged);
            // 
            // gbUSCancelMarcacao
            // 
            this.gbUSCancelMarcacao.Controls.Add(this.nudDiasCancelMarcacao);
            this.gbUSCancelMarcacao.Controls.Add(this.dtpHorasCancelMarcacao);
            this.gbUSCancelMarcacao.Controls.Add(this.cLabel6);
            this.gbUSCancelMarcacao.Controls.Add(this.cLabel7);
            this.gbUSCancelMarcacao.Location = new System.Drawing.Point(13, 370);
            this.gbUSCancelMarcacao.Name = "gbUSCancelMarcacao";
            this.gbUSCancelMarcacao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gbUSCancelMarcacao.Size = new System.Drawing.Size(308, 52);
            this.gbUSCancelMarcacao.TabIndex = 8;
            this.gbUSCancelMarcacao.TabStop = false;
            // 
            // nudDiasCancelMarcacao
            // 
            this.nudDiasCancelMarcacao.Location = new System.Drawing.Point(37, 19);
            this.nudDiasCancelMarcacao.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudDiasCancelMarcacao.Name = "nudDiasCancelMarcacao";
            this.nudDiasCancelMarcacao.ShowMoney = false;
            this.nudDiasCancelMarcacao.Size = new System.Drawing.Size(96, 20);
            this.nudDiasCancelMarcacao.TabIndex = 4;
            // 
            // dtpHorasCancelMarcacao
            // 
            this.dtpHorasCancelMarcacao.CustomFormat = "HH:mm";
            this.dtpHorasCancelMarcacao.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHorasCancelMarcacao.Location = new System.Drawing.Point(202, 20);
            this.dtpHorasCancelMarcacao.Name = "dtpHorasCancelMarcacao";
            this.dtpHorasCancelMarcacao.NullToToday = true;
            this.dtpHorasCancelMarcacao.ShowUpDown = true;
            this.dtpHorasCancelMarcacao.Size = new System.Drawing.Size(92, 20);
            this.dtpHorasCancelMarcacao.TabIndex = 3;
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Location = new System.Drawing.Point(156, 22);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new System.Drawing.Size(30, 13);
            this.cLabel6.TabIndex = 2;
            this.cLabel6.Text = "Hora";
            // 
            // cLabel7
            // 
            this.cLabel7.AutoSize = true;
            this.cLabel7.Location = new System.Drawing.Point(7, 20);
            this.cLabel7.Name = "cLabel7";
            this.cLabel7.Size = new System.Drawing.Size(28, 13);
            this.cLabel7.TabIndex = 0;
            this.cLabel7.Text = "Dias";
            // 
            // chkUSCMarcacao
            // 
            this.chkUSCMarcacao.AutoSize = true;
            this.chkUSCMarcacao.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUSCMarcacao.Location = new System.Drawing.Point(20, 347);
            this.chkUSCMarcacao.Name = "chkUSCMarcacao";
            this.chkUSCMarcacao.Size = new System.Drawing.Size(249, 17);
            this.chkUSCMarcacao.TabIndex = 7;
            this.chkUSCMarcacao.Text = "Utilizar Sistema de Cancelamento de Marcação";
            this.chkUSCMarcacao.UseVisualStyleBackColor = true;
            this.chkUSCMarcacao.CheckedChanged += new System.EventHandler(this.chkUSCMarcacao_CheckedChanged);
            // 
            // ivRefeicaoRegras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivRefeicaoRegras";
            this.Size = new System.Drawing.Size(336, 510);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            this.gbPSemMultas.ResumeLayout(false);
            this.gbPSemMultas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasPSMultas)).EndInit();
            this.gbPComMultas.ResumeLayout(false);
            this.gbPComMultas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasPCMultas)).EndInit();
            this.gbMAxMComMulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxMMultaValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMaxMMultaPercent)).EndInit();
            this.cGroupBox5.ResumeLayout(false);
            this.cGroupBox5.PerformLayout();
            this.gbUSCancelMarcacao.ResumeLayout(false);
            this.gbUSCancelMarcacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDiasCancelMarcacao)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox gbPSemMultas;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtpHoraPSMultas;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudDiasPSMultas;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkUtilizaSMultas;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox gbPComMultas;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudDiasPCMultas;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtpHoraPCMultas;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox gbMAxMComMulta;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox5;
        private QuabeLor.Forms.NewForms.CommonControls.CRadioButton crbMaxMMultaInativo;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkAtiva;
        private QuabeLor.Forms.NewForms.CommonControls.CRadioButton crbMaxMMultaPercent;
        private QuabeLor.Forms.NewForms.CommonControls.CRadioButton crbMaxMMultaValor;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown nudMaxMMultaValor;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown nudMaxMMultaPercent;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox gbUSCancelMarcacao;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudDiasCancelMarcacao;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dtpHorasCancelMarcacao;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel6;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel7;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkUSCMarcacao;
    }
}
