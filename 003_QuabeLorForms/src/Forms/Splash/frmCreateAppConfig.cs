/*
 * Asks for a server address and port and writes them as two appSettings entries of a minimal
 * client config file, each key prefixed with the name of the given SistemaTipos value.
 */
using System;
using System.IO;
using System.Windows.Forms;
using QuabeLor.Forms.Forms.Splash;
using QuabeLor.Licences;
using QuabeLor.Types.Enums;

namespace QuabeLor.Forms.Splash
{
    /// <summary>
    /// Pede o endereço e a porta do servidor e escreve com eles o .config de um cliente.
    /// </summary>
    public class frmCreateAppConfig : Form, IAppConfig, IAppConfigCliente
    {
        private readonly TextBox txtIP = new TextBox { Text = "127.0.0.1", Dock = DockStyle.Top };
        private readonly TextBox txtPort = new TextBox { Text = "9000", Dock = DockStyle.Top };
        private readonly Button btnOk = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };

        public SistemaTipos Sistema { get; private set; }
        public Servicos Servico { get; private set; }
        public string IP { get { return txtIP.Text; } }
        public string Port { get { return txtPort.Text; } }

        public frmCreateAppConfig(SistemaTipos sistema, Servicos servico)
        {
            Sistema = sistema;
            Servico = servico;
            Text = "Config";
            // Top-docked controls stack from the last one added, so the address box ends up above
            // the port box, and the bottom-docked OK button is laid out first.
            Controls.Add(txtPort);
            Controls.Add(txtIP);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
        }

        public static void Run(TextWriter writer, SistemaTipos sistema, bool closeWriter, Servicos servico)
        {
            using (frmCreateAppConfig frm = new frmCreateAppConfig(sistema, servico))
            {
                frm.ShowDialog();
                writer.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
                writer.WriteLine("<configuration>");
                writer.WriteLine("  <appSettings>");
                // For a Sistema member named X, the keys are XServer and XServerPort.
                writer.WriteLine("    <add key=\"" + frm.Sistema.ToString() + "Server\" value=\"" + frm.IP + "\"/>");
                writer.WriteLine("    <add key=\"" + frm.Sistema.ToString() + "ServerPort\" value=\"" + frm.Port + "\"/>");
                writer.WriteLine("  </appSettings>");
                writer.WriteLine("</configuration>");
                writer.Flush();
                // With closeWriter false, the caller keeps the writer open and still owns it; the
                // Flush above makes the text visible either way.
                if (closeWriter)
                    writer.Close();
            }
        }
    }
}
