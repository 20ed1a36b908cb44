namespace QuabeLor.SIGE3.Reports.RelatorioBase.SubRelatorios.Campos
{
    partial class frmSubCampos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucSubCampos1 = new QuabeLor.SIGE3.Reports.RelatorioBase.SubRelatorios.Campos.ucSubCampos();
            this.SuspendLayout();
            // 
            // ucSubCampos1
            // 
            this.ucSubCampos1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucSubCampos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSubCampos1.Location = new System.Drawing.Point(0, 0);
            this.ucSubCampos1.Name = "ucSubCampos1";
            this.ucSubCampos1.Size = new System.Drawing.Size(524, 369);
            this.ucSubCampos1.TabIndex = 0;
            // 
            // frmSubCampos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 369);
            this.Controls.Add(this.ucSubCampos1);
            this.Name = "frmSubCampos";
            this.Text = "Campos";
            this.ResumeLayout(false);

        }

        #endregion

        private ucSubCampos ucSubCampos1;
    }
}
