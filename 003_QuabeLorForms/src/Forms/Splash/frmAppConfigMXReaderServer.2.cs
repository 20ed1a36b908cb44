/*
 * Shows a modal Windows Forms dialog that collects an IP address, a port and a hardware port for
 * an MXReaderServer service entry. Run creates the form and shows it. Only when OK is chosen does
 * it copy the text box values and the given system type into private fields. It then passes the
 * form itself, with the writer, to ConfigHelper.AddConfig. The read-only properties expose those
 * fields through IAppConfig and IAppConfigCliente.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using QuabeLor;
using QuabeLor.Licences;
using QuabeLor.Types.Enums;
using QuabeLor.Strings;

namespace QuabeLor.Forms.Forms.Splash
{
    public class frmAppConfigMXReaderServer : Form, IAppConfig, IAppConfigCliente
    {
        private System.Windows.Forms.Button botOk;
        private System.Windows.Forms.Button botCancel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox SSport;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox SSip;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbHardwarePort;
        private System.Windows.Forms.Label lPortaHardware;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Until Run assigns them after OK, sistema stays Desconhecido and the three strings stay
        /// empty.
        /// </summary>
        private SistemaTipos sistema = SistemaTipos.Desconhecido;
        private Servicos servico = Servicos.MXREADERSERVER;
        private string ip = "";
        private string port = "";
        private string hardwarePort = "";

        public SistemaTipos Sistema
        {
            get { return this.sistema; }
        }

        public Servicos Servico
        {
            get { return servico; }
        }

        public string IP
        {
            get { return this.ip; }
        }

        public string Port
        {
            get { return this.port; }
        }

        public string HardwarePort
        {
            get { return this.hardwarePort; }
        }

        public frmAppConfigMXReaderServer()
        {
            InitializeComponent();
            // On Load, InitStrings replaces the designer's fixed texts with resource strings
            // before the form is first shown.
            this.Load += new EventHandler(frmAppConfigMXReaderServer_Load);
        }

        private void frmAppConfigMXReaderServer_Load(object sender, EventArgs e)
        {
            InitStrings();
        }

        private void InitStrings()
        {
            this.groupBox1.Text = MioResources.Servidor;
            this.label2.Text = MioResources.Porta;
            this.label1.Text = MioResources.EnderecoIP;
            this.botOk.Text = MioResources.Ok;
            this.botCancel.Text = MioResources.Cancel;
            this.Text = MioResources.Configuracao;
        }

        public static void Run(TextWriter f, SistemaTipos tipo)
        {
            frmAppConfigMXReaderServer c = new frmAppConfigMXReaderServer();
            // botOk and botCancel set DialogResult, so either button closes the dialog; any result
            // other than OK returns without calling AddConfig.
            if (c.ShowDialog() != DialogResult.OK)
                return;
            c.sistema = tipo;
            // A closed modal form is hidden, not disposed, so its text boxes still hold what the
            // user typed, or the designer defaults such as 1502 and 8081.
            c.ip = c.SSip.Text;
            c.port = c.SSport.Text;
            c.hardwarePort = c.tbHardwarePort.Text;

            ConfigHelper.AddConfig(c, f);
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
            this.botOk = new System.Windows.Forms.Button();
            this.botCancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.SSport = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.SSip = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lPortaHardware = new System.Windows.Forms.Label();
            this.tbHardwarePort = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // botOk
            // 
            this.botOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.botOk.Location = new System.Drawing.Point(71, 127);
            this.botOk.Name = "botOk";
            this.botOk.Size = new System.Drawing.Size(75, 23);
            this.botOk.TabIndex = 6;
            this.botOk.Text = "Ok";
            this.botOk.UseVisualStyleBackColor = true;
            // 
            // botCancel
            // 
            this.botCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.botCancel.Location = new System.Drawing.Point(152, 127);
            this.botCancel.Name = "botCancel";
            this.botCancel.Size = new System.Drawing.Size(75, 23);
            this.botCancel.TabIndex = 8;
            this.botCancel.Text = "Cancel";
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbHardwarePort);
            this.groupBox1.Controls.Add(this.lPortaHardware);
            this.groupBox1.Controls.Add(this.SSport);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.SSip);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(221, 109);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Servidor";
            // 
            // SSport
            // 
            this.SSport.Location = new System.Drawing.Point(89, 46);
            this.SSport.Name = "SSport";
            this.SSport.Size = new System.Drawing.Size(45, 20);
            this.SSport.TabIndex = 3;
            this.SSport.Text = "1502";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Porta";
            // 
            // SSip
            // 
            this.SSip.Location = new System.Drawing.Point(89, 20);
            this.SSip.Name = "SSip";
            this.SSip.Size = new System.Drawing.Size(120, 20);
            this.SSip.TabIndex = 1;
            this.SSip.Text = "192.168.1.1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Endereço IP";
            // 
            // lPortaHardware
            // 
            this.lPortaHardware.AutoSize = true;
            this.lPortaHardware.Location = new System.Drawing.Point(6, 75);
            this.lPortaHardware.Name = "lPortaHardware";
            this.lPortaHardware.Size = new System.Drawing.Size(81, 13);
            this.lPortaHardware.TabIndex = 4;
            this.lPortaHardware.Text = "Porta Hardware";
            // 
            // tbHardwarePort
            // 
            this.tbHardwarePort.Location = new System.Drawing.Point(89, 72);
            this.tbHardwarePort.Name = "tbHardwarePort";
            this.tbHardwarePort.Size = new System.Drawing.Size(45, 20);
            this.tbHardwarePort.TabIndex = 5;
            this.tbHardwarePort.Text = "8081";
            // 
            // frmAppConfigMXReaderServer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(245, 164);
            this.Controls.Add(this.botOk);
            this.Controls.Add(this.botCancel);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmAppConfigMXReaderServer";
            this.Text = "QuabeLor - MXReaderServer (Ethernet)";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
