namespace QuabeLor.SIGE3.Gestor.Biometria.Mensagens
{
    partial class ivBMensagem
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
            this.mioLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.dpFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.mioLabel7 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.dpInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.tbMensagem = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.mioLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.mioLabel3);
            this.panel1.Controls.Add(this.tbNome);
            this.panel1.Controls.Add(this.mioLabel2);
            this.panel1.Controls.Add(this.dpFim);
            this.panel1.Controls.Add(this.mioLabel7);
            this.panel1.Controls.Add(this.dpInicio);
            this.panel1.Controls.Add(this.tbMensagem);
            this.panel1.Controls.Add(this.mioLabel1);
            this.panel1.Size = new System.Drawing.Size(439, 296);
            // 
            // mioLabel3
            // 
            this.mioLabel3.AutoEllipsis = true;
            this.mioLabel3.AutoSize = true;
            this.mioLabel3.Location = new System.Drawing.Point(17, 13);
            this.mioLabel3.Name = "mioLabel3";
            this.mioLabel3.Size = new System.Drawing.Size(38, 13);
            this.mioLabel3.TabIndex = 36;
            this.mioLabel3.Text = "Nome:";
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(16, 30);
            this.tbNome.MaxLength = 1024;
            this.tbNome.Name = "tbNome";
            this.tbNome.OnlyNumbers = false;
            this.tbNome.Size = new System.Drawing.Size(411, 20);
            this.tbNome.TabIndex = 35;
            // 
            // mioLabel2
            // 
            this.mioLabel2.AutoEllipsis = true;
            this.mioLabel2.AutoSize = true;
            this.mioLabel2.Location = new System.Drawing.Point(266, 271);
            this.mioLabel2.Name = "mioLabel2";
            this.mioLabel2.Size = new System.Drawing.Size(26, 13);
            this.mioLabel2.TabIndex = 34;
            this.mioLabel2.Text = "Fim:";
            // 
            // dpFim
            // 
            this.dpFim.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dpFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpFim.Location = new System.Drawing.Point(298, 267);
            this.dpFim.Name = "dpFim";
            this.dpFim.NullToToday = true;
            this.dpFim.Size = new System.Drawing.Size(129, 20);
            this.dpFim.TabIndex = 33;
            // 
            // mioLabel7
            // 
            this.mioLabel7.AutoEllipsis = true;
            this.mioLabel7.AutoSize = true;
            this.mioLabel7.Location = new System.Drawing.Point(17, 271);
            this.mioLabel7.Name = "mioLabel7";
            this.mioLabel7.Size = new System.Drawing.Size(37, 13);
            this.mioLabel7.TabIndex = 32;
            this.mioLabel7.Text = "Início:";
            // 
            // dpInicio
            // 
            this.dpInicio.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dpInicio.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dpInicio.Location = new System.Drawing.Point(58, 267);
            this.dpInicio.Name = "dpInicio";
            this.dpInicio.NullToToday = true;
            this.dpInicio.Size = new System.Drawing.Size(132, 20);
            this.dpInicio.TabIndex = 31;
            // 
            // tbMensagem
            // 
            this.tbMensagem.AcceptsReturn = true;
            this.tbMensagem.Location = new System.Drawing.Point(16, 70);
            this.tbMensagem.MaxLength = 1024;
            this.tbMensagem.Multiline = true;
            this.tbMensagem.Name = "tbMensagem";
            this.tbMensagem.OnlyNumbers = false;
            this.tbMensagem.Size = new System.Drawing.Size(411, 182);
            this.tbMensagem.TabIndex = 30;
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.Location = new System.Drawing.Point(13, 53);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(62, 13);
            this.mioLabel1.TabIndex = 29;
            this.mioLabel1.Text = "Mensagem:";
            // 
            // ivBMensagem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivBMensagem";
            this.Size = new System.Drawing.Size(449, 386);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.NewForms.CommonControls.CLabel mioLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel mioLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dpFim;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel mioLabel7;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dpInicio;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbMensagem;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel mioLabel1;
    }
}
