namespace QuabeLor.SIGE3.Gestor.Chuveiros
{
    partial class ivChuveiroGateWay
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
            this.lbIP = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbPorto = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbTimeout = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lbDescricao = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbIP = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.tbPorto = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.tbTimeout = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.tbDescricao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbDescricao);
            this.panel1.Controls.Add(this.tbTimeout);
            this.panel1.Controls.Add(this.tbPorto);
            this.panel1.Controls.Add(this.tbIP);
            this.panel1.Controls.Add(this.lbDescricao);
            this.panel1.Controls.Add(this.lbTimeout);
            this.panel1.Controls.Add(this.lbPorto);
            this.panel1.Controls.Add(this.lbIP);
            this.panel1.Size = new System.Drawing.Size(407, 133);
            // 
            // lbIP
            // 
            this.lbIP.AutoSize = true;
            this.lbIP.Location = new System.Drawing.Point(24, 23);
            this.lbIP.Name = "lbIP";
            this.lbIP.Size = new System.Drawing.Size(17, 13);
            this.lbIP.TabIndex = 2;
            this.lbIP.Text = "IP";
            // 
            // lbPorto
            // 
            this.lbPorto.AutoSize = true;
            this.lbPorto.Location = new System.Drawing.Point(24, 49);
            this.lbPorto.Name = "lbPorto";
            this.lbPorto.Size = new System.Drawing.Size(32, 13);
            this.lbPorto.TabIndex = 3;
            this.lbPorto.Text = "Porto";
            // 
            // lbTimeout
            // 
            this.lbTimeout.AutoSize = true;
            this.lbTimeout.Location = new System.Drawing.Point(24, 76);
            this.lbTimeout.Name = "lbTimeout";
            this.lbTimeout.Size = new System.Drawing.Size(45, 13);
            this.lbTimeout.TabIndex = 4;
            this.lbTimeout.Text = "Timeout";
            // 
            // lbDescricao
            // 
            this.lbDescricao.AutoSize = true;
            this.lbDescricao.Location = new System.Drawing.Point(24, 102);
            this.lbDescricao.Name = "lbDescricao";
            this.lbDescricao.Size = new System.Drawing.Size(55, 13);
            this.lbDescricao.TabIndex = 5;
            this.lbDescricao.Text = "Descrição";
            // 
            // tbIP
            // 
            this.tbIP.Location = new System.Drawing.Point(112, 20);
            this.tbIP.Name = "tbIP";
            this.tbIP.OnlyNumbers = false;
            this.tbIP.Size = new System.Drawing.Size(285, 20);
            this.tbIP.TabIndex = 6;
            // 
            // tbPorto
            // 
            this.tbPorto.Location = new System.Drawing.Point(112, 46);
            this.tbPorto.Name = "tbPorto";
            this.tbPorto.OnlyNumbers = false;
            this.tbPorto.Size = new System.Drawing.Size(285, 20);
            this.tbPorto.TabIndex = 7;
            // 
            // tbTimeout
            // 
            this.tbTimeout.Location = new System.Drawing.Point(112, 73);
            this.tbTimeout.Name = "tbTimeout";
            this.tbTimeout.OnlyNumbers = false;
            this.tbTimeout.Size = new System.Drawing.Size(285, 20);
            this.tbTimeout.TabIndex = 8;
            // 
            // tbDescricao
            // 
            this.tbDescricao.Location = new System.Drawing.Point(112, 99);
            this.tbDescricao.Name = "tbDescricao";
            this.tbDescricao.OnlyNumbers = false;
            this.tbDescricao.Size = new System.Drawing.Size(285, 20);
            this.tbDescricao.TabIndex = 9;
            // 
            // ivChuveiroGateWay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivChuveiroGateWay";
            this.Size = new System.Drawing.Size(417, 223);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbDescricao;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbTimeout;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbPorto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lbIP;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbDescricao;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbTimeout;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbPorto;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox tbIP;
    }
}
