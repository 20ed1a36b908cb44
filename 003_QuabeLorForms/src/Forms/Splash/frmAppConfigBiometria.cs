/*
 * Dialog that collects a server address, a port and a notify flag, then writes a BiometriaServer
 * app config through ConfigHelper. The constructor is private, so Run is the only way to create
 * and show this dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Licences;
using QuabeLor.Types.Enums;
using System.IO;
using QuabeLor.SIGE3;

namespace QuabeLor.Forms.Forms.Splash
{
    public class frmAppConfigBiometria : Form, IAppConfig, IAppConfigCliente
    {
        private CheckBox cbNotifica;
        private Button botOk;
        private Button botCancel;
        private GroupBox groupBox1;
        private TextBox SSport;
        private Label label2;
        private TextBox SSip;
        private Label label1;

        SistemaTipos sistema = SistemaTipos.Desconhecido;
        Servicos servico = Servicos.BiometriaServer;
        string ip = "";
        string port = "";
        bool notifica = false;

        private System.ComponentModel.IContainer components = null;

        public SistemaTipos Sistema { get { return sistema; } }
        public Servicos Servico { get { return servico; } }
        public string IP { get { return ip; } }
        public string Port { get { return port; } }
        public bool Notifica { get { return notifica; } }

        private frmAppConfigBiometria()
        {
            InitializeComponent();
            Load +=new EventHandler(frmAppConfigBiometria_Load);
        }

        /// <summary>
        /// Replaces the designer's fixed Portuguese captions with resource strings when the form
        /// loads. The notify checkbox keeps its designer text.
        /// </summary>
        private void frmAppConfigBiometria_Load(object sender, EventArgs e)
        {
            groupBox1.Text = QuabeLor.Strings.MioResources.Servidor;
            label2.Text = QuabeLor.Strings.MioResources.Porta;
            label1.Text = QuabeLor.Strings.MioResources.EnderecoIP;
            botOk.Text = QuabeLor.Strings.MioResources.Ok;
            botCancel.Text = QuabeLor.Strings.MioResources.Cancel;
            this.Text = QuabeLor.Strings.MioResources.Configuracao;
        }

        /// <summary>
        /// Writes to f only when the dialog returns OK. The values move from the controls into the
        /// fields after the dialog closes, so ConfigHelper sees what was typed, and Notifica is the
        /// final state of the checkbox.
        /// </summary>
        public static void Run(TextWriter f, SistemaTipos tipo)
        {
            frmAppConfigBiometria form = new frmAppConfigBiometria();
            if (form.ShowDialog() != DialogResult.OK)
                return;
            form.sistema = tipo;
            form.ip = form.SSip.Text;
            form.port = form.SSport.Text;
            form.notifica = form.cbNotifica.Checked;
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

        /// <summary>
        /// Ok and Cancel set DialogResult, which closes the dialog without a click handler. The
        /// port and address boxes start with sample values.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbNotifica = new CheckBox();
            this.botOk = new Button();
            this.botCancel = new Button();
            this.groupBox1 = new GroupBox();
            this.SSport = new TextBox();
            this.label2 = new Label();
            this.SSip = new TextBox();
            this.label1 = new Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbNotifica
            // 
            this.cbNotifica.AutoSize = true;
            this.cbNotifica.Location = new Point(84, 81);
            this.cbNotifica.Name = "cbNotifica";
            this.cbNotifica.Size = new Size(125, 17);
            this.cbNotifica.TabIndex = 6;
            this.cbNotifica.Text = "Notifica para Porteiro";
            this.cbNotifica.UseVisualStyleBackColor = true;
            // 
            // botOk
            // 
            this.botOk.DialogResult = DialogResult.OK;
            this.botOk.Location = new Point(71, 127);
            this.botOk.Name = "botOk";
            this.botOk.Size = new Size(75, 23);
            this.botOk.TabIndex = 3;
            this.botOk.Text = "Ok";
            this.botOk.UseVisualStyleBackColor = true;
            // 
            // botCancel
            // 
            this.botCancel.DialogResult = DialogResult.Cancel;
            this.botCancel.Location = new Point(152, 127);
            this.botCancel.Name = "botCancel";
            this.botCancel.Size = new Size(75, 23);
            this.botCancel.TabIndex = 5;
            this.botCancel.Text = "Cancel";
            this.botCancel.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbNotifica);
            this.groupBox1.Controls.Add(this.SSport);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.SSip);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(221, 109);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Servidor";
            // 
            // SSport
            // 
            this.SSport.Location = new Point(89, 46);
            this.SSport.Name = "SSport";
            this.SSport.Size = new Size(45, 20);
            this.SSport.TabIndex = 3;
            this.SSport.Text = "1502";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 49);
            this.label2.Name = "label2";
            this.label2.Size = new Size(32, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Porta";
            // 
            // SSip
            // 
            this.SSip.Location = new Point(89, 20);
            this.SSip.Name = "SSip";
            this.SSip.Size = new Size(120, 20);
            this.SSip.TabIndex = 1;
            this.SSip.Text = "192.168.1.1";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new Size(66, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Endereço IP";
            // 
            // frmAppConfigBiometria
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(247, 166);
            this.Controls.Add(this.botOk);
            this.Controls.Add(this.botCancel);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmAppConfigBiometria";
            this.Text = "QuabeLor Biometria - Config";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
