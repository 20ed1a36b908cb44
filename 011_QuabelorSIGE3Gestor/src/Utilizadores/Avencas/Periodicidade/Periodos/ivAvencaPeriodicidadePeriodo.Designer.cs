namespace QuabeLor.SIGE3.Gestor.Utilizadores.Avencas.Periodicidade.Periodos
{
    partial class ivAvencaPeriodicidadePeriodo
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
            this.cGroupBox1 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.nudPFacFimMes = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.nudPFacFimDia = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.nudPFacInicioMes = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.nudPFacInicioDia = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cLabel5 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cGroupBox2 = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.cLabel8 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nudProcessFimMes = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cLabel9 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nudProcessInicioMes = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.nudProcessFimDia = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cLabel7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel6 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.nudProcessInicioDia = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.panel1.SuspendLayout();
            this.cGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPFacFimMes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPFacFimDia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPFacInicioMes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPFacInicioDia)).BeginInit();
            this.cGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudProcessFimMes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProcessInicioMes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProcessFimDia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProcessInicioDia)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cGroupBox2);
            this.panel1.Controls.Add(this.cGroupBox1);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Size = new System.Drawing.Size(552, 149);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(12, 13);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(35, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(63, 10);
            this.txtNome.Name = "txtNome";
            this.txtNome.OnlyNumbers = false;
            this.txtNome.Size = new System.Drawing.Size(468, 20);
            this.txtNome.TabIndex = 1;
            // 
            // cGroupBox1
            // 
            this.cGroupBox1.Controls.Add(this.nudPFacFimMes);
            this.cGroupBox1.Controls.Add(this.nudPFacFimDia);
            this.cGroupBox1.Controls.Add(this.nudPFacInicioMes);
            this.cGroupBox1.Controls.Add(this.nudPFacInicioDia);
            this.cGroupBox1.Controls.Add(this.cLabel5);
            this.cGroupBox1.Controls.Add(this.cLabel4);
            this.cGroupBox1.Controls.Add(this.cLabel3);
            this.cGroupBox1.Controls.Add(this.cLabel2);
            this.cGroupBox1.Location = new System.Drawing.Point(7, 42);
            this.cGroupBox1.Name = "cGroupBox1";
            this.cGroupBox1.Size = new System.Drawing.Size(257, 100);
            this.cGroupBox1.TabIndex = 2;
            this.cGroupBox1.TabStop = false;
            this.cGroupBox1.Text = "Período em que será efetuado o processamento";
            this.cGroupBox1.Enter += new System.EventHandler(this.cGroupBox1_Enter);
            // 
            // nudPFacFimMes
            // 
            this.nudPFacFimMes.Location = new System.Drawing.Point(123, 64);
            this.nudPFacFimMes.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.nudPFacFimMes.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPFacFimMes.Name = "nudPFacFimMes";
            this.nudPFacFimMes.ShowMoney = false;
            this.nudPFacFimMes.Size = new System.Drawing.Size(44, 20);
            this.nudPFacFimMes.TabIndex = 7;
            this.nudPFacFimMes.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudPFacFimDia
            // 
            this.nudPFacFimDia.Location = new System.Drawing.Point(73, 64);
            this.nudPFacFimDia.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.nudPFacFimDia.Name = "nudPFacFimDia";
            this.nudPFacFimDia.ShowMoney = false;
            this.nudPFacFimDia.Size = new System.Drawing.Size(44, 20);
            this.nudPFacFimDia.TabIndex = 6;
            this.nudPFacFimDia.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPFacFimDia.ValueChanged += new System.EventHandler(this.nudPFacFimDia_ValueChanged);
            // 
            // nudPFacInicioMes
            // 
            this.nudPFacInicioMes.Location = new System.Drawing.Point(123, 39);
            this.nudPFacInicioMes.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.nudPFacInicioMes.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPFacInicioMes.Name = "nudPFacInicioMes";
            this.nudPFacInicioMes.ShowMoney = false;
            this.nudPFacInicioMes.Size = new System.Drawing.Size(44, 20);
            this.nudPFacInicioMes.TabIndex = 5;
            this.nudPFacInicioMes.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudPFacInicioDia
            // 
            this.nudPFacInicioDia.Location = new System.Drawing.Point(73, 39);
            this.nudPFacInicioDia.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.nudPFacInicioDia.Name = "nudPFacInicioDia";
            this.nudPFacInicioDia.ShowMoney = false;
            this.nudPFacInicioDia.Size = new System.Drawing.Size(44, 20);
            this.nudPFacInicioDia.TabIndex = 4;
            this.nudPFacInicioDia.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPFacInicioDia.ValueChanged += new System.EventHandler(this.nudPFacInicioDia_ValueChanged);
            // 
            // cLabel5
            // 
            this.cLabel5.AutoSize = true;
            this.cLabel5.Location = new System.Drawing.Point(126, 20);
            this.cLabel5.Name = "cLabel5";
            this.cLabel5.Size = new System.Drawing.Size(27, 13);
            this.cLabel5.TabIndex = 3;
            this.cLabel5.Text = "Mês";
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(83, 20);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(23, 13);
            this.cLabel4.TabIndex = 2;
            this.cLabel4.Text = "Dia";
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(11, 71);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(23, 13);
            this.cLabel3.TabIndex = 1;
            this.cLabel3.Text = "Fim";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(11, 41);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(34, 13);
            this.cLabel2.TabIndex = 0;
            this.cLabel2.Text = "Início";
            // 
            // cGroupBox2
            // 
            this.cGroupBox2.Controls.Add(this.cLabel8);
            this.cGroupBox2.Controls.Add(this.nudProcessFimMes);
            this.cGroupBox2.Controls.Add(this.cLabel9);
            this.cGroupBox2.Controls.Add(this.nudProcessInicioMes);
            this.cGroupBox2.Controls.Add(this.nudProcessFimDia);
            this.cGroupBox2.Controls.Add(this.cLabel7);
            this.cGroupBox2.Controls.Add(this.cLabel6);
            this.cGroupBox2.Controls.Add(this.nudProcessInicioDia);
            this.cGroupBox2.Location = new System.Drawing.Point(284, 42);
            this.cGroupBox2.Name = "cGroupBox2";
            this.cGroupBox2.Size = new System.Drawing.Size(257, 100);
            this.cGroupBox2.TabIndex = 3;
            this.cGroupBox2.TabStop = false;
            this.cGroupBox2.Text = "Período a ser faturado";
            this.cGroupBox2.Enter += new System.EventHandler(this.cGroupBox2_Enter);
            // 
            // cLabel8
            // 
            this.cLabel8.AutoSize = true;
            this.cLabel8.Location = new System.Drawing.Point(11, 71);
            this.cLabel8.Name = "cLabel8";
            this.cLabel8.Size = new System.Drawing.Size(23, 13);
            this.cLabel8.TabIndex = 9;
            this.cLabel8.Text = "Fim";
            // 
            // nudProcessFimMes
            // 
            this.nudProcessFimMes.Location = new System.Drawing.Point(127, 66);
            this.nudProcessFimMes.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.nudProcessFimMes.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudProcessFimMes.Name = "nudProcessFimMes";
            this.nudProcessFimMes.ShowMoney = false;
            this.nudProcessFimMes.Size = new System.Drawing.Size(44, 20);
            this.nudProcessFimMes.TabIndex = 13;
            this.nudProcessFimMes.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // cLabel9
            // 
            this.cLabel9.AutoSize = true;
            this.cLabel9.Location = new System.Drawing.Point(11, 41);
            this.cLabel9.Name = "cLabel9";
            this.cLabel9.Size = new System.Drawing.Size(34, 13);
            this.cLabel9.TabIndex = 8;
            this.cLabel9.Text = "Início";
            // 
            // nudProcessInicioMes
            // 
            this.nudProcessInicioMes.Location = new System.Drawing.Point(127, 41);
            this.nudProcessInicioMes.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.nudProcessInicioMes.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudProcessInicioMes.Name = "nudProcessInicioMes";
            this.nudProcessInicioMes.ShowMoney = false;
            this.nudProcessInicioMes.Size = new System.Drawing.Size(44, 20);
            this.nudProcessInicioMes.TabIndex = 11;
            this.nudProcessInicioMes.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // nudProcessFimDia
            // 
            this.nudProcessFimDia.Location = new System.Drawing.Point(77, 66);
            this.nudProcessFimDia.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.nudProcessFimDia.Name = "nudProcessFimDia";
            this.nudProcessFimDia.ShowMoney = false;
            this.nudProcessFimDia.Size = new System.Drawing.Size(44, 20);
            this.nudProcessFimDia.TabIndex = 12;
            this.nudProcessFimDia.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudProcessFimDia.ValueChanged += new System.EventHandler(this.nudProcessFimDia_ValueChanged);
            // 
            // cLabel7
            // 
            this.cLabel7.AutoSize = true;
            this.cLabel7.Location = new System.Drawing.Point(87, 22);
            this.cLabel7.Name = "cLabel7";
            this.cLabel7.Size = new System.Drawing.Size(23, 13);
            this.cLabel7.TabIndex = 8;
            this.cLabel7.Text = "Dia";
            // 
            // cLabel6
            // 
            this.cLabel6.AutoSize = true;
            this.cLabel6.Location = new System.Drawing.Point(130, 22);
            this.cLabel6.Name = "cLabel6";
            this.cLabel6.Size = new System.Drawing.Size(27, 13);
            this.cLabel6.TabIndex = 9;
            this.cLabel6.Text = "Mês";
            // 
            // nudProcessInicioDia
            // 
            this.nudProcessInicioDia.Location = new System.Drawing.Point(77, 41);
            this.nudProcessInicioDia.Maximum = new decimal(new int[] { 31, 0, 0, 0 });
            this.nudProcessInicioDia.Name = "nudProcessInicioDia";
            this.nudProcessInicioDia.ShowMoney = false;
            this.nudProcessInicioDia.Size = new System.Drawing.Size(44, 20);
            this.nudProcessInicioDia.TabIndex = 10;
            this.nudProcessInicioDia.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudProcessInicioDia.ValueChanged += new System.EventHandler(this.nudProcessInicioDia_ValueChanged);
            // 
            // ivAvencaPeriodicidadePeriodo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivAvencaPeriodicidadePeriodo";
            this.Size = new System.Drawing.Size(562, 239);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.cGroupBox1.ResumeLayout(false);
            this.cGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPFacFimMes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPFacFimDia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPFacInicioMes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPFacInicioDia)).EndInit();
            this.cGroupBox2.ResumeLayout(false);
            this.cGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudProcessFimMes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProcessInicioMes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProcessFimDia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudProcessInicioDia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox2;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox cGroupBox1;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel8;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudProcessFimMes;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel9;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudProcessInicioMes;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudProcessFimDia;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel7;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel6;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudProcessInicioDia;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudPFacFimMes;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudPFacFimDia;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudPFacInicioMes;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt nudPFacInicioDia;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
    }
}
