namespace QuabeLor.SIGE3.Gestor.Chuveiros
{
    partial class ivChuveiroZona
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
            this.lbDescricao = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbDescricao);
            this.panel1.Controls.Add(this.tbDescricao);
            this.panel1.Size = new System.Drawing.Size(392, 61);
            // 
            // tbDescricao
            // 
            this.tbDescricao.Location = new System.Drawing.Point(92, 19);
            this.tbDescricao.Name = "tbDescricao";
            this.tbDescricao.OnlyNumbers = false;
            this.tbDescricao.Size = new System.Drawing.Size(285, 20);
            this.tbDescricao.TabIndex = 0;
            // 
            // lbDescricao
            // 
            this.lbDescricao.AutoSize = true;
            this.lbDescricao.Location = new System.Drawing.Point(17, 22);
            this.lbDescricao.Name = "lbDescricao";
            this.lbDescricao.Size = new System.Drawing.Size(55, 13);
            this.lbDescricao.TabIndex = 1;
            this.lbDescricao.Text = "Descrição";
            // 
            // ivChuveiroZona
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivChuveiroZona";
            this.Size = new System.Drawing.Size(402, 151);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbDescricao;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbDescricao;
    }
}
