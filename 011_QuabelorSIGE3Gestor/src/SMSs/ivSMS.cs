/*
 * Shows one SMS record read-only. The constructor lays out the designer controls, sets the
 * security action and replaces the designer's label texts with resource strings. DataBind then
 * ties each input to a property of the current item. Every input is disabled in the designer, so
 * nothing here edits the record.
 */
using QuabeLor.Business.SMS;
using System;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.SMSs
{
    public partial class ivSMS : QuabeLor.Forms.NewForms.ItemViewer
    {
        public ivSMS()
        {
            // Runs first so the labels exist before their texts are replaced below.
            InitializeComponent();

            this.Action = SecurityNS.Securities.Sistema.SMS.SMSPesquisa;

            this.cLabel1.Text = Strings.MioResources.Remetente;
            this.cLabel2.Text = Strings.MioResources.Destinatario;
            this.cLabel3.Text = Strings.MioResources.Tipo;
            this.cLabel4.Text = Strings.MioResources.Assunto;
            this.cLabel5.Text = Strings.MioResources.Texto;
            this.chkAorivada.Text = Strings.MioResources.Aprovada;
            this.chkEnviada.Text = Strings.MioResources.Enviada;
            this.cLabel6.Text = Strings.MioResources.DataAprovacao;
            this.cLabel7.Text = Strings.MioResources.DataEnvio;
            this.cLabel8.Text = Strings.MioResources.Numero;
            this.lNotificacao.Text = Strings.MioResources.Notificacao;
        }
        public QuabeLor.Business.SMSs.SMS Item
        {
            // The as cast yields null when the base item is not an SMS, and that null is then what
            // each binding below receives.
            get { return base.Item as QuabeLor.Business.SMSs.SMS; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            this.txtAssunto.Bind(this.Item, "Assunto");
            this.txtDestinatario.Bind(this.Item, "Destinatario");
            this.txtRemetente.Bind(this.Item, "OperadorNome");
            this.txtTexto.Bind(this.Item, "Text");
            this.txtTipo.Bind(this.Item, "Tipo");

            this.chkAorivada.Bind(this.Item, "Aprovada");
            this.chkEnviada.Bind(this.Item, "Enviada");
            this.txtNumero.Bind(this.Item, "Numero");

            // Binds through the item's int-typed property and passes
            // EnumT.ToString<NotificacaoTipo> to Bind as a delegate argument.
            cNotificacao.Bind<NotificacaoTipo>(Item, "NotificacaoTiposAsInt", EnumT.ToString<NotificacaoTipo>);
        }
    }
}
