/*
 * Defines a form whose layout routine sets only its client size and name.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Grupos
{
    public partial class frmUtilizadorGrupos : Form
    {
        public frmUtilizadorGrupos()
        {
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmUtilizadorGrupos
            // 
            this.ClientSize = new System.Drawing.Size(376, 306);
            this.Name = "frmUtilizadorGrupos";
            this.ResumeLayout(false);

        }
    }
}
