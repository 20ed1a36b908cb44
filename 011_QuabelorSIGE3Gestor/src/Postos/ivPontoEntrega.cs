/*
 * Edits a PontoEntrega item. The constructor sets the permission action, and DataBind binds the
 * description and portal-availability fields after the base binding.
 */
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Config;
using QuabeLor.Data;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Postos
{
    public partial class ivPontoEntrega : ItemViewer
    {
        public ivPontoEntrega()
        {
            InitializeComponent();
            this.Action = Securities.ComprasVendasCarregamentos.PontoEntrega;
        }

        public PontoEntrega Item
        {
            get { return base.Item as PontoEntrega; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Binding is by property name, so these strings must match the PontoEntrega property
            // names.
            this.tbDescricao.Bind(this.Item, "Descricao");
            this.cbDisponivelPortal.Bind(this.Item, "DisponivelPortal");
        }
    }
}
