/*
 * Asks the user for an exit date and time in a modal dialog and, on OK, writes it to the given
 * park access record and saves it.
 */
using System.Windows.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Strings;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Acessos
{
    public partial class frmSetDataSAida : Form
    {
        private AcessoParque _ap;

        public frmSetDataSAida()
        {
            InitializeComponent();
        }

        public static bool Run(AcessoParque ap)
        {
            frmSetDataSAida frm = new frmSetDataSAida();
            // Cancelling or closing the window returns false and leaves ap unchanged.
            if (frm.ShowDialog() != DialogResult.OK) return false;
            ap.Saida = frm.cData.Value;
            return ap.Update();
        }
    }


}
