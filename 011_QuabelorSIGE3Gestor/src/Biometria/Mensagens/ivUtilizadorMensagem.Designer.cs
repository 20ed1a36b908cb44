namespace QuabeLor.SIGE3.Gestor.Biometria.Mensagens {
    partial class ivUtilizadorMensagem {
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt cRepeticoes;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbRepeticoes;
        private QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt cNumero;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbNumeroDias;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbMensagem;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel mioLabel1;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tbMensagem = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbNumeroDias = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cNumero = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.cRepeticoes = new QuabeLor.Forms.NewForms.CommonControls.CNumericUpAndDownInt(this.components);
            this.lbRepeticoes = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cNumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepeticoes)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cRepeticoes);
            this.panel1.Controls.Add(this.lbRepeticoes);
            this.panel1.Controls.Add(this.cNumero);
            this.panel1.Controls.Add(this.lbNumeroDias);
            this.panel1.Controls.Add(this.tbMensagem);
            this.panel1.Controls.Add(this.mioLabel1);
            this.panel1.Size = new System.Drawing.Size(254, 177);
            // 
            // tbMensagem
            // 
            this.tbMensagem.AcceptsReturn = true;
            this.tbMensagem.Location = new System.Drawing.Point(6, 98);
            this.tbMensagem.MaxLength = 1024;
            this.tbMensagem.Multiline = true;
            this.tbMensagem.Name = "tbMensagem";
            this.tbMensagem.OnlyNumbers = false;
            this.tbMensagem.Size = new System.Drawing.Size(240, 69);
            this.tbMensagem.TabIndex = 32;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.Location = new System.Drawing.Point(3, 81);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(62, 13);
            this.mioLabel1.TabIndex = 31;
            this.mioLabel1.Text = "Mensagem:";
            // 
            // lbNumeroDias
            // 
            this.lbNumeroDias.AutoEllipsis = true;
            this.lbNumeroDias.AutoSize = true;
            this.lbNumeroDias.Location = new System.Drawing.Point(3, 31);
            this.lbNumeroDias.Name = "lbNumeroDias";
            this.lbNumeroDias.Size = new System.Drawing.Size(59, 13);
            this.lbNumeroDias.TabIndex = 33;
            this.lbNumeroDias.Text = "Nº de dias:";
            // 
            // cNumero
            // 
            this.cNumero.Location = new System.Drawing.Point(89, 29);
            this.cNumero.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.cNumero.Name = "cNumero";
            this.cNumero.ShowMoney = false;
            this.cNumero.Size = new System.Drawing.Size(67, 20);
            this.cNumero.TabIndex = 34;
            // 
            // cRepeticoes
            // 
            this.cRepeticoes.Location = new System.Drawing.Point(89, 55);
            this.cRepeticoes.Maximum = new decimal(new int[] {
            -1,
            2147483647,
            0,
            0});
            this.cRepeticoes.Name = "cRepeticoes";
            this.cRepeticoes.ShowMoney = false;
            this.cRepeticoes.Size = new System.Drawing.Size(67, 20);
            this.cRepeticoes.TabIndex = 36;
            // 
            // lbRepeticoes
            // 
            this.lbRepeticoes.AutoEllipsis = true;
            this.lbRepeticoes.AutoSize = true;
            this.lbRepeticoes.Location = new System.Drawing.Point(3, 57);
            this.lbRepeticoes.Name = "lbRepeticoes";
            this.lbRepeticoes.Size = new System.Drawing.Size(64, 13);
            this.lbRepeticoes.TabIndex = 35;
            this.lbRepeticoes.Text = "Repeticoes:";
            // 
            // ivUtilizadorMensagem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivUtilizadorMensagem";
            this.Size = new System.Drawing.Size(264, 267);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cRepeticoes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
