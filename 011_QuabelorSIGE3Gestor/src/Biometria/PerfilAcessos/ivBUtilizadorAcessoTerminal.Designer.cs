namespace QuabeLor.SIGE3.Gestor.Biometria.PerfilAcessos
{
    partial class ivBUtilizadorAcessoTerminal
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
            this.mioGroupBox1 = new QuabeLor.Forms.Containers.MioGroupBox();
            this.lbNome = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel5 = new QuabeLor.Forms.Common.MioLabel();
            this.mioLabel4 = new QuabeLor.Forms.Common.MioLabel();
            this.cbTerminal = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cbPerfilAcesso = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cbNivel = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.panel1.SuspendLayout();
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbNivel);
            this.panel1.Controls.Add(this.mioLabel1);
            this.panel1.Controls.Add(this.cbPerfilAcesso);
            this.panel1.Controls.Add(this.cbTerminal);
            this.panel1.Controls.Add(this.mioGroupBox1);
            this.panel1.Controls.Add(this.mioLabel5);
            this.panel1.Controls.Add(this.mioLabel4);
            this.panel1.Size = new System.Drawing.Size(340, 179);
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.lbNome);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(13, 20);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(312, 40);
            this.mioGroupBox1.TabIndex = 19;
            this.mioGroupBox1.TabStop = false;
            this.mioGroupBox1.Text = "Utilizador";
            // 
            // lbNome
            // 
            this.lbNome.AutoEllipsis = true;
            this.lbNome.DoNotTranslate = false;
            this.lbNome.IsTranslated = false;
            this.lbNome.Location = new System.Drawing.Point(34, 16);
            this.lbNome.Name = "lbNome";
            this.lbNome.Size = new System.Drawing.Size(272, 13);
            this.lbNome.TabIndex = 0;
            // 
            // mioLabel5
            // 
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.AutoSize = true;
            this.mioLabel5.DoNotTranslate = false;
            this.mioLabel5.IsTranslated = false;
            this.mioLabel5.Location = new System.Drawing.Point(14, 116);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(68, 13);
            this.mioLabel5.TabIndex = 17;
            this.mioLabel5.Text = "PerfilAcesso:";
            // 
            // mioLabel4
            // 
            this.mioLabel4.AutoEllipsis = true;
            this.mioLabel4.AutoSize = true;
            this.mioLabel4.DoNotTranslate = false;
            this.mioLabel4.IsTranslated = false;
            this.mioLabel4.Location = new System.Drawing.Point(14, 84);
            this.mioLabel4.Name = "mioLabel4";
            this.mioLabel4.Size = new System.Drawing.Size(50, 13);
            this.mioLabel4.TabIndex = 15;
            this.mioLabel4.Text = "Terminal:";
            // 
            // cbTerminal
            // 
            this.cbTerminal.CanHaveNull = false;
            this.cbTerminal.FormattingEnabled = true;
            this.cbTerminal.Location = new System.Drawing.Point(94, 81);
            this.cbTerminal.Name = "cbTerminal";
            this.cbTerminal.NullName = null;
            this.cbTerminal.Size = new System.Drawing.Size(231, 21);
            this.cbTerminal.TabIndex = 20;
            this.cbTerminal.SelectedIndexChanged += new System.EventHandler(this.cbTerminal_SelectedIndexChanged);
            // 
            // cbPerfilAcesso
            // 
            this.cbPerfilAcesso.CanHaveNull = false;
            this.cbPerfilAcesso.FormattingEnabled = true;
            this.cbPerfilAcesso.Location = new System.Drawing.Point(94, 113);
            this.cbPerfilAcesso.Name = "cbPerfilAcesso";
            this.cbPerfilAcesso.NullName = null;
            this.cbPerfilAcesso.Size = new System.Drawing.Size(231, 21);
            this.cbPerfilAcesso.TabIndex = 21;
            // 
            // cbNivel
            // 
            this.cbNivel.CanHaveNull = false;
            this.cbNivel.FormattingEnabled = true;
            this.cbNivel.Location = new System.Drawing.Point(94, 145);
            this.cbNivel.Name = "cbNivel";
            this.cbNivel.NullName = null;
            this.cbNivel.Size = new System.Drawing.Size(231, 21);
            this.cbNivel.TabIndex = 23;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(14, 148);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(34, 13);
            this.mioLabel1.TabIndex = 22;
            this.mioLabel1.Text = "Nível:";
            // 
            // ivBUtilizadorAcessoTerminal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivBUtilizadorAcessoTerminal";
            this.Size = new System.Drawing.Size(350, 269);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.mioGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Common.MioLabel lbNome;
        private QuabeLor.Forms.Common.MioLabel mioLabel5;
        private QuabeLor.Forms.Common.MioLabel mioLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbPerfilAcesso;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbTerminal;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbNivel;
        private QuabeLor.Forms.Common.MioLabel mioLabel1;
    }
}
