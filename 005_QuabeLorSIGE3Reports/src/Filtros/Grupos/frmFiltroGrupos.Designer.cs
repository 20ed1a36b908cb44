using System.Drawing;
using System.Windows.Forms;


namespace QuabeLor.SIGE3.Reports.Filtros.Grupos
{
    partial class frmFiltroGrupos
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.ucFiltroGrupos1 = new QuabeLor.SIGE3.Reports.Filtros.Grupos.ucFiltroGrupos();
            this.SuspendLayout();
            // 
            // ucFiltroGrupos1
            // 
            this.ucFiltroGrupos1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ucFiltroGrupos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucFiltroGrupos1.Location = new System.Drawing.Point(0, 0);
            this.ucFiltroGrupos1.Name = "ucFiltroGrupos1";
            this.ucFiltroGrupos1.Size = new System.Drawing.Size(524, 369);
            this.ucFiltroGrupos1.TabIndex = 0;
            // 
            // frmFiltroGrupos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 369);
            this.Controls.Add(this.ucFiltroGrupos1);
            this.Name = "frmFiltroGrupos";
            this.Text = "FiltroGrupos";
            this.ResumeLayout(false);

        }

        #endregion

        private ucFiltroGrupos ucFiltroGrupos1;
    }
}
