/*
 * Lists SMS/e-mail agendas with type and message-type columns and edits a single agenda through
 * ivSMSAgenda. A Utilizadores dialog command hands the current agenda to
 * lvUtilizadoresConjunto.ShowByAgenda.
 */
using QuabeLor.Forms.NewForms;
using QuabeLor.Emails;
using QuabeLor.Business.Sms;
using QuabeLor.Resources;
using QuabeLor.Business.SMSAgendas;
using System.Windows.Forms;
using QuabeLor.Security;
using SecurityNS;


namespace QuabeLor.SIGE3.Gestor.SMSs
{
    public class lvSMSAgenda : ListViewer
    {
        private System.ComponentModel.IContainer components = null;

        public lvSMSAgenda()
        {
            InitializeComponent();
            SetViewerType<ivSMSAgenda>();
            // The predicate registered with the command is true only for a non-null agenda.
            AddDialogCommand<SMSAgenda>(Strings.MioResources.Utilizadores, Resources.Properties.Resources.Utilizadores, ShowUtilizadores, (p => p != null));
            
            Icon = Resources.Properties.Resources.AgendaAssistente;
            // The title joins three resource strings as SMS/Email - Agendas.
            Title = Strings.MioResources.SMS + "/" + Strings.MioResources.Email + " - " + Strings.MioResources.Agendas;
            Action = Securities.Sistema.SMS.SMSAgendas;
        }

        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("Tipo", Strings.MioResources.Tipo, 50);
            AddColumn("NomeMensagemTipo", Strings.MioResources.MensagemTipo, 50);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvSMSAgenda, SMSAgendaList>();
        }

        protected DialogResult ShowUtilizadores(SMSAgenda item)
        {
            return lvUtilizadoresConjunto.ShowByAgenda(item);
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
        /// Unlike the other SMS list viewers, this one creates the components container, so the
        /// Dispose override does release it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
