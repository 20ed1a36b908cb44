/*
 * Edits one SMS/e-mail schedule through two combo boxes. cmbTipo is bound to the item's Tipo, with
 * the TipoSMS values as choices. cmbMensagemTipo is bound to refSMSMensagemTipo, with the choices
 * taken from SMSMensagemTipoList and shown by Nome. The constructor sets the security action,
 * icon, title and label texts from resources after InitializeComponent has created the controls,
 * so those texts replace the designer's fixed label strings.
 */
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.SMSAgendas;
using QuabeLor.Business.SMSMensagemTipos;
using QuabeLor.Types.Enums;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.SMSs
{
    /// <summary>
    /// Editor of one SMS/e-mail schedule: the event kind and the message type it sends; its recipient sets are kept
    /// from the schedules list (lvUtilizadoresConjunto).
    /// </summary>
    public class ivSMSAgenda : ItemViewer
    {
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel1;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbTipo;
        private QuabeLor.Forms.NewForms.CommonControls.CLabel cLabel2;
        private QuabeLor.Forms.NewForms.CommonControls.CComboBox cmbMensagemTipo;
        private System.ComponentModel.IContainer components = null;

        public ivSMSAgenda()
        {
            this.InitializeComponent();
            this.Action = Securities.Sistema.SMS.SMSAgendas;
            this.Icon = Resources.Properties.Resources.AgendaAssistente;
            this.Title = MioResources.SMS + "/" + MioResources.Email + " - " + MioResources.Agenda;
            this.cLabel1.Text = MioResources.Tipo;
            this.cLabel2.Text = MioResources.MensagemTipo;
        }

        /// <summary>
        /// Narrows the base Item to SMSAgenda and gives null if the base item is of another type,
        /// so DataBind would then bind the combos to null.
        /// </summary>
        public new SMSAgenda Item
        {
            get { return base.Item as SMSAgenda; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            this.cmbTipo.Bind<TipoSMS>(Item, "Tipo");
            this.cmbMensagemTipo.Bind<SMSMensagemTipoList>(Item, "refSMSMensagemTipo", "Nome");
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
        /// Both combos are created in the components container, set CanHaveNull false and sit in
        /// panel1 with tab order 0 and 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cLabel1 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.cLabel2 = new QuabeLor.Forms.NewForms.CommonControls.CLabel(this.components);
            this.cmbMensagemTipo = new QuabeLor.Forms.NewForms.CommonControls.CComboBox(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cLabel1);
            this.panel1.Controls.Add(this.cmbTipo);
            this.panel1.Controls.Add(this.cLabel2);
            this.panel1.Controls.Add(this.cmbMensagemTipo);
            this.panel1.Size = new System.Drawing.Size(340, 80);
            // 
            // cLabel1
            // 
            this.cLabel1.AutoSize = true;
            this.cLabel1.Location = new System.Drawing.Point(15, 18);
            this.cLabel1.Name = "cLabel1";
            this.cLabel1.Text = "Tipo";
            // 
            // cmbTipo
            // 
            this.cmbTipo.CanHaveNull = false;
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Location = new System.Drawing.Point(110, 15);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(210, 21);
            this.cmbTipo.TabIndex = 0;
            // 
            // cLabel2
            // 
            this.cLabel2.AutoSize = true;
            this.cLabel2.Location = new System.Drawing.Point(15, 47);
            this.cLabel2.Name = "cLabel2";
            this.cLabel2.Text = "Tipo de mensagem";
            // 
            // cmbMensagemTipo
            // 
            this.cmbMensagemTipo.CanHaveNull = false;
            this.cmbMensagemTipo.FormattingEnabled = true;
            this.cmbMensagemTipo.Location = new System.Drawing.Point(110, 44);
            this.cmbMensagemTipo.Name = "cmbMensagemTipo";
            this.cmbMensagemTipo.Size = new System.Drawing.Size(210, 21);
            this.cmbMensagemTipo.TabIndex = 1;
            // 
            // ivSMSAgenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ivSMSAgenda";
            this.Size = new System.Drawing.Size(350, 170);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
