namespace QuabeLor.SIGE3.Gestor.Utilizadores.Acessos
{
    partial class ivAcessoHoraAlmoco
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
            this.chkALL = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSeg = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkTer = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkQua = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkQui = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSex = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkSab = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.chkDom = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkALL);
            this.panel1.Controls.Add(this.chkDom);
            this.panel1.Controls.Add(this.chkSab);
            this.panel1.Controls.Add(this.chkSex);
            this.panel1.Controls.Add(this.chkQui);
            this.panel1.Controls.Add(this.chkQua);
            this.panel1.Controls.Add(this.chkTer);
            this.panel1.Controls.Add(this.chkSeg);
            this.panel1.Size = new System.Drawing.Size(380, 64);
            // 
            // chkALL
            // 
            this.chkALL.AutoSize = true;
            this.chkALL.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkALL.Location = new System.Drawing.Point(21, 10);
            this.chkALL.Name = "chkALL";
            this.chkALL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkALL.Size = new System.Drawing.Size(56, 17);
            this.chkALL.TabIndex = 0;
            this.chkALL.Text = "Todos";
            this.chkALL.UseVisualStyleBackColor = true;
            this.chkALL.CheckedChanged += new System.EventHandler(this.chkALL_CheckedChanged);
            // 
            // chkSeg
            // 
            this.chkSeg.AutoSize = true;
            this.chkSeg.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSeg.Location = new System.Drawing.Point(20, 33);
            this.chkSeg.Name = "chkSeg";
            this.chkSeg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSeg.Size = new System.Drawing.Size(45, 17);
            this.chkSeg.TabIndex = 0;
            this.chkSeg.Text = "Seg";
            this.chkSeg.UseVisualStyleBackColor = true;
            this.chkSeg.CheckedChanged += new System.EventHandler(this.chkSeg_CheckedChanged);
            // 
            // chkTer
            // 
            this.chkTer.AutoSize = true;
            this.chkTer.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkTer.Location = new System.Drawing.Point(71, 33);
            this.chkTer.Name = "chkTer";
            this.chkTer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkTer.Size = new System.Drawing.Size(42, 17);
            this.chkTer.TabIndex = 1;
            this.chkTer.Text = "Ter";
            this.chkTer.UseVisualStyleBackColor = true;
            this.chkTer.CheckedChanged += new System.EventHandler(this.chkTer_CheckedChanged);
            // 
            // chkQua
            // 
            this.chkQua.AutoSize = true;
            this.chkQua.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkQua.Location = new System.Drawing.Point(122, 33);
            this.chkQua.Name = "chkQua";
            this.chkQua.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkQua.Size = new System.Drawing.Size(46, 17);
            this.chkQua.TabIndex = 2;
            this.chkQua.Text = "Qua";
            this.chkQua.UseVisualStyleBackColor = true;
            this.chkQua.CheckedChanged += new System.EventHandler(this.chkQua_CheckedChanged);
            // 
            // chkQui
            // 
            this.chkQui.AutoSize = true;
            this.chkQui.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkQui.Location = new System.Drawing.Point(173, 33);
            this.chkQui.Name = "chkQui";
            this.chkQui.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkQui.Size = new System.Drawing.Size(42, 17);
            this.chkQui.TabIndex = 3;
            this.chkQui.Text = "Qui";
            this.chkQui.UseVisualStyleBackColor = true;
            this.chkQui.CheckedChanged += new System.EventHandler(this.chkQui_CheckedChanged);
            // 
            // chkSex
            // 
            this.chkSex.AutoSize = true;
            this.chkSex.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSex.Location = new System.Drawing.Point(224, 33);
            this.chkSex.Name = "chkSex";
            this.chkSex.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSex.Size = new System.Drawing.Size(44, 17);
            this.chkSex.TabIndex = 4;
            this.chkSex.Text = "Sex";
            this.chkSex.UseVisualStyleBackColor = true;
            this.chkSex.CheckedChanged += new System.EventHandler(this.chkSex_CheckedChanged);
            // 
            // chkSab
            // 
            this.chkSab.AutoSize = true;
            this.chkSab.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSab.Location = new System.Drawing.Point(275, 33);
            this.chkSab.Name = "chkSab";
            this.chkSab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkSab.Size = new System.Drawing.Size(45, 17);
            this.chkSab.TabIndex = 5;
            this.chkSab.Text = "Sab";
            this.chkSab.UseVisualStyleBackColor = true;
            this.chkSab.CheckedChanged += new System.EventHandler(this.chkSab_CheckedChanged);
            // 
            // chkDom
            // 
            this.chkDom.AutoSize = true;
            this.chkDom.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDom.Location = new System.Drawing.Point(326, 33);
            this.chkDom.Name = "chkDom";
            this.chkDom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDom.Size = new System.Drawing.Size(48, 17);
            this.chkDom.TabIndex = 6;
            this.chkDom.Text = "Dom";
            this.chkDom.UseVisualStyleBackColor = true;
            // 
            // ivAcessoHoraAlmoco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivAcessoHoraAlmoco";
            this.Size = new System.Drawing.Size(390, 154);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkALL;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSeg;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkDom;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSab;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkSex;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkQui;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkQua;
        private QuabeLor.Forms.NewForms.CommonControls.CCheckBox chkTer;
    }
}
