/*
 * Shows a small modal dialog for a server address and port, and writes them into an XML .config
 * file next to the running assembly. Run builds the form with a base file name and shows it
 * modally. Clicking OK builds the path as the assembly's folder plus that name plus ".config", and
 * Save overwrites that file with a fixed configSections block and three appSettings keys. The
 * language key is always written as pt-PT, whatever the current culture is.
 */
using System;
using System.Windows.Forms;

using System.Reflection;
using System.IO;
using QuabeLor.Data.Sige3.Components;
using QuabeLor.Strings;
namespace ConfigService
{
    public class frmAppConfig : Form
    {
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox tbSIGEport;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbSIGEserver;
        private System.Windows.Forms.Label label6;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Base name of the config file; button2_Click appends ".config". It stays empty when the
        /// parameterless constructor is used.
        /// </summary>
        string _FileName = "";
        public frmAppConfig()
        {
            InitializeComponent();
            this.button2.Text = MioResources.Ok;
            this.groupBox3.Text = MioResources.Servidor;
            this.label5.Text = MioResources.Porta;
            this.label6.Text = MioResources.EnderecoIP;
            this.Text = MioResources.ConfiguracaoServico;
        }

        /// <summary>
        /// Unlike the parameterless constructor, this one leaves the literal captions set by
        /// InitializeComponent instead of the MioResources strings.
        /// </summary>
        public frmAppConfig(string fileName)
        {
            InitializeComponent();
            _FileName = fileName;
        }
        private void tbSIGEserver_TextChanged(object sender, EventArgs e)
        {

        }

        internal bool Save(string fileName)
        {
            // Any existing file is deleted first, so the whole file is replaced on every save.
            if(File.Exists(fileName))
                File.Delete(fileName);

            // Create file 
            StreamWriter sw = new StreamWriter(fileName);

            sw.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
            sw.WriteLine("<configuration>");
            sw.WriteLine("  <configSections>");
            sw.WriteLine("    <section name=\"dataConfiguration\"" +
                            " type=\"Microsoft.Practices.EnterpriseLibrary.Data.Configuration.DatabaseSettings," +
                             " Microsoft.Practices.EnterpriseLibrary.Data\" />");
            sw.WriteLine("  </configSections>");
            sw.WriteLine("  <appSettings>");
            // The text box contents are inserted into the attribute value exactly as typed.
            sw.WriteLine("    <add key=\"SIGEServer\" value=\"" + tbSIGEserver.Text + "\"/>");
            sw.WriteLine("    <add key=\"SIGEServerPort\" value=\"" + tbSIGEport.Text + "\"/>");
            sw.WriteLine("    <add key=\"Language\" value=\"pt-PT\"/>");
            sw.WriteLine("  </appSettings>");
            sw.WriteLine("</configuration>");
            sw.Close();
            // Every path returns false, and button2_Click does not read the result.
            return false;
        }
        private void button2_Click(object sender, EventArgs e)
        {
            this.button2.Enabled = false;
            string pasta = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // For example, a name of "Svc" gives "<assembly folder>\Svc.config".
            string FileName = this._FileName + ".config";
            Save(Path.Combine(pasta, FileName));
            this.Close();
        }

        public static void Run(string Name)
        {
            frmAppConfig frm = new frmAppConfig(Name);
            frm.ShowDialog();
        }
        public static void Run(string Name,bool Service)
        {
            frmAppConfig frm = new frmAppConfig(Name);
            // "1502" is also the designer's default for this box, so this only matters when that
            // default text is changed.
            if (Service)
                frm.tbSIGEport.Text = "1502";
            frm.ShowDialog();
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
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbSIGEport = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbSIGEserver = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button2.Location = new System.Drawing.Point(252, 98);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "Ok";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbSIGEport);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.tbSIGEserver);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(315, 80);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Servidor";
            // 
            // tbSIGEport
            // 
            this.tbSIGEport.Location = new System.Drawing.Point(139, 46);
            this.tbSIGEport.Name = "tbSIGEport";
            this.tbSIGEport.Size = new System.Drawing.Size(159, 20);
            this.tbSIGEport.TabIndex = 3;
            this.tbSIGEport.Text = "1502";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(7, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(126, 20);
            this.label5.TabIndex = 2;
            this.label5.Text = "Porta";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbSIGEserver
            // 
            this.tbSIGEserver.Location = new System.Drawing.Point(139, 20);
            this.tbSIGEserver.Name = "tbSIGEserver";
            this.tbSIGEserver.Size = new System.Drawing.Size(159, 20);
            this.tbSIGEserver.TabIndex = 1;
            this.tbSIGEserver.Text = "192.168.1.1";
            this.tbSIGEserver.TextChanged += new System.EventHandler(this.tbSIGEserver_TextChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(7, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(126, 20);
            this.label6.TabIndex = 0;
            this.label6.Text = "Endereço IP";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmAppConfig
            // 
            this.AcceptButton = this.button2;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 132);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.groupBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAppConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuração do serviço";
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
