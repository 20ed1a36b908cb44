namespace QuabeLor.SIGE3.Gestor.Config.Acessos.RedesCan
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using QuabeLor.Business.Config.RedeSIGE.RedesCan;
    using QuabeLor.Forms;
    using QuabeLor.Forms.Containers;
    using QuabeLor.Forms.NewForms.CommonControls;
    using QuabeLor.Forms.NewForms;
    using QuabeLor.Resources;
    using QuabeLor.Strings;

    partial class lvRedeCAN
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
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
