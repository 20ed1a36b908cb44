namespace QuabeLor.SIGE3.Gestor.Biometria.Terminais
{
    partial class ivBCodigoTna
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
            this.lbNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbCodigo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbTipo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.tbCodigo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbTipo);
            this.panel1.Controls.Add(this.tbCodigo);
            this.panel1.Controls.Add(this.tbNome);
            this.panel1.Controls.Add(this.lbTipo);
            this.panel1.Controls.Add(this.lbCodigo);
            this.panel1.Controls.Add(this.lbNome);
            this.panel1.Size = new System.Drawing.Size(338, 154);
            // 
            // lbNome
            // 
            this.lbNome.AutoSize = true;
            this.lbNome.Location = new System.Drawing.Point(24, 33);
            this.lbNome.Name = "lbNome";
            this.lbNome.Size = new System.Drawing.Size(45, 13);
            this.lbNome.TabIndex = 0;
            this.lbNome.Text = "cLabel1";
            // 
            // lbCodigo
            // 
            this.lbCodigo.AutoSize = true;
            this.lbCodigo.Location = new System.Drawing.Point(24, 73);
            this.lbCodigo.Name = "lbCodigo";
            this.lbCodigo.Size = new System.Drawing.Size(45, 13);
            this.lbCodigo.TabIndex = 1;
            this.lbCodigo.Text = "cLabel2";
            // 
            // lbTipo
            // 
            this.lbTipo.AutoSize = true;
            this.lbTipo.Location = new System.Drawing.Point(24, 112);
            this.lbTipo.Name = "lbTipo";
            this.lbTipo.Size = new System.Drawing.Size(45, 13);
            this.lbTipo.TabIndex = 2;
            this.lbTipo.Text = "cLabel3";
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(94, 30);
            this.tbNome.Name = "tbNome";
            this.tbNome.OnlyNumbers = false;
            this.tbNome.Size = new System.Drawing.Size(220, 20);
            this.tbNome.TabIndex = 3;
            // 
            // tbCodigo
            // 
            this.tbCodigo.Location = new System.Drawing.Point(94, 70);
            this.tbCodigo.Name = "tbCodigo";
            this.tbCodigo.OnlyNumbers = false;
            this.tbCodigo.Size = new System.Drawing.Size(220, 20);
            this.tbCodigo.TabIndex = 4;
            // 
            // cbTipo
            // 
            this.cbTipo.AutoSort = true;
            this.cbTipo.CanHaveNull = false;
            this.cbTipo.ConstrutorVazio = false;
            this.cbTipo.DisableSearch = false;
            this.cbTipo.FormattingEnabled = true;
            this.cbTipo.InListRefresh = false;
            this.cbTipo.Location = new System.Drawing.Point(94, 109);
            this.cbTipo.Name = "cbTipo";
            this.cbTipo.NullName = "Nenhum";
            this.cbTipo.Size = new System.Drawing.Size(220, 21);
            this.cbTipo.TabIndex = 5;
            // 
            // ivBCodigoTna
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivBCodigoTna";
            this.Size = new System.Drawing.Size(348, 244);
            this.Load += new System.EventHandler(this.ivBCodigoTna_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbCodigo;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbCodigo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbNome;
    }
}
