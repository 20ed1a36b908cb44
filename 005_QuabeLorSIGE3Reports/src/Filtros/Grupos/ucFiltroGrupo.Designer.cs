using QuabeLor.Forms;
using System.ComponentModel;
using System.Drawing;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.Common;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Reports.Filtros.Grupos
{
    partial class ucFiltroGrupo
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
            this.mioLabel1 = new QuabeLor.Forms.Common.MioLabel();
            this.tbTitulo = new QuabeLor.Forms.NewForms.CommonControls.CTextBox();
            this.SuspendLayout();
            // 
            // mioLabel1
            // 
            this.mioLabel1.AutoEllipsis = true;
            this.mioLabel1.AutoSize = true;
            this.mioLabel1.DoNotTranslate = false;
            this.mioLabel1.IsTranslated = false;
            this.mioLabel1.Location = new System.Drawing.Point(8, 23);
            this.mioLabel1.Name = "mioLabel1";
            this.mioLabel1.Size = new System.Drawing.Size(36, 13);
            this.mioLabel1.TabIndex = 3;
            this.mioLabel1.Text = "Titulo:";
            // 
            // tbTitulo
            // 
            this.tbTitulo.Location = new System.Drawing.Point(75, 20);
            this.tbTitulo.Name = "tbTitulo";
            this.tbTitulo.Size = new System.Drawing.Size(302, 20);
            this.tbTitulo.TabIndex = 0;
            // 
            // ucFiltroGrupo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mioLabel1);
            this.Controls.Add(this.tbTitulo);
            this.Name = "ucFiltroGrupo";
            this.Size = new System.Drawing.Size(393, 58);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MioLabel mioLabel1;
        private CTextBox tbTitulo;

    }
}
