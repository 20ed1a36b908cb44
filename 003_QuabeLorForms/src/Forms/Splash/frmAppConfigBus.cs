/*
 * Database-connection dialog that tests the entered credentials against SQL Server and writes a
 * server-bus app config with an encrypted password. Run shows the dialog and writes to a writer
 * the caller passes in. Save writes straight to a named file from whatever the text boxes hold,
 * without showing the dialog. Both encrypt the password with the caller's salt before handing the
 * form to ConfigHelper, which reads the values back through IAppConfigServidor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.SIGE3;
using QuabeLor.Types.Enums;
using System.Data.SqlClient;
using QuabeLor.Business;
using System.IO;

namespace QuabeLor.Forms.Forms.Splash
{
    /// <summary>
    /// Descrição resumida para frmAppConfigBus.
    /// </summary>
    public class frmAppConfigBus : System.Windows.Forms.Form, IAppConfig, IAppConfigServidor
    {
        private GroupBox groupBox1;
        private TextBox tbDBpassword;
        private Label label4;
        private TextBox tbDBuser;
        private Label label3;
        private TextBox tbDBnome;
        private Label label2;
        private TextBox tbDBserver;
        private Label label1;
        private Button button2;

        Servicos servico = Servicos.ServerSigeBus;
        string dbServer = "";
        string dbNome = "";
        string dbUser = "";
        string encriptedPassword = "";

        public Servicos Servico { get { return servico; } }
        public string DBserver { get { return dbServer; } }
        public string DBnome { get { return dbNome; } }
        public string DBuser { get { return dbUser; } }
        public string EncriptedPassword { get { return encriptedPassword; } }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmAppConfigBus()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            Load += new EventHandler(frmAppConfigSigeServer_Load);
        }

        /// <summary>
        /// Swaps the designer captions for resource strings. The window title keeps its designer
        /// text.
        /// </summary>
        void frmAppConfigSigeServer_Load(object sender, EventArgs e)
        {
            groupBox1.Text = QuabeLor.Strings.MioResources.ServidorBD;
            label4.Text = QuabeLor.Strings.MioResources.PalavraPasse;
            label3.Text = QuabeLor.Strings.MioResources.Utilizador;
            label2.Text = QuabeLor.Strings.MioResources.BD;
            label1.Text = QuabeLor.Strings.MioResources.Servidor;
            button2.Text = QuabeLor.Strings.MioResources.Ok;
        }


        /// <summary>
        /// Closes file on both the cancel path and the success path, so the caller must not use the
        /// writer after this returns.
        /// </summary>
        public static bool Run(TextWriter file, string salt)
        {
            frmAppConfigBus form = new frmAppConfigBus();
            if (form.ShowDialog() != DialogResult.OK)
            {
                file.Close();
                return false;
            }
            // Only the encrypted password is kept in the field that ConfigHelper writes as
            // DBPassword.
            form.encriptedPassword = SecurityRGPD.EncryptData(form.tbDBpassword.Text, salt,"<ENCRYPTION_SALT>", "SHA1", 2, 256);
            form.dbServer = form.tbDBserver.Text;
            form.dbNome = form.tbDBnome.Text;
            form.dbUser = form.tbDBuser.Text;
            ConfigHelper.AddConfig(form, file);
            file.Close();
            return false;
        }

        /// <summary>
        /// The fields are refreshed from the text boxes first, so the file matches the current
        /// entries. StreamWriter(FileName) creates the file or overwrites an existing one.
        /// </summary>
        public void Save(string FileName, string salt)
        {
            encriptedPassword = SecurityRGPD.EncryptData(tbDBpassword.Text, salt, "<ENCRYPTION_SALT>", "SHA1", 2, 256);
            dbServer = tbDBserver.Text;
            dbNome = tbDBnome.Text;
            dbUser = tbDBuser.Text;

            StreamWriter f = new StreamWriter(FileName);
            ConfigHelper.AddConfig(this, f);
            f.Close();            
        }

        public string ConnectionString { get; set; }

        /// <summary>
        /// The button's OK DialogResult is already applied to the form when Click fires, so a
        /// successful test lets the dialog close with OK. Any failure while opening the connection
        /// or running the probe query sets DialogResult back to None, which keeps the dialog open.
        /// It also shows the resource message and re-enables the button. ConnectionString is set
        /// before the test, so it keeps the last attempted string even when the test fails.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            string connString = "Server="+tbDBserver.Text+";Database="+tbDBnome.Text+";User Id="+tbDBuser.Text+";Password="+tbDBpassword.Text;
            this.ConnectionString = connString;
            try
            {
                using (SqlConnection conn = new SqlConnection(connString))
                {
                    this.button2.Enabled = false;
                    conn.Open();
                    SqlCommand comm = new SqlCommand("Select getdate()");
                    comm.Connection = conn;
                    comm.ExecuteScalar();
                }
            }
            catch
            {
                this.DialogResult = DialogResult.None;
                MessageBox.Show(QuabeLor.Strings.MioResources.ImpossivelLigarServidorBD);
                this.button2.Enabled = true;
            }
        }

        /// <summary>
        /// Rebuilt from the current text boxes on each call, so it can differ from ConnectionString
        /// if the fields changed after the last OK click.
        /// </summary>
        public string GetConnectionString()
        {
            return "Server=" + tbDBserver.Text + ";Database=" + tbDBnome.Text + ";User Id=" + tbDBuser.Text + ";Password=" + tbDBpassword.Text;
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
            this.tbDBpassword = new TextBox();
            this.label4 = new Label();
            this.tbDBuser = new TextBox();
            this.label3 = new Label();
            this.tbDBnome = new TextBox();
            this.label2 = new Label();
            this.tbDBserver = new TextBox();
            this.label1 = new Label();
            this.button2 = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbDBpassword);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tbDBuser);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tbDBnome);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tbDBserver);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(315, 130);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Servidor de base de dados";
            // 
            // tbDBpassword
            // 
            this.tbDBpassword.Location = new Point(139, 98);
            this.tbDBpassword.Name = "tbDBpassword";
            this.tbDBpassword.PasswordChar = '*';
            this.tbDBpassword.Size = new Size(159, 20);
            this.tbDBpassword.TabIndex = 7;
            this.tbDBpassword.Text = "YOUR_PASSWORD";
            // 
            // label4
            // 
            this.label4.Location = new Point(7, 98);
            this.label4.Name = "label4";
            this.label4.Size = new Size(126, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "Palavra Passe";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbDBuser
            // 
            this.tbDBuser.Location = new Point(139, 72);
            this.tbDBuser.Name = "tbDBuser";
            this.tbDBuser.Size = new Size(159, 20);
            this.tbDBuser.TabIndex = 5;
            this.tbDBuser.Text = "sigeadmin";
            // 
            // label3
            // 
            this.label3.Location = new Point(7, 72);
            this.label3.Name = "label3";
            this.label3.Size = new Size(126, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "Utilizador";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbDBnome
            // 
            this.tbDBnome.Location = new Point(139, 46);
            this.tbDBnome.Name = "tbDBnome";
            this.tbDBnome.Size = new Size(159, 20);
            this.tbDBnome.TabIndex = 3;
            this.tbDBnome.Text = "SIGEV3";
            // 
            // label2
            // 
            this.label2.Location = new Point(7, 46);
            this.label2.Name = "label2";
            this.label2.Size = new Size(126, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Base de dados";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tbDBserver
            // 
            this.tbDBserver.Location = new Point(139, 20);
            this.tbDBserver.Name = "tbDBserver";
            this.tbDBserver.Size = new Size(159, 20);
            this.tbDBserver.TabIndex = 1;
            this.tbDBserver.Text = "192.168.1.1";
            // 
            // label1
            // 
            this.label1.Location = new Point(7, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(126, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Servidor";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // button2
            // 
            this.button2.DialogResult = DialogResult.OK;
            this.button2.Location = new Point(235, 148);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "OK";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // frmAppConfigBus
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(340, 180);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.groupBox1);
            this.Name = "frmAppConfigBus";
            this.Text = "QuabeLor Bus - Config";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
