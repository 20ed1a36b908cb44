namespace QuabeLor.SIGE3.Reports.Desenhos.Design
{
    partial class frmDesenhos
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
            this.ucDesenhos1 = new QuabeLor.SIGE3.Reports.Desenhos.Design.ucDesenhos();
            this.SuspendLayout();
            // 
            // ucDesenhos1
            // 
            this.ucDesenhos1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucDesenhos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDesenhos1.Location = new System.Drawing.Point(0, 0);
            this.ucDesenhos1.Name = "ucDesenhos1";
            this.ucDesenhos1.Size = new System.Drawing.Size(524, 369);
            this.ucDesenhos1.TabIndex = 0;
            // 
            // frmDesenhos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 369);
            this.Controls.Add(this.ucDesenhos1);
            this.Name = "frmDesenhos";
            this.Text = "Desenhos";
            this.ResumeLayout(false);
        }

        #endregion

        private QuabeLor.SIGE3.Reports.Desenhos.Design.ucDesenhos ucDesenhos1;
    }
}
