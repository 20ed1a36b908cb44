/*
 * Shows the sent-messages window as a modal dialog, but only when the current operator has a user;
 * otherwise it shows an info message and returns.
 */
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Business;
using QuabeLor.Forms.SIGE3;

namespace QuabeLor.SIGE3.Mensagens.Interface.Enviadas
{
    public partial class frmListaMensagensEnviadas : FormMioBase
    {
        public frmListaMensagensEnviadas()
        {
            InitializeComponent();
            this.Text = MioResources.ListaMensagensEnviadas;
        }

        public static void Run()
        {
            if (MioApplication.Operador.Utilizador == null)
            {
                MsgBox.Go(MsgTipo.Info, MioResources.OOperadorDefeitoNaoPodeEnviar_VisualizarMensagens, MsgBots.Ok);
                return;
            }

            frmListaMensagensEnviadas jan = new frmListaMensagensEnviadas();

            // The list is filled before ShowDialog because ShowDialog blocks until the window
            // closes.
            jan.ucListaMensagensEnviadas1.InitList();
            jan.ShowDialog();
        }
    }
}
