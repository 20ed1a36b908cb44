/*
 * Edits one SMS/e-mail message type, binding its name, TipoSMS kind, subject and text to four
 * controls. Under the text box, lTags lists the MessageFlags tags separated by two spaces, so the
 * user can see the available tags while writing the text.
 */
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.SMSMensagemTipos;
using QuabeLor.Business.Sms;
using QuabeLor.Types.Enums;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.SMSs
{
    /// <summary>
    /// Editor of one SMS/e-mail message type: name, kind, and the subject and text its messages carry (with the
    /// MessageFlags tags).
    /// </summary>
    public class ivSMSTipoMensagem : ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtNome;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel3;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtAssunto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel4;
        private QuabeLor.Forms.NewForms.CommonControls.CTextBox txtTexto;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel lTags;
        private System.ComponentModel.IContainer components = null;

        public ivSMSTipoMensagem()
        {
            this.InitializeComponent();
            this.Action = Securities.Sistema.SMS.SMSTipos;
            this.Icon = Resources.Properties.Resources.message;
            this.Title = MioResources.TipoMensagem;
            this.cLabel1.Text = MioResources.Nome;
            this.cLabel2.Text = MioResources.Tipo;
            this.cLabel3.Text = MioResources.Assunto;
            this.cLabel4.Text = MioResources.Texto;
            // The designer gives lTags no text, so these five tags, joined at run time, are its
            // only content.
            this.lTags.Text = string.Join("  ", new[] { MessageFlags.Nome, MessageFlags.Turma, MessageFlags.Operador, MessageFlags.DataMensagem, MessageFlags.HoraMensagem });
        }

        /// <summary>
        /// Returns null when the base item is not an SMSMensagemTipo.
        /// </summary>
        public new SMSMensagemTipo Item
        {
            get { return base.Item as SMSMensagemTipo; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.txtNome.Bind(Item, "Nome");
            this.cmbTipo.Bind<TipoSMS>(Item, "Tipo");
            this.txtAssunto.Bind(Item, "Assunto");
            this.txtTexto.Bind(Item, "Texto");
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
        /// Controls are created in the components container and placed in panel1. The tab order
        /// runs name, kind, subject, text. The kind combo has CanHaveNull false, and the text box
        /// is multiline and 160 pixels tall.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtNome = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel3 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtAssunto = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.cLabel4 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.txtTexto = new QuabeLor.Forms.NewForms.CommonControls.CTextBox(this.components);
            this.lTags = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.txtNome);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cmbTipo);
            this.panel1.Controls.Add(this.cLabel3);
            this.panel1.Controls.Add(this.txtAssunto);
            this.panel1.Controls.Add(this.cLabel4);
            this.panel1.Controls.Add(this.txtTexto);
            this.panel1.Controls.Add(this.lTags);
            this.panel1.Size = new System.Drawing.Size(469, 300);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(15, 18);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Text = "Nome";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(90, 15);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(360, 20);
            this.txtNome.TabIndex = 0;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(15, 47);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Text = "Tipo";
            // 
            // cmbTipo
            // 
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Location = new System.Drawing.Point(90, 44);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(200, 21);
            this.cmbTipo.TabIndex = 1;
            // 
            // cLabel3
            // 
            this.cLabel3.AutoSize = true;
            this.cLabel3.Location = new System.Drawing.Point(15, 77);
            this.cLabel3.Name = "cLabel3";
            this.cLabel3.Text = "Assunto";
            // 
            // txtAssunto
            // 
            this.txtAssunto.Location = new System.Drawing.Point(90, 74);
            this.txtAssunto.Name = "txtAssunto";
            this.txtAssunto.Size = new System.Drawing.Size(360, 20);
            this.txtAssunto.TabIndex = 2;
            // 
            // cLabel4
            // 
            this.cLabel4.AutoSize = true;
            this.cLabel4.Location = new System.Drawing.Point(15, 106);
            this.cLabel4.Name = "cLabel4";
            this.cLabel4.Text = "Texto";
            // 
            // txtTexto
            // 
            this.txtTexto.Location = new System.Drawing.Point(90, 103);
            this.txtTexto.Multiline = true;
            this.txtTexto.Name = "txtTexto";
            this.txtTexto.Size = new System.Drawing.Size(360, 160);
            this.txtTexto.TabIndex = 3;
            // 
            // lTags
            // 
            this.lTags.AutoSize = true;
            this.lTags.Location = new System.Drawing.Point(90, 272);
            this.lTags.Name = "lTags";
            // 
            // ivSMSTipoMensagem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivSMSTipoMensagem";
            this.Size = new System.Drawing.Size(479, 390);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
