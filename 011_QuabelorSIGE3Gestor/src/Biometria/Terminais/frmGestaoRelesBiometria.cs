using System;
using System.Windows.Forms;
using QuabeLor.Business.Biometria;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Biometria.Terminais
{
    /// <summary>
    /// Liga ou desliga um relé (porta) do terminal: com OK fica pedida ao serviço da biometria a operação AbrirPorta,
    /// que ele faz ao terminal (e recusa passada a validade do pedido).
    /// </summary>
    public class frmGestaoRelesBiometria : Form
    {
        private NumericUpDown nudRele;
        private CheckBox chkAbrir;

        public frmGestaoRelesBiometria()
        {
            Text = MioResources.GerirRele;
            Icon = QuabeLor.Resources.Properties.Resources.BioTerminais;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new System.Drawing.Size(300, 110);
            var lbRele = new Label() { Text = MioResources.Rele, Left = 12, Top = 15, Width = 100 };
            nudRele = new NumericUpDown() { Left = 120, Top = 12, Width = 162, Minimum = 0, Maximum = 0xFFFF };
            chkAbrir = new CheckBox() { Text = MioResources.Ligado, Left = 12, Top = 42, Width = 270, Checked = true };
            var ok = new Button() { Text = MioResources.Ok, Left = 126, Top = 75, DialogResult = DialogResult.OK };
            var cancel = new Button() { Text = MioResources.Cancel, Left = 207, Top = 75, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { lbRele, nudRele, chkAbrir, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>
        /// Com OK pede a operação ao terminal (true quando ficou pedida); Cancel não pede nada.
        /// </summary>
        public static bool Run(BTerminal terminal)
        {
            using (var f = new frmGestaoRelesBiometria())
            {
                if (f.ShowDialog() != DialogResult.OK)
                    return false;
                // The service refuses a request whose validity has passed: a relay command does not run late.
                return BTerminalTransfer.AddPorta(terminal.ID, (int)f.nudRele.Value, f.chkAbrir.Checked, QuabeLor.Sige3.Business.Sige3AppBase.Now.AddMinutes(5)) != null;
            }
        }
    }
}
