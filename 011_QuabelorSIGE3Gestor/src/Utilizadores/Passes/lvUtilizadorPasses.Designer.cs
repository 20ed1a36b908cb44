namespace QuabeLor.SIGE3.Gestor.Utilizadores.Passes
{
    partial class lvUtilizadorPasses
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(7, 405);
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.groupBox1.Size = new System.Drawing.Size(494, 54);
            // 
            // Filter
            // 
            this.Filter.Location = new System.Drawing.Point(7, 31);
            this.Filter.Margin = new System.Windows.Forms.Padding(2);
            this.Filter.Size = new System.Drawing.Size(494, 28);
            // 
            // lvUtilizadorPasses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "lvUtilizadorPasses";
            this.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
