/*
 * Shows a single ReferenciaUtilizador, which lvMultibanco opens through SetViewerType. The
 * constructor first builds the designer controls and then replaces their fixed captions with
 * localized strings. DataBind fills the read-only user fields by hand from the linked Utilizador.
 * It binds the entity, reference and requester boxes to the item's properties. It enables
 * reprinting only when an entity and a reference are present.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Utilizadores.MB;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.Common;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Multibancos
{
    public partial class ivMultibanco : ItemViewer
    {
        public ivMultibanco()
        {
            InitializeComponent();

            // These must run after InitializeComponent, which sets fixed texts on the same
            // controls and would otherwise overwrite them.
            this.Title = CalteviaResources.Referencia;
            this.calteviaGroupBox3.Text = CalteviaResources.Requerente;
            this.calteviaLabel14.Text = CalteviaResources.NIF;
            this.calteviaLabel5.Text = CalteviaResources.Email;
            this.calteviaLabel7.Text = CalteviaResources.Nome;
            this.calteviaGroupBox2.Text = CalteviaResources.Multibanco;
            this.btImprimir.Text = CalteviaResources.Re_Imprimir;
            this.calteviaLabel3.Text = CalteviaResources.Entidade;
            this.calteviaLabel6.Text = CalteviaResources.Referencia;
            this.calteviaGroupBox1.Text = CalteviaResources.Utilizador;
            this.calteviaLabel25.Text = CalteviaResources.Codigo;
            this.calteviaLabel30.Text = CalteviaResources.NProcesso;
            this.calteviaLabel1.Text = CalteviaResources.Nome;
        }

        public ReferenciaUtilizador Item
        {
            // Because of the `as` cast, this returns null when the base item is not a
            // ReferenciaUtilizador, and DataBind would then fail on its first access.
            get { return base.Item as ReferenciaUtilizador; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // The user fields are copied, not bound, and show empty text when the reference has no
            // linked user. For example, Processo 42 shows as "42".
            this.tbNome.Text = this.Item.Utilizador != null ? this.Item.Utilizador.Nome : "";
            this.tbProcesso.Text = this.Item.Utilizador != null ? this.Item.Utilizador.Processo.ToString() : "";
            this.tbCodigo.Text = this.Item.Utilizador != null ? this.Item.Utilizador.Codigo : "";

            this.tbEntidade.Bind(this.Item, "Entidade");
            this.tbReferencia.Bind(this.Item, "Referencia");

            this.tbNIF.Bind(this.Item, "NIFCliente");
            this.tbRequerenteNome.Bind(this.Item, "NomeCliente");
            this.tbRequerenteEmail.Bind(this.Item, "EmailCliente");
            // This must stay after the Bind calls, since it reads the text boxes those calls have
            // just filled. Either box being empty keeps the button disabled.
            this.btImprimir.Enabled = !string.IsNullOrEmpty(tbEntidade.Text) && !string.IsNullOrEmpty(tbReferencia.Text);
        }
        #region "Events"
        private void btImprimir_Click(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
