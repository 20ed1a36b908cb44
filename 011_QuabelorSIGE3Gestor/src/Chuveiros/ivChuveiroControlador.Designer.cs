namespace QuabeLor.SIGE3.Gestor.Chuveiros
{
    partial class ivChuveiroControlador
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
            this.tbDescricao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.tbNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.tbEndereco = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lbDescricao = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbEndereco = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbDescricao);
            this.panel1.Controls.Add(this.tbNome);
            this.panel1.Controls.Add(this.tbEndereco);
            this.panel1.Controls.Add(this.lbDescricao);
            this.panel1.Controls.Add(this.lbNome);
            this.panel1.Controls.Add(this.lbEndereco);
            this.panel1.Size = new System.Drawing.Size(407, 109);
            // 
            // tbDescricao
            // 
            this.tbDescricao.Location = new System.Drawing.Point(104, 70);
            this.tbDescricao.Name = "tbDescricao";
            this.tbDescricao.OnlyNumbers = false;
            this.tbDescricao.Size = new System.Drawing.Size(285, 20);
            this.tbDescricao.TabIndex = 14;
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(104, 43);
            this.tbNome.Name = "tbNome";
            this.tbNome.OnlyNumbers = false;
            this.tbNome.Size = new System.Drawing.Size(285, 20);
            this.tbNome.TabIndex = 13;
            // 
            // tbEndereco
            // 
            this.tbEndereco.Location = new System.Drawing.Point(104, 17);
            this.tbEndereco.Name = "tbEndereco";
            this.tbEndereco.OnlyNumbers = false;
            this.tbEndereco.Size = new System.Drawing.Size(285, 20);
            this.tbEndereco.TabIndex = 12;
            // 
            // lbDescricao
            // 
            this.lbDescricao.AutoSize = true;
            this.lbDescricao.Location = new System.Drawing.Point(16, 73);
            this.lbDescricao.Name = "lbDescricao";
            this.lbDescricao.Size = new System.Drawing.Size(55, 13);
            this.lbDescricao.TabIndex = 11;
            this.lbDescricao.Text = "Descrição";
            // 
            // lbNome
            // 
            this.lbNome.AutoSize = true;
            this.lbNome.Location = new System.Drawing.Point(16, 46);
            this.lbNome.Name = "lbNome";
            this.lbNome.Size = new System.Drawing.Size(35, 13);
            this.lbNome.TabIndex = 10;
            this.lbNome.Text = "Nome";
            // 
            // lbEndereco
            // 
            this.lbEndereco.AutoSize = true;
            this.lbEndereco.Location = new System.Drawing.Point(16, 20);
            this.lbEndereco.Name = "lbEndereco";
            this.lbEndereco.Size = new System.Drawing.Size(53, 13);
            this.lbEndereco.TabIndex = 9;
            this.lbEndereco.Text = "Endereço";
            // 
            // ivChuveiroControlador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivChuveiroControlador";
            this.Size = new System.Drawing.Size(417, 199);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbDescricao;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbNome;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbEndereco;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbDescricao;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbEndereco;
    }
}
