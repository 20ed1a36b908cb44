/*
 * Dialog that collects a server address, a server port and an API port, then writes an
 * APICarregamento app config through ConfigHelper.
 */
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Licences;
using QuabeLor.Types.Enums;
using System.IO;
using QuabeLor.SIGE3;

namespace QuabeLor.Forms.Forms.Splash
{
    public class frmAppConfigAPICarregamento : Form, IAppConfig, IAppConfigCliente
    {
        SistemaTipos sistema = SistemaTipos.Desconhecido;
        Servicos servico = Servicos.APICarregamento;
        private GroupBox groupBox1;
        private Label lPortAPI;
        private Label lPort;
        private Label lIP;
        private TextBox tbPortAPI;
        private TextBox tbPort;
        private TextBox tbIP;
        private Button botOk;
        private Button botCancel;
        string ip = "";
        string port = "";
        string apiPort = "";

        private System.ComponentModel.IContainer components = null;

        public SistemaTipos Sistema { get { return sistema; } }
        public Servicos Servico { get { return servico; } }
        public string IP { get { return ip; } }
        public string Port { get { return port; } }
        public string APIPort { get { return apiPort; } }

        public frmAppConfigAPICarregamento()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Writes to f only when the dialog returns OK; Cancel leaves f untouched. The text boxes
        /// are copied into the fields only after the dialog closes, so until then the properties
        /// return empty strings and Sistema is Desconhecido.
        /// </summary>
        public static void Run(TextWriter f, SistemaTipos tipo)
        {
            frmAppConfigAPICarregamento form = new frmAppConfigAPICarregamento();
            if (form.ShowDialog() != DialogResult.OK)
                return;
            form.sistema = tipo;
            form.ip = form.tbIP.Text;
            form.port = form.tbPort.Text;
            form.apiPort = form.tbPortAPI.Text;
            ConfigHelper.AddConfig(form, f);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new GroupBox();
            this.lIP = new Label();
            this.lPort = new Label();
            this.lPortAPI = new Label();
            this.tbIP = new TextBox();
            this.tbPort = new TextBox();
            this.tbPortAPI = new TextBox();
            this.botOk = new Button();
            this.botCancel = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbPortAPI);
            this.groupBox1.Controls.Add(this.tbPort);
            this.groupBox1.Controls.Add(this.tbIP);
            this.groupBox1.Controls.Add(this.lPortAPI);
            this.groupBox1.Controls.Add(this.lPort);
            this.groupBox1.Controls.Add(this.lIP);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(250, 121);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Servidor";
            // 
            // lIP
            // 
            this.lIP.AutoSize = true;
            this.lIP.Location = new Point(20, 33);
            this.lIP.Name = "lIP";
            this.lIP.Size = new Size(66, 13);
            this.lIP.TabIndex = 0;
            this.lIP.Text = "Endereço IP";
            // 
            // lPort
            // 
            this.lPort.AutoSize = true;
            this.lPort.Location = new Point(20, 59);
            this.lPort.Name = "lPort";
            this.lPort.Size = new Size(32, 13);
            this.lPort.TabIndex = 1;
            this.lPort.Text = "Porta";
            // 
            // lPortAPI
            // 
            this.lPortAPI.AutoSize = true;
            this.lPortAPI.Location = new Point(20, 85);
            this.lPortAPI.Name = "lPortAPI";
            this.lPortAPI.Size = new Size(52, 13);
            this.lPortAPI.TabIndex = 2;
            this.lPortAPI.Text = "Porta API";
            // 
            // tbIP
            // 
            this.tbIP.Location = new Point(92, 30);
            this.tbIP.Name = "tbIP";
            this.tbIP.Size = new Size(129, 20);
            this.tbIP.TabIndex = 3;
            this.tbIP.Text = "192.168.1.1";
            // 
            // tbPort
            // 
            this.tbPort.Location = new Point(92, 56);
            this.tbPort.Name = "tbPort";
            this.tbPort.Size = new Size(75, 20);
            this.tbPort.TabIndex = 4;
            this.tbPort.Text = "1502";
            // 
            // tbPortAPI
            // 
            this.tbPortAPI.Location = new Point(92, 82);
            this.tbPortAPI.Name = "tbPortAPI";
            this.tbPortAPI.Size = new Size(75, 20);
            this.tbPortAPI.TabIndex = 5;
            this.tbPortAPI.Text = "9011";
            // 
            // botOk
            // 
            this.botOk.DialogResult = DialogResult.OK;
            this.botOk.Location = new Point(106, 144);
            this.botOk.Name = "botOk";
            this.botOk.Size = new Size(75, 23);
            this.botOk.TabIndex = 9;
            this.botOk.Text = "Ok";
            this.botOk.UseVisualStyleBackColor = true;
            // 
            // botCancel
            // 
            this.botCancel.DialogResult = DialogResult.Cancel;
            this.botCancel.Location = new Point(187, 144);
            this.botCancel.Name = "botCancel";
            this.botCancel.Size = new Size(75, 23);
            this.botCancel.TabIndex = 10;
            this.botCancel.Text = "Cancel";
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // frmAppConfigAPICarregamento
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(276, 179);
            this.Controls.Add(this.botOk);
            this.Controls.Add(this.botCancel);
            this.Controls.Add(this.groupBox1);
            this.ImeMode = ImeMode.NoControl;
            this.Name = "frmAppConfigAPICarregamento";
            this.ShowIcon = false;
            this.Text = "Configuração APICarregamento";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
