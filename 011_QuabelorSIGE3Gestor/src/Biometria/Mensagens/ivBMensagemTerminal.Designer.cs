namespace QuabeLor.SIGE3.Gestor.Biometria.Mensagens
{
    partial class ivBMensagemTerminal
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
            this.cbTerminal = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.mioGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbTerminal);
            this.panel1.Controls.Add(this.mioGroupBox1);
            this.panel1.Controls.Add(this.mioLabel5);
            this.panel1.Size = new System.Drawing.Size(331, 111);
            // 
            // mioGroupBox1
            // 
            this.mioGroupBox1.Controls.Add(this.lbNome);
            this.mioGroupBox1.DoNotTranslate = false;
            this.mioGroupBox1.Location = new System.Drawing.Point(13, 16);
            this.mioGroupBox1.Name = "mioGroupBox1";
            this.mioGroupBox1.Size = new System.Drawing.Size(308, 40);
            this.mioGroupBox1.TabIndex = 34;
            this.mioGroupBox1.TabStop = false;
            this.mioGroupBox1.Text = "Mensagem";
            // 
            // lbNome
            // 
            this.lbNome.AutoEllipsis = true;
            this.lbNome.DoNotTranslate = false;
            this.lbNome.IsTranslated = false;
            this.lbNome.Location = new System.Drawing.Point(31, 16);
            this.lbNome.Name = "lbNome";
            this.lbNome.Size = new System.Drawing.Size(260, 13);
            this.lbNome.TabIndex = 0;
            // 
            // mioLabel5
            // 
            this.mioLabel5.AutoEllipsis = true;
            this.mioLabel5.AutoSize = true;
            this.mioLabel5.DoNotTranslate = false;
            this.mioLabel5.IsTranslated = false;
            this.mioLabel5.Location = new System.Drawing.Point(10, 76);
            this.mioLabel5.Name = "mioLabel5";
            this.mioLabel5.Size = new System.Drawing.Size(50, 13);
            this.mioLabel5.TabIndex = 32;
            this.mioLabel5.Text = "Terminal:";
            // 
            // cbTerminal
            // 
            this.cbTerminal.AutoSort = true;
            this.cbTerminal.CanHaveNull = false;
            this.cbTerminal.ConstrutorVazio = false;
            this.cbTerminal.DisableSearch = false;
            this.cbTerminal.FormattingEnabled = true;
            this.cbTerminal.InListRefresh = false;
            this.cbTerminal.Location = new System.Drawing.Point(83, 73);
            this.cbTerminal.Name = "cbTerminal";
            this.cbTerminal.NullName = null;
            this.cbTerminal.Size = new System.Drawing.Size(237, 21);
            this.cbTerminal.TabIndex = 35;
            // 
            // ivBMensagemTerminal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivBMensagemTerminal";
            this.Size = new System.Drawing.Size(341, 201);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.mioGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.Containers.MioGroupBox mioGroupBox1;
        private QuabeLor.Forms.Common.MioLabel lbNome;
        private QuabeLor.Forms.Common.MioLabel mioLabel5;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbTerminal;
    }
}
