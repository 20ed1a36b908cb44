using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Licences;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Gestor.Licenca1
{
    /// <summary>
    /// Estado da licença do Gestor (nome, SYSID, resultado da verificação das chaves). RunIfNeeded mostra-o quando a
    /// licença não é válida.
    /// </summary>
    public class frmLicenca : Form
    {
        public frmLicenca(LicencaResult resultado)
        {
            Text = MioResources.Licenca;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ClientSize = new System.Drawing.Size(420, 130);
            Controls.Add(new Label
            {
                Dock = DockStyle.Top,
                Height = 90,
                Padding = new Padding(10),
                Text = Licenca.Nome + "\r\nSYSID: " + Licenca.SYSID + "\r\n" + resultado.Result + " " + resultado.ErrorMsg
            });
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 330, Top = 95 };
            Controls.Add(ok);
            AcceptButton = ok;
        }

        /// <summary>
        /// Verifica a licença do Gestor; se não é válida (ou se sempre), mostra o seu estado. Devolve true quando a
        /// licença não é válida: quem chama não continua.
        /// </summary>
        public static bool RunIfNeeded(bool sempre)
        {
            LicencaResult resultado = Licenca.Check(AplicacaoTipos.Gestor);
            if (resultado.IsOk() && !sempre) return false;
            using (var frm = new frmLicenca(resultado)) frm.ShowDialog();
            return !resultado.IsOk();
        }
    }
}
