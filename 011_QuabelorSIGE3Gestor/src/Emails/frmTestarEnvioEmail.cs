/*
 * Opens a small modal dialog that asks for a recipient address. If the user confirms with Ok, it
 * sends a test message through the given server configuration and reports either success or the
 * returned error text. The constructor only sets the captions; Run drives the whole flow.
 */
using System.Windows.Forms;
using QuabeLor.Emails;
using QuabeLor.Forms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Emails
{
    public partial class frmTestarEnvioEmail : FormBase
    {
        public frmTestarEnvioEmail()
        {
            InitializeComponent();
            
            mioBotao1.Text = MioResources.Ok;
            mioBotao2.Text = MioResources.Cancel;
            mioLabel3.Text = MioResources.Para;
        }

        public static DialogResult Run(ConfigEmailServer s)
        {
            var frm = new frmTestarEnvioEmail();
            var dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                // The server settings are applied before the send, so the message goes out through
                // s. On Cancel nothing is sent, and the dialog result is returned as is.
                EmailSend.SetByServer(s);
                var r = EmailSend.EmSendNoThread(frm.txtEmail.Text, MioResources.Teste, MioResources.Mensagem, null);
                if(r.Ok)
                    MsgBox.Go(MsgTipo.Information, MioResources.MensagemEnviadaComSucesso, MsgBots.Ok);
                else
                    MsgBox.Go(MsgTipo.Error, r.Message, MsgBots.Ok);
            }
            return dr;
        }
    }
}
