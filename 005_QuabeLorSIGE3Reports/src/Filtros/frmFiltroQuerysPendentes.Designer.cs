namespace QuabeLor.SIGE3.Reports.Filtros
{
    partial class frmFiltroQuerys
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
            this.ucFiltroQuerys1 = new QuabeLor.SIGE3.Reports.Filtros.ucFiltroQuerys();
            this.SuspendLayout();
            // 
            // ucFiltroQuerys1
            // 
            this.ucFiltroQuerys1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucFiltroQuerys1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFiltroQuerys1.Location = new System.Drawing.Point(0, 0);
            this.ucFiltroQuerys1.Name = "ucFiltroQuerys1";
            this.ucFiltroQuerys1.Size = new System.Drawing.Size(524, 369);
            this.ucFiltroQuerys1.TabIndex = 0;
            // 
            // frmFiltroQuerys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 369);
            this.Controls.Add(this.ucFiltroQuerys1);
            this.Name = "frmFiltroQuerys";
            this.Text = "Filtro Querys";
            this.ResumeLayout(false);

        }

        #endregion

        private ucFiltroQuerys ucFiltroQuerys1;

    }
}
