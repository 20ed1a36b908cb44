namespace QuabeLor.SIGE3.Reports.FiltrosGrupo
{
    partial class frmRelatorioFiltroGrupos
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
			this.ucRelatorioFiltroGrupos1 = new ucRelatorioFiltroGrupos() ;
			this.SuspendLayout() ;
			// 
			// ucRelatorioFiltroGrupos1
			// 
			this.ucRelatorioFiltroGrupos1.BackColor = System.Drawing.Color.WhiteSmoke ;
			this.ucRelatorioFiltroGrupos1.Dock = System.Windows.Forms.DockStyle.Fill ;
			this.ucRelatorioFiltroGrupos1.Location = new System.Drawing.Point(0, 0) ;
			this.ucRelatorioFiltroGrupos1.Name = "ucRelatorioFiltroGrupos1" ;
			this.ucRelatorioFiltroGrupos1.Size = new System.Drawing.Size(554, 385) ;
			this.ucRelatorioFiltroGrupos1.TabIndex = 0 ;
			// 
			// frmRelatorioFiltroGrupos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F) ;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font ;
			this.ClientSize = new System.Drawing.Size(554, 385) ;
			this.Controls.Add(this.ucRelatorioFiltroGrupos1) ;
			this.Name = "frmRelatorioFiltroGrupos" ;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen ;
			this.Text = "RelatorioFiltroGrupos" ;
			this.ResumeLayout(false) ;

        }

        #endregion

        private ucRelatorioFiltroGrupos ucRelatorioFiltroGrupos1;


    }
}
