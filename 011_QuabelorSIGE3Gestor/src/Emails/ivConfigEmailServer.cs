/*
 * Editor for one ConfigEmailServer record, covering the SMTP host, sender, user, password, port
 * and three flags. The constructor builds the controls, sets the security action and localized
 * captions, and adds a command that sends a test email using the current item. DataBind later
 * links each control to a named property of the Item. Captions can only be set after
 * InitializeComponent, because the label and check box fields are null until then.
 */
using System;
using System.Windows.Forms;
using BusinessLayer;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using SecurityNS;
using QuabeLor.Emails;
using QuabeLor;
using QuabeLor.Forms;
using QuabeLor.SIGE3.Gestor.Properties;
using QuabeLor.Strings;
using QuabeLor.Data;

namespace QuabeLor.SIGE3.Gestor.Emails
{
    public class ivConfigEmailServer : ItemViewer
    {
        private CTextBox tbPorta;
        private CLabel cLabel4;
        private CTextBox tbPass;
        private CLabel cLabel3;
        private CTextBox tbUser;
        private CLabel cLabel2;
        private CTextBox tbFrom;
        private CLabel cLabel1;
        private CTextBox txtSMTP;
        private CLabel lblNome;
        private CCheckBox ckActivarSSL;
        private CCheckBox ckPedirConfirma;
        private CCheckBox ckConfirmacaoEntrega;

        public ivConfigEmailServer()
        {
            this.InitializeComponent();
            // This uses the same security action as lvConfigEmailServer, so the list and its
            // editor are gated by one permission.
            this.Action = Securities.Sistema.ServidorEmail;
            this.Title = MioResources.Server;
            this.lblNome.Text = MioResources.SMTP;
            this.cLabel1.Text = MioResources.FROM;
            this.cLabel2.Text = MioResources.Utilizador;
            this.cLabel3.Text = MioResources.Password;
            this.cLabel4.Text = MioResources.Porto;
            this.ckPedirConfirma.Text = MioResources.ConfirmaLeitura;
            this.ckActivarSSL.Text = MioResources.ActivarSSL;
            this.ckConfirmacaoEntrega.Text = MioResources.ConfirmacaoEntrega;
         
            // Registers a toolbar command with a localized caption and icon. When clicked, it
            // calls TestarEnvio with the item typed as ConfigEmailServer.
            this.AddDialogCommand<ConfigEmailServer>(MioResources.TestarEnvio, QuabeLor.SIGE3.Gestor.Properties.Resources.sms, TestarEnvio);
        }

        /// <summary>
        /// Hands the server settings to the test-send dialog and returns whatever DialogResult that
        /// dialog gives back.
        /// </summary>
        private DialogResult TestarEnvio(ConfigEmailServer t1)
        {
            return frmTestarEnvioEmail.Run(t1);
        }

        /// <summary>
        /// Typed view of the base item. Because it uses 'as', it yields null when the base item is
        /// missing or of another type.
        /// </summary>
        public ConfigEmailServer Item
        {
            get { return base.Item as ConfigEmailServer; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            // Runs the base binding first, then ties each control to a ConfigEmailServer property
            // by its name string. Those strings must keep matching the property names.
            base.DataBind();
            this.txtSMTP.Bind(this.Item, "SMTP");
            this.tbFrom.Bind(this.Item, "DE");
            this.tbUser.Bind(this.Item, "Utilizador");
            // The designer sets PasswordChar to '*' on this box, so the bound password is shown
            // masked.
            this.tbPass.Bind(this.Item, "Password");
            this.tbPorta.Bind(this.Item, "Porta");
            this.ckActivarSSL.Bind(this.Item, "ActivarSSL");
            this.ckPedirConfirma.Bind(this.Item, "SendConfirm");
            this.ckConfirmacaoEntrega.Bind(this.Item, "SendEntregue");
            
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        
        /// <summary>
        /// Disposes the container holding the designer-created controls before the base class
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtSMTP = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lblNome = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbFrom = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbUser = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbPass = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.tbPorta = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.ckActivarSSL = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.ckPedirConfirma = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.ckConfirmacaoEntrega = new QuabeLor.Forms.NewForms.CommonControls.CCheckBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ckConfirmacaoEntrega);
            this.panel1.Controls.Add(this.ckPedirConfirma);
            this.panel1.Controls.Add(this.ckActivarSSL);
            this.panel1.Controls.Add(this.tbPorta);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.tbPass);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.tbUser);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.tbFrom);
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.txtSMTP);
            this.panel1.Controls.Add(this.lblNome);
            this.panel1.Size = new System.Drawing.Size(306, 283);
            // 
            // txtSMTP
            // 
            this.txtSMTP.Location = new System.Drawing.Point(76, 20);
            this.txtSMTP.Name = "txtSMTP";
            this.txtSMTP.OnlyNumbers = false;
            this.txtSMTP.Size = new System.Drawing.Size(205, 20);
            this.txtSMTP.TabIndex = 3;
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(15, 27);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(37, 13);
            this.lblNome.TabIndex = 2;
            this.lblNome.Text = "SMTP";
            // 
            // tbFrom
            // 
            this.tbFrom.Location = new System.Drawing.Point(76, 55);
            this.tbFrom.Name = "tbFrom";
            this.tbFrom.OnlyNumbers = false;
            this.tbFrom.Size = new System.Drawing.Size(205, 20);
            this.tbFrom.TabIndex = 5;
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(15, 62);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Size = new System.Drawing.Size(38, 13);
            this.cLabel1.TabIndex = 4;
            this.cLabel1.Text = "FROM";
            // 
            // tbUser
            // 
            this.tbUser.Location = new System.Drawing.Point(76, 91);
            this.tbUser.Name = "tbUser";
            this.tbUser.OnlyNumbers = false;
            this.tbUser.Size = new System.Drawing.Size(205, 20);
            this.tbUser.TabIndex = 7;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(15, 98);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Size = new System.Drawing.Size(50, 13);
            this.cLabel2.TabIndex = 6;
            this.cLabel2.Text = "Utilizador";
            // 
            // tbPass
            // 
            this.tbPass.Location = new System.Drawing.Point(76, 127);
            this.tbPass.Name = "tbPass";
            this.tbPass.OnlyNumbers = false;
            this.tbPass.PasswordChar = '*';
            this.tbPass.Size = new System.Drawing.Size(205, 20);
            this.tbPass.TabIndex = 9;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(15, 134);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Size = new System.Drawing.Size(53, 13);
            this.cLabel3.TabIndex = 8;
            this.cLabel3.Text = "Password";
            // 
            // tbPorta
            // 
            this.tbPorta.Location = new System.Drawing.Point(76, 162);
            this.tbPorta.Name = "tbPorta";
            this.tbPorta.OnlyNumbers = false;
            this.tbPorta.Size = new System.Drawing.Size(205, 20);
            this.tbPorta.TabIndex = 11;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(15, 169);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Size = new System.Drawing.Size(32, 13);
            this.cLabel4.TabIndex = 10;
            this.cLabel4.Text = "Porto";
            // 
            // ckActivarSSL
            // 
            this.ckActivarSSL.AutoSize = true;
            this.ckActivarSSL.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckActivarSSL.Location = new System.Drawing.Point(76, 250);
            this.ckActivarSSL.Name = "ckActivarSSL";
            this.ckActivarSSL.Size = new System.Drawing.Size(82, 17);
            this.ckActivarSSL.TabIndex = 12;
            this.ckActivarSSL.Text = "Activar SSL";
            this.ckActivarSSL.UseVisualStyleBackColor = true;
            // 
            // ckPedirConfirma
            // 
            this.ckPedirConfirma.AutoSize = true;
            this.ckPedirConfirma.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckPedirConfirma.Location = new System.Drawing.Point(76, 197);
            this.ckPedirConfirma.Name = "ckPedirConfirma";
            this.ckPedirConfirma.Size = new System.Drawing.Size(135, 17);
            this.ckPedirConfirma.TabIndex = 13;
            this.ckPedirConfirma.Text = "Confirmação de Leitura";
            this.ckPedirConfirma.UseVisualStyleBackColor = true;
            // 
            // ckConfirmacaoEntrega
            // 
            this.ckConfirmacaoEntrega.AutoSize = true;
            this.ckConfirmacaoEntrega.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckConfirmacaoEntrega.Location = new System.Drawing.Point(76, 225);
            this.ckConfirmacaoEntrega.Name = "ckConfirmacaoEntrega";
            this.ckConfirmacaoEntrega.Size = new System.Drawing.Size(140, 17);
            this.ckConfirmacaoEntrega.TabIndex = 14;
            this.ckConfirmacaoEntrega.Text = "Confirmação de Entrega";
            this.ckConfirmacaoEntrega.UseVisualStyleBackColor = true;
            // 
            // ivConfigEmailServer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivConfigEmailServer";
            this.Size = new System.Drawing.Size(316, 373);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
