namespace QuabeLor.SIGE3.Gestor.Produtos
{
    partial class ivBusPeriodoPasse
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
            this.cmbPeriodo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.chkUsaPrecoPeriodo = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.nudCompartecipado = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.nudAbsoluto = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCompartecipado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAbsoluto)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.chkUsaPrecoPeriodo);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cmbPeriodo);
            this.panel1.Size = new System.Drawing.Size(323, 188);
            // 
            // cmbPeriodo
            // 
            this.cmbPeriodo.AutoSort = true;
            this.cmbPeriodo.CanHaveNull = false;
            this.cmbPeriodo.ConstrutorVazio = false;
            this.cmbPeriodo.DisableSearch = false;
            this.cmbPeriodo.FormattingEnabled = true;
            this.cmbPeriodo.InListRefresh = false;
            this.cmbPeriodo.Location = new System.Drawing.Point(95, 25);
            this.cmbPeriodo.Name = "cmbPeriodo";
            this.cmbPeriodo.NullName = "Nenhum";
            this.cmbPeriodo.Size = new System.Drawing.Size(207, 21);
            this.cmbPeriodo.TabIndex = 0;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(18, 28);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(43, 13);
            this.cLabel1.TabIndex = 2;
            this.cLabel1.Text = "Periodo";
            // 
            // chkUsaPrecoPeriodo
            // 
            this.chkUsaPrecoPeriodo.AutoSize = true;
            this.chkUsaPrecoPeriodo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkUsaPrecoPeriodo.Location = new System.Drawing.Point(98, 57);
            this.chkUsaPrecoPeriodo.Name = "chkUsaPrecoPeriodo";
            this.chkUsaPrecoPeriodo.Size = new System.Drawing.Size(120, 17);
            this.chkUsaPrecoPeriodo.TabIndex = 3;
            this.chkUsaPrecoPeriodo.Text = "Usa Preços Periodo";
            this.chkUsaPrecoPeriodo.UseVisualStyleBackColor = true;
            this.chkUsaPrecoPeriodo.CheckedChanged += new System.EventHandler(this.chkUsaPrecoPeriodo_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.nudCompartecipado);
            this.groupBox2.Controls.Add(this.nudAbsoluto);
            this.groupBox2.Controls.Add(this.cLabel3);
            this.groupBox2.Controls.Add(this.cLabel2);
            this.groupBox2.Location = new System.Drawing.Point(16, 84);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(295, 92);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Preços periodo";
            // 
            // nudCompartecipado
            // 
            this.nudCompartecipado.DecimalPlaces = 2;
            this.nudCompartecipado.Location = new System.Drawing.Point(133, 56);
            this.nudCompartecipado.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.nudCompartecipado.Name = "nudCompartecipado";
            this.nudCompartecipado.ShowMoney = false;
            this.nudCompartecipado.Size = new System.Drawing.Size(133, 20);
            this.nudCompartecipado.TabIndex = 3;
            // 
            // nudAbsoluto
            // 
            this.nudAbsoluto.DecimalPlaces = 2;
            this.nudAbsoluto.Location = new System.Drawing.Point(133, 23);
            this.nudAbsoluto.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.nudAbsoluto.Name = "nudAbsoluto";
            this.nudAbsoluto.ShowMoney = false;
            this.nudAbsoluto.Size = new System.Drawing.Size(133, 20);
            this.nudAbsoluto.TabIndex = 2;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(17, 63);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(84, 13);
            this.cLabel3.TabIndex = 1;
            this.cLabel3.Text = "Compartecipado";
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(17, 30);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(48, 13);
            this.cLabel2.TabIndex = 0;
            this.cLabel2.Text = "Absoluto";
            // 
            // ivBusPeriodoPasse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivBusPeriodoPasse";
            this.Size = new System.Drawing.Size(333, 278);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCompartecipado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAbsoluto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbPeriodo;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkUsaPrecoPeriodo;
        private System.Windows.Forms.GroupBox groupBox2;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown nudCompartecipado;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown nudAbsoluto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
    }
}
