/*
 * Shows a dialog that takes a server address and port and writes them as appSettings into a
 * .config file beside the running assembly. The static Run overloads build the form with a base
 * file name and a SistemaTipos value, can preset the port, and show it modally. On Load the
 * visible texts are replaced with MioResources strings. Clicking OK disables the button, builds
 * the path from the assembly directory plus the name and ".config", calls Save and closes the
 * form. Save rewrites the whole file and uses the SistemaTipos value as the prefix of both keys.
 */
using QuabeLor.Strings;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace QuabeLor.Forms.Forms
{
    /// <summary>
    /// Formulário para editar a configuração
    /// </summary>
    public class frmAppConfig : Form
    {
        #region Variáveis

        /// <summary>
        /// Nome do ficheiro a guardar
        /// </summary>
        private string _FileName = "";

        /// <summary>
        /// Set by the second constructor; its ToString text prefixes both keys that Save writes, so
        /// a value named X gives the keys XServer and XServerPort.
        /// </summary>
        private QuabeLor.Licences.SistemaTipos _tipo;
        private Button button2;
        private GroupBox groupBox3;
        private TextBox tbSIGEport;
        private Label label5;
        private TextBox tbSIGEserver;
        private Label label6;
        private System.ComponentModel.IContainer components = null;
        #endregion Variáveis

        #region Construtores

        /// <summary>
        /// Construtor
        /// </summary>
        public frmAppConfig()
        {
            InitializeComponent();

            // Texts are set on Load rather than here, so they replace the Portuguese literals that
            // InitializeComponent assigns.
            this.Load += new EventHandler(frmAppConfig_Load);
        }

        /// <summary>
        /// Construtor
        /// </summary>
        public frmAppConfig(string fileName, QuabeLor.Licences.SistemaTipos tipo) : this()
        {
            // Stored without an extension; button2_Click appends ".config" when it builds the full
            // path.
            _FileName = fileName;
            _tipo = tipo;
        }

        private void frmAppConfig_Load(object sender, EventArgs e)
        {
            this.button2.Text = QuabeLor.Strings.MioResources.Ok;
            this.groupBox3.Text = QuabeLor.Strings.MioResources.Servidor;
            this.label5.Text = QuabeLor.Strings.MioResources.Porta;
            this.label6.Text = QuabeLor.Strings.MioResources.EnderecoIP;

            this.Text = QuabeLor.Strings.MioResources.ConfiguracaoServico;
        }
        #endregion Construtores


        private void tbSIGEserver_TextChanged(object sender, EventArgs e)
        {

        }

        #region Métodos
        /// <summary>
        /// Guardar o config
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        internal bool Save(string fileName)
        {
            // verficar se o ficheiro existe, se sim apagar
            if (File.Exists(fileName)) File.Delete(fileName);


            // Runs after any existing file was deleted above, so the file holds only the lines
            // written here; a StreamWriter opened on a path writes UTF-8, which matches the
            // declared encoding.
            StreamWriter sw = new StreamWriter(fileName);

            sw.WriteLine("<?xml version=\"1.0\" encoding=\"utf-8\" ?>");
            sw.WriteLine("<configuration>");
            sw.WriteLine("  <configSections>");
            sw.WriteLine("    <section name=\"dataConfiguration\" type=\"Microsoft.Practices.EnterpriseLibrary.Data.Configuration.DatabaseSettings, Microsoft.Practices.EnterpriseLibrary.Data\" />");
            sw.WriteLine("  </configSections>");
            sw.WriteLine("  <appSettings>");
            sw.WriteLine("    <add key=\"" + _tipo.ToString() + "Server\" value=\"" + tbSIGEserver.Text + "\"/>");
            // Text box contents go into the attribute values as typed; e.g. with tipo X and port
            // 1502 this line becomes <add key="XServerPort" value="1502"/>.
            sw.WriteLine("    <add key=\"" + _tipo.ToString() + "ServerPort\" value=\"" + tbSIGEport.Text + "\"/>");
            sw.WriteLine("  </appSettings>");
            sw.WriteLine("</configuration>");

            // Close flushes the buffered lines to disk and releases the file.
            sw.Close();
            return false;
        }

        /// <summary>
        /// Botão OK
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // desactivar
            button2.Enabled = false;

            // obter localização actual
            string dir = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // construir nome de ficheiro
            string name = _FileName + ".config";

            // guardar
            Save(Path.Combine(dir, name));

            // close
            this.Close();
        }

        /// <summary>
        /// Run
        /// </summary>
        public static void Run(string Name, QuabeLor.Licences.SistemaTipos tipo)
        {
            frmAppConfig frm = new frmAppConfig(Name, tipo);
            // ShowDialog blocks until the form closes; saving happens only through the OK button,
            // not after this call returns.
            frm.ShowDialog();
        }
        /// <summary>
        /// Run
        /// </summary>
        public static void Run(string Name, bool Service, QuabeLor.Licences.SistemaTipos tipo)
        {
            frmAppConfig frm = new frmAppConfig(Name, tipo);
            // InitializeComponent already puts 1502 in the port box, so both overloads open with
            // that port.
            if (Service) frm.tbSIGEport.Text = "1502";
            frm.ShowDialog();
        }
        #endregion Métodos

        #region Código Windows Forms

        /// <summary>
        /// Limpar os recursos que estão a ser usados.
        /// </summary>
        /// <param name="disposing">verdade se for necessário eliminar os recursos geridos; caso contrário, falso.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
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
        #endregion Código Windows Forms

    }
}
