namespace QuabeLor.SIGE3.Reports.Filtros
{
    partial class frmFiltros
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
            this.ucFiltros1 = new QuabeLor.SIGE3.Reports.Filtros.ucFiltros();
            this.SuspendLayout();
            // 
            // ucFiltros1
            // 
            this.ucFiltros1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucFiltros1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFiltros1.Location = new System.Drawing.Point(0, 0);
            this.ucFiltros1.Name = "ucFiltros1";
            this.ucFiltros1.Size = new System.Drawing.Size(524, 369);
            this.ucFiltros1.TabIndex = 0;
            // 
            // frmFiltros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 369);
            this.Controls.Add(this.ucFiltros1);
            this.Name = "frmFiltros";
            this.Text = "Filtros";
            this.ResumeLayout(false);

        }

        #endregion

        private ucFiltros ucFiltros1;

    }
}
