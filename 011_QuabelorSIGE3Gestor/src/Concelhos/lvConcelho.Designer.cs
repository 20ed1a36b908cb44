using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.SIGE3.Gestor.Concelhos
{
    
    partial class lvConcelho
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão a ser usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos geridos; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Criador de Componentes

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lvConcelho
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvConcelho";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
