namespace QuabeLor.SIGE3.Gestor.Utilizadores.Tools
{
    partial class ivCarregamentoCSubsidiada
    {
        // Métodos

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbCiclo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.lblCiclo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblValor = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lblEscalao = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbEscalao = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.nudValor = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudValor)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.nudValor);
            this.panel1.Controls.Add(this.cmbEscalao);
            this.panel1.Controls.Add(this.lblEscalao);
            this.panel1.Controls.Add(this.lblValor);
            this.panel1.Controls.Add(this.cmbCiclo);
            this.panel1.Controls.Add(this.lblCiclo);
            this.panel1.Size = new System.Drawing.Size(330, 154);
            // 
            // cmbCiclo
            // 
            this.cmbCiclo.AutoSort = true;
            this.cmbCiclo.CanHaveNull = false;
            this.cmbCiclo.ConstrutorVazio = false;
            this.cmbCiclo.DisableSearch = false;
            this.cmbCiclo.FormattingEnabled = true;
            this.cmbCiclo.InListRefresh = false;
            this.cmbCiclo.Location = new System.Drawing.Point(147, 27);
            this.cmbCiclo.Name = "cmbCiclo";
            this.cmbCiclo.NullName = "Nenhum";
            this.cmbCiclo.Size = new System.Drawing.Size(147, 21);
            this.cmbCiclo.TabIndex = 10;
            // 
            // lblCiclo
            // 
            this.lblCiclo.AutoSize = true;
            this.lblCiclo.Location = new System.Drawing.Point(22, 30);
            this.lblCiclo.Name = "lblCiclo";
            this.lblCiclo.Size = new System.Drawing.Size(30, 13);
            this.lblCiclo.TabIndex = 9;
            this.lblCiclo.Text = "Ciclo";
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Location = new System.Drawing.Point(23, 89);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(31, 13);
            this.lblValor.TabIndex = 12;
            this.lblValor.Text = "Valor";
            // 
            // lblEscalao
            // 
            this.lblEscalao.AutoSize = true;
            this.lblEscalao.Location = new System.Drawing.Point(23, 61);
            this.lblEscalao.Name = "lblEscalao";
            this.lblEscalao.Size = new System.Drawing.Size(45, 13);
            this.lblEscalao.TabIndex = 13;
            this.lblEscalao.Text = "Escalão";
            // 
            // cmbEscalao
            // 
            this.cmbEscalao.AutoSort = true;
            this.cmbEscalao.CanHaveNull = false;
            this.cmbEscalao.ConstrutorVazio = false;
            this.cmbEscalao.DisableSearch = false;
            this.cmbEscalao.FormattingEnabled = true;
            this.cmbEscalao.InListRefresh = false;
            this.cmbEscalao.Location = new System.Drawing.Point(147, 58);
            this.cmbEscalao.Name = "cmbEscalao";
            this.cmbEscalao.NullName = "Nenhum";
            this.cmbEscalao.Size = new System.Drawing.Size(147, 21);
            this.cmbEscalao.TabIndex = 14;
            // 
            // nudValor
            // 
            this.nudValor.Location = new System.Drawing.Point(233, 89);
            this.nudValor.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.nudValor.Name = "nudValor";
            this.nudValor.ShowMoney = false;
            this.nudValor.Size = new System.Drawing.Size(60, 20);
            this.nudValor.TabIndex = 15;
            this.nudValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ivCarregamentoCSubsidiada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivCarregamentoCSubsidiada";
            this.Size = new System.Drawing.Size(340, 244);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudValor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        // Campos
        private System.ComponentModel.IContainer components = null;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbCiclo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblCiclo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblValor;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbEscalao;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lblEscalao;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDown nudValor;
    }
}
