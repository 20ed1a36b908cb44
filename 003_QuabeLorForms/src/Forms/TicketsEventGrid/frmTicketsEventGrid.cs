using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.Forms.Forms.TicketsEventGrid
{
    /// <summary>
    /// This form has no controls of its own. Only the font-based autoscale mode and the caption are
    /// set.
    /// </summary>
    public class frmTicketsEventGrid : System.Windows.Forms.Form
    {
        #region Construtores
        /// <summary>
        /// Construtor
        /// </summary>
        public frmTicketsEventGrid() : base()
        {
            this.InitializeComponent();

        }
        #endregion Construtores

        /// <summary>
        /// InitializeComponent always creates this container, so after construction Dispose finds
        /// it non-null and disposes it with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão a ser usados.
        /// </summary>
        /// <param name="disposing">verdade se for necessário eliminar os recursos geridos; caso contrário, falso.</param>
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
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "frmTicketsEventGrid";
        }
        #endregion Código gerado pelo Windows Form Designer
    }
}
