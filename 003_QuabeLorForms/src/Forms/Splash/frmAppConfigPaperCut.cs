/*
 * Dialog for the PaperCut service that collects two endpoints: one for the server named by Sistema
 * and one for the PaperCut server itself. It also collects account and card-serial options. Run
 * copies every control into the backing fields after OK and passes the form to ConfigHelper, which
 * writes the PaperCut keys.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Licences;
using QuabeLor.Types.Enums;
using System.IO;
using QuabeLor.SIGE3;

namespace QuabeLor.Forms.Forms.Splash
{
    public partial class frmAppConfigPaperCut : Form, IAppConfig, IAppConfigCliente // Apenas para o PaperCut Server
    {
        /// <summary>
        /// Starting values for the PaperCut settings. Run overwrites each of them from the controls
        /// after OK, so these values show through only if the properties are read before that.
        /// </summary>
        private string dbPort = "9605";
        private string dbPortaConta = "9605";
        private string dbPass = "0000";
        private string dbserver = "localhost";
        private bool sharedAccounts = false;
        private bool complex = false;
        private bool sendCardSerial = true;
        private bool invertSerial = false;

        SistemaTipos sistema = SistemaTipos.Desconhecido;
        Servicos servico = Servicos.PaperCutServer;
        string ip = "";
        string port = "";

        /// <summary>
        /// DBPort and DBPorta both return dbPort; ConfigHelper reads DBPorta.
        /// </summary>
        public string DBPort { get { return dbPort; } }
        public string DBPorta { get { return dbPort; } }
        public string DBPortaConta { get { return dbPortaConta; } }
        public string DBPass { get { return dbPass; } }
        public string DBserver { get { return dbserver; } }
        public bool SharedAccounts { get { return sharedAccounts; } }
        public bool Complex { get { return complex; } }
        public bool SendCardSerial { get { return sendCardSerial; } }
        public bool InvertSerial { get { return invertSerial; } }

        public SistemaTipos Sistema { get { return sistema; } }
        public Servicos Servico { get { return servico; } }
        public string IP { get { return ip; } }
        public string Port { get { return port; } }

        public frmAppConfigPaperCut()
        {
            InitializeComponent();
            Load += new EventHandler(frmAppConfig_Load);
        }

        /// <summary>
        /// Only the labels, the two serial checkboxes, the buttons and the title get resource
        /// captions.
        /// </summary>
        void frmAppConfig_Load(object sender, EventArgs e)
        {
            label1.Text = QuabeLor.Strings.MioResources.ServidorPaperCut;
            label6.Text = QuabeLor.Strings.MioResources.Porta;
            label2.Text = QuabeLor.Strings.MioResources.PalavraPasse;
            label3.Text = QuabeLor.Strings.MioResources.ComplexUserDetails;
            label5.Text = QuabeLor.Strings.MioResources.UseSharedAccounts;
            cdInverteSerial.Text = QuabeLor.Strings.MioResources.InvertSerial;
            cbSendCardSerial.Text = QuabeLor.Strings.MioResources.SendCardSerial;

            this.botOk.Text = QuabeLor.Strings.MioResources.Ok;
            this.botCancel.Text = QuabeLor.Strings.MioResources.Cancel;
            this.Text = QuabeLor.Strings.MioResources.Configuracao;

        }

        /// <summary>
        /// Writes to f only when the dialog returns OK. SSip and SSport feed the client rows.
        /// PaperCutServerIP, PortaDefinida and PortaContaDefinida feed the PaperCut address and the
        /// two port keys, and SSPass becomes PaperCutServerPassword as typed.
        /// </summary>
        public static void Run(TextWriter f, SistemaTipos tipo)
        {
            frmAppConfigPaperCut form = new frmAppConfigPaperCut();
            if (form.ShowDialog() != DialogResult.OK)
                return;
            form.sistema = tipo;
            form.ip = form.SSip.Text;
            form.port = form.SSport.Text;
            form.dbPass = form.SSPass.Text;
            form.dbPort = form.PortaDefinida.Text;
            form.dbPortaConta = form.PortaContaDefinida.Text;
            form.dbserver = form.PaperCutServerIP.Text;
            form.sharedAccounts = form.cbSharedAccounts.Checked;
            form.complex = form.cbComplex.Checked;
            form.sendCardSerial = form.cbSendCardSerial.Checked;
            form.invertSerial = form.cdInverteSerial.Checked;

            ConfigHelper.AddConfig(form, f);
        }


    }
}
