/*
 * Shows the message list in a modal dialog. Run refuses with an error box when the current
 * operator has no Utilizador; otherwise it builds the form, fills the list control and shows it.
 */
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Strings;
using QuabeLor.Business;
using QuabeLor.Business.Mensagens2;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.Containers;

namespace QuabeLor.SIGE3.Mensagens.Interface
{
    public partial class frmListaMensagens : FormMioBase
    {
        public frmListaMensagens()
        {
            InitializeComponent();
            this.Text = MioResources.ListaMensagens;
        }

        public static void Run()
        {
            if (MioApplication.Operador.Utilizador == null)
            {
                MsgBox.Go(MsgTipo.Error, MioResources.OOperadorDefeitoNaoPodeEnviar_VisualizarMensagens, MsgBots.Ok);
                return;
            }

            frmListaMensagens f = new frmListaMensagens();
            // The list is filled before ShowDialog, so the dialog opens already populated.
            f.ucListaMensagens1.InitList();
            f.ShowDialog();
        }
    }
}
