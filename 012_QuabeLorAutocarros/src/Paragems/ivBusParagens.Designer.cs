namespace QuabeLor.Autocarros.Paragems
{
    partial class ivBusParagens
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtDesignacao = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lb = new QuabeLor.Forms.Common.MioListBoxChoose();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.grbxZonas = new QuabeLor.Forms.NewForms.CommonControls.CGroupBox(this.components);
            this.panel1.SuspendLayout();
            this.grbxZonas.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.grbxZonas);
            this.panel1.Controls.Add(this.txtDesignacao);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.menuStrip1);
            this.panel1.Size = new System.Drawing.Size(602, 347);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(12, 12);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(64, 13);
            this.cLabel1.TabIndex = 0;
            this.cLabel1.Text = "Designação";
            // 
            // txtDesignacao
            // 
            this.txtDesignacao.Location = new System.Drawing.Point(99, 8);
            this.txtDesignacao.Name = "txtDesignacao";
            this.txtDesignacao.OnlyNumbers = false;
            this.txtDesignacao.Size = new System.Drawing.Size(236, 20);
            this.txtDesignacao.TabIndex = 1;
            // 
            // lb
            // 
            this.lb.Location = new System.Drawing.Point(25, 19);
            this.lb.Name = "lb";
            this.lb.Size = new System.Drawing.Size(516, 241);
            this.lb.Sorted = true;
            this.lb.TabIndex = 2;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(602, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // grbxZonas
            // 
            this.grbxZonas.Controls.Add(this.lb);
            this.grbxZonas.Location = new System.Drawing.Point(15, 53);
            this.grbxZonas.Name = "grbxZonas";
            this.grbxZonas.Size = new System.Drawing.Size(561, 269);
            this.grbxZonas.TabIndex = 4;
            this.grbxZonas.TabStop = false;
            this.grbxZonas.Text = "Zonas";
            // 
            // ivBusParagens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivBusParagens";
            this.Size = new System.Drawing.Size(612, 437);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grbxZonas.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected QuabeLor.Forms.Common.MioListBoxChoose lb;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtDesignacao;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CGroupBox grbxZonas;
        private System.Windows.Forms.MenuStrip menuStrip1;
    }
}
