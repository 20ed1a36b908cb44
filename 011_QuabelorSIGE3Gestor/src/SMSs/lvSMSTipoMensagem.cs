/*
 * Lists SMS/e-mail message types by name and type, each column 50 wide, and edits a single entry
 * through ivSMSTipoMensagem. ShowAll opens the list over SMSMensagemTipoList.
 */
using QuabeLor.Forms.NewForms;
using QuabeLor.Emails;
using QuabeLor.Business.Sms;
using QuabeLor.Resources;
using QuabeLor.Business.SMSMensagemTipos;
using System.Windows.Forms;
using QuabeLor.Security;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.SMSs
{
    public class lvSMSTipoMensagem : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvSMSTipoMensagem()
        {
            InitializeComponent();
            SetViewerType<ivSMSTipoMensagem>();
            Action = Securities.Sistema.SMS.SMSTipos;

            Icon = Resources.Properties.Resources.message;
            Title = Strings.MioResources.SMS + "/" + Strings.MioResources.Email + " - " + Strings.MioResources.TiposMensagens;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("Nome", Strings.MioResources.Nome, 50);
            AddColumn("Tipo", Strings.MioResources.Tipo, 50);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvSMSTipoMensagem, SMSMensagemTipoList>();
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
        /// components stays null, so the Dispose override only disposes the base. This method sets
        /// the control's design size to 420 by 296.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "lvSMSTipoMensagem";
            this.Size = new System.Drawing.Size(420, 296);
            this.ResumeLayout(false);
        }
    }
}
