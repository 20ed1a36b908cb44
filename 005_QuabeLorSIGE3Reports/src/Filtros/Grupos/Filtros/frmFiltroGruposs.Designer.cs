namespace QuabeLor.SIGE3.Reports.Filtros.Grupos.Filtros
{
    partial class frmFiltroGruposs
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
            this.ucFiltroGruposs1 = new QuabeLor.SIGE3.Reports.Filtros.Grupos.Filtros.ucFiltroGruposs();
            this.SuspendLayout();
            // 
            // ucFiltroGruposs1
            // 
            this.ucFiltroGruposs1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucFiltroGruposs1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFiltroGruposs1.Location = new System.Drawing.Point(0, 0);
            this.ucFiltroGruposs1.Name = "ucFiltroGruposs1";
            this.ucFiltroGruposs1.Size = new System.Drawing.Size(524, 369);
            this.ucFiltroGruposs1.TabIndex = 0;
            // 
            // frmFiltroGruposs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 369);
            this.Controls.Add(this.ucFiltroGruposs1);
            this.Name = "frmFiltroGruposs";
            this.Text = "FiltroGruposs";
            this.ResumeLayout(false);

        }

        #endregion

        private ucFiltroGruposs ucFiltroGruposs1;
    }
}
