namespace QuabeLor.SIGE3.Gestor.Chuveiros
{
    partial class ivChuveiroPrograma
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
            this.tbNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.tbTempo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lbTempo = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbProduto = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cbProduto = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbProduto);
            this.panel1.Controls.Add(this.lbProduto);
            this.panel1.Controls.Add(this.tbNome);
            this.panel1.Controls.Add(this.tbTempo);
            this.panel1.Controls.Add(this.lbTempo);
            this.panel1.Controls.Add(this.lbNome);
            this.panel1.Size = new System.Drawing.Size(434, 111);
            // 
            // tbNome
            // 
            this.tbNome.Location = new System.Drawing.Point(119, 17);
            this.tbNome.Name = "tbNome";
            this.tbNome.OnlyNumbers = false;
            this.tbNome.Size = new System.Drawing.Size(285, 20);
            this.tbNome.TabIndex = 17;
            // 
            // tbTempo
            // 
            this.tbTempo.Location = new System.Drawing.Point(119, 43);
            this.tbTempo.Name = "tbTempo";
            this.tbTempo.OnlyNumbers = false;
            this.tbTempo.Size = new System.Drawing.Size(285, 20);
            this.tbTempo.TabIndex = 16;
            // 
            // lbTempo
            // 
            this.lbTempo.AutoSize = true;
            this.lbTempo.Location = new System.Drawing.Point(25, 46);
            this.lbTempo.Name = "lbTempo";
            this.lbTempo.Size = new System.Drawing.Size(57, 13);
            this.lbTempo.TabIndex = 15;
            this.lbTempo.Text = "Tempo (m)";
            // 
            // lbNome
            // 
            this.lbNome.AutoSize = true;
            this.lbNome.Location = new System.Drawing.Point(25, 20);
            this.lbNome.Name = "lbNome";
            this.lbNome.Size = new System.Drawing.Size(35, 13);
            this.lbNome.TabIndex = 14;
            this.lbNome.Text = "Nome";
            // 
            // lbProduto
            // 
            this.lbProduto.AutoSize = true;
            this.lbProduto.Location = new System.Drawing.Point(25, 73);
            this.lbProduto.Name = "lbProduto";
            this.lbProduto.Size = new System.Drawing.Size(44, 13);
            this.lbProduto.TabIndex = 18;
            this.lbProduto.Text = "Produto";
            // 
            // cbProduto
            // 
            this.cbProduto.CanHaveNull = false;
            this.cbProduto.ConstrutorVazio = false;
            this.cbProduto.DisableSearch = false;
            this.cbProduto.FormattingEnabled = true;
            this.cbProduto.InListRefresh = false;
            this.cbProduto.Location = new System.Drawing.Point(119, 70);
            this.cbProduto.Name = "cbProduto";
            this.cbProduto.NullName = "Nenhum";
            this.cbProduto.Size = new System.Drawing.Size(285, 21);
            this.cbProduto.TabIndex = 19;
            // 
            // ivChuveiroPrograma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivChuveiroPrograma";
            this.Size = new System.Drawing.Size(444, 201);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cbProduto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbProduto;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbNome;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbTempo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbTempo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbNome;
    }
}
