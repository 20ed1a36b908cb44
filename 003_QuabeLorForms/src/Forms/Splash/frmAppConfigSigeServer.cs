/*
 * Dialog that collects the database server, database name, user, password, update server and three
 * ports, and exposes each through the IAppConfig and IAppConfigServidor properties. Clicking OK
 * builds ConnectionString from the fields. Save later encrypts the password and writes the file
 * through ConfigHelper.AddConfig, which receives the form itself.
 */
using System;
using System.IO;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Forms.Forms.Splash;
using QuabeLor.Types.Enums;

namespace QuabeLor.SIGE3.ServerConfig
{
    /// <summary>
    /// Pede a base de dados, o servidor de actualizações e os portos do SIGE Server e escreve com eles o seu .config
    /// (ConfigHelper); a palavra-passe vai cifrada como em frmAppConfigBus.
    /// </summary>
    public class frmAppConfigSigeServer : Form, IAppConfig, IAppConfigServidor
    {
        /// <summary>
        /// With two columns and no fixed row count, each label-and-box pair added by Linha fills
        /// one new row.
        /// </summary>
        private readonly TableLayoutPanel tabela = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
        private readonly TextBox tbDBserver = new TextBox { Text = "127.0.0.1" };
        private readonly TextBox tbDBnome = new TextBox { Text = "SIGE3" };
        private readonly TextBox tbDBuser = new TextBox();
        private readonly TextBox tbDBpassword = new TextBox { UseSystemPasswordChar = true };
        private readonly TextBox tbUPDserver = new TextBox();
        private readonly TextBox tbPortoClientes = new TextBox { Text = "1500" };
        private readonly TextBox tbPortoAplicacoes = new TextBox { Text = "1501" };
        private readonly TextBox tbPortoServicos = new TextBox { Text = "1502" };
        private readonly Button btnOk = new Button { DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
        /// <summary>
        /// Stays empty until Save runs, so EncriptedPassword returns an empty string before that.
        /// </summary>
        private string encriptedPassword = "";

        public Servicos Servico { get { return Servicos.SigeServer; } }
        public string DBserver { get { return tbDBserver.Text; } }
        public string DBnome { get { return tbDBnome.Text; } }
        public string DBuser { get { return tbDBuser.Text; } }
        public string EncriptedPassword { get { return encriptedPassword; } }
        public string UPDserver { get { return tbUPDserver.Text; } }
        public string PortoClientes { get { return tbPortoClientes.Text; } }
        public string PortoAplicacoes { get { return tbPortoAplicacoes.Text; } }
        public string PortoServicos { get { return tbPortoServicos.Text; } }

        /// <summary>A ligação à base de dados escrita (com a palavra-passe em claro), depois de OK.</summary>
        public string ConnectionString { get; set; }

        /// <summary>
        /// The table is added before the OK button, so the bottom-docked button is laid out first
        /// and the filling table takes the rest.
        /// </summary>
        public frmAppConfigSigeServer()
        {
            Text = QuabeLor.Strings.MioResources.ServidorBD;
            btnOk.Text = QuabeLor.Strings.MioResources.Ok;
            Linha(QuabeLor.Strings.MioResources.Servidor, tbDBserver);
            Linha(QuabeLor.Strings.MioResources.BD, tbDBnome);
            Linha(QuabeLor.Strings.MioResources.Utilizador, tbDBuser);
            Linha(QuabeLor.Strings.MioResources.PalavraPasse, tbDBpassword);
            Linha("UpdateUrl", tbUPDserver);
            Linha("ClientePort", tbPortoClientes);
            Linha("PortoApp", tbPortoAplicacoes);
            Linha("PortoServ", tbPortoServicos);
            Controls.Add(tabela);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
            // Set only on OK's Click; pressing Enter also reaches it because AcceptButton raises
            // the button's Click.
            btnOk.Click += (s, e) => ConnectionString = "Server=" + DBserver + ";Database=" + DBnome + ";User Id=" + DBuser + ";Password=" + tbDBpassword.Text;
        }

        private void Linha(string texto, TextBox tb)
        {
            tb.Dock = DockStyle.Fill;
            tabela.Controls.Add(new Label { Text = texto, AutoSize = true });
            tabela.Controls.Add(tb);
        }

        /// <summary>
        /// Escreve o .config no ficheiro dado (substitui o que houver).
        /// </summary>
        public void Save(string FileName, string salt)
        {
            // Encryption runs before the file is opened, so EncriptedPassword already holds the
            // new value when ConfigHelper.AddConfig receives this form. Only salt comes from the
            // caller; the other arguments are fixed.
            encriptedPassword = SecurityRGPD.EncryptData(tbDBpassword.Text, salt, "<ENCRYPTION_SALT>", "SHA1", 2, 256);
            // StreamWriter replaces any existing file, and the using block closes it even if
            // AddConfig throws.
            using (StreamWriter f = new StreamWriter(FileName))
                ConfigHelper.AddConfig(this, f);
        }
    }
}
