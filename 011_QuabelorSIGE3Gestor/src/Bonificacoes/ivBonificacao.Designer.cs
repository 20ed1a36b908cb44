namespace QuabeLor.SIGE3.Gestor.Bonificacoes
{
    partial class ivBonificacao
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
            this.lbCodigo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbcodigo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lInicio = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbFim = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbDescricao = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbdescricao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.dInicio = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.dFim = new QuabeLor.Forms.NewForms.CommonControls.CDateTime(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dFim);
            this.panel1.Controls.Add(this.dInicio);
            this.panel1.Controls.Add(this.lbDescricao);
            this.panel1.Controls.Add(this.tbdescricao);
            this.panel1.Controls.Add(this.lbFim);
            this.panel1.Controls.Add(this.lInicio);
            this.panel1.Controls.Add(this.lbCodigo);
            this.panel1.Controls.Add(this.tbcodigo);
            this.panel1.Size = new System.Drawing.Size(325, 157);
            // 
            // lbCodigo
            // 
            this.lbCodigo.AutoSize = true;
            this.lbCodigo.Location = new System.Drawing.Point(20, 24);
            this.lbCodigo.Name = "lbCodigo";
            this.lbCodigo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbCodigo.Size = new System.Drawing.Size(38, 13);
            this.lbCodigo.TabIndex = 13;
            this.lbCodigo.Text = "Nome:";
            // 
            // tbcodigo
            // 
            this.tbcodigo.Location = new System.Drawing.Point(88, 21);
            this.tbcodigo.Name = "tbcodigo";
            this.tbcodigo.OnlyNumbers = false;
            this.tbcodigo.Size = new System.Drawing.Size(190, 20);
            this.tbcodigo.TabIndex = 12;
            // 
            // lInicio
            // 
            this.lInicio.AutoSize = true;
            this.lInicio.Location = new System.Drawing.Point(20, 91);
            this.lInicio.Name = "lInicio";
            this.lInicio.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lInicio.Size = new System.Drawing.Size(38, 13);
            this.lInicio.TabIndex = 14;
            this.lInicio.Text = "Nome:";
            // 
            // lbFim
            // 
            this.lbFim.AutoSize = true;
            this.lbFim.Location = new System.Drawing.Point(20, 125);
            this.lbFim.Name = "lbFim";
            this.lbFim.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbFim.Size = new System.Drawing.Size(38, 13);
            this.lbFim.TabIndex = 15;
            this.lbFim.Text = "Nome:";
            // 
            // lbDescricao
            // 
            this.lbDescricao.AutoSize = true;
            this.lbDescricao.Location = new System.Drawing.Point(20, 59);
            this.lbDescricao.Name = "lbDescricao";
            this.lbDescricao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lbDescricao.Size = new System.Drawing.Size(38, 13);
            this.lbDescricao.TabIndex = 17;
            this.lbDescricao.Text = "Nome:";
            // 
            // tbdescricao
            // 
            this.tbdescricao.Location = new System.Drawing.Point(88, 56);
            this.tbdescricao.Name = "tbdescricao";
            this.tbdescricao.OnlyNumbers = false;
            this.tbdescricao.Size = new System.Drawing.Size(190, 20);
            this.tbdescricao.TabIndex = 16;
            // 
            // dInicio
            // 
            this.dInicio.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dInicio.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dInicio.Location = new System.Drawing.Point(88, 85);
            this.dInicio.Name = "dInicio";
            this.dInicio.NullToToday = true;
            this.dInicio.Size = new System.Drawing.Size(79, 20);
            this.dInicio.TabIndex = 18;
            // 
            // dFim
            // 
            this.dFim.CustomFormat = "dd-MM-yyyy HH:mm:ss";
            this.dFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dFim.Location = new System.Drawing.Point(88, 119);
            this.dFim.Name = "dFim";
            this.dFim.NullToToday = true;
            this.dFim.Size = new System.Drawing.Size(79, 20);
            this.dFim.TabIndex = 19;
            // 
            // ivBonificacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivBonificacao";
            this.Size = new System.Drawing.Size(335, 247);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbCodigo;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbcodigo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbFim;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lInicio;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbDescricao;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbdescricao;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dFim;
        private QuabeLor.Forms.NewForms.CommonControls.CDateTime dInicio;
    }
}
