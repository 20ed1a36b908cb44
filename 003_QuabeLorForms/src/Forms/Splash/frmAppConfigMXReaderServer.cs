/*
 * Dialog that collects a server address, a port and a hardware port, then writes an MxReaderServer
 * app config through ConfigHelper.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Licences;
using QuabeLor.Types.Enums;
using System.IO;
using QuabeLor.SIGE3;

namespace QuabeLor.Forms.Forms.Splash
{
    public partial class frmAppConfigMXReaderServer : Form, IAppConfig, IAppConfigCliente
    {
        SistemaTipos sistema = SistemaTipos.Desconhecido;
        Servicos servico = Servicos.MxReaderServer;
        string ip = "";
        string port = "";
        string hardwarePort = "";

        public SistemaTipos Sistema { get { return sistema; } }
        public Servicos Servico { get { return servico; } }
        public string IP { get { return ip; } }
        public string Port { get { return port; } }
        public string HardwarePort { get { return hardwarePort; } }

        public frmAppConfigMXReaderServer()
        {
            InitializeComponent();
            // The handler swaps the captions for resource strings when the form first loads, after
            // InitializeComponent has created the controls.
            Load += new EventHandler(frmAppConfigMXReaderServer_Load);
        }

        /// <summary>
        /// Includes the hardware-port caption, which is set on botPortaHardware.
        /// </summary>
        void frmAppConfigMXReaderServer_Load(object sender, EventArgs e)
        {
            groupBox1.Text = QuabeLor.Strings.MioResources.Servidor;
            label2.Text = QuabeLor.Strings.MioResources.Porta;
            label1.Text = QuabeLor.Strings.MioResources.EnderecoIP;
            botPortaHardware.Text = QuabeLor.Strings.MioResources.Portahardware;
            botOk.Text = QuabeLor.Strings.MioResources.Ok;
            botCancel.Text = QuabeLor.Strings.MioResources.Cancel;
            this.Text = QuabeLor.Strings.MioResources.Configuracao;
        }

        /// <summary>
        /// Writes to f only when the dialog returns OK. Before that, SSip, SSport and
        /// tbHardwarePort are not copied into the fields ConfigHelper reads, so those properties
        /// return empty strings and Sistema is Desconhecido.
        /// </summary>
        public static void Run(TextWriter f, SistemaTipos tipo)
        {
            frmAppConfigMXReaderServer form = new frmAppConfigMXReaderServer();
            if (form.ShowDialog() != DialogResult.OK)
                return;
            form.sistema = tipo;
            form.ip = form.SSip.Text;
            form.port = form.SSport.Text;
            form.hardwarePort = form.tbHardwarePort.Text;
            ConfigHelper.AddConfig(form, f);
        }
    }
}
