/*
 * Edits one price row for an escalão of a schedule product. The constructor sets the title, the
 * security action and the localized captions. DataBind binds the price box and the escalão combo
 * to the current Item and writes the product name into a label.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Forms;
using QuabeLor.Business;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using SecurityNS;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Books.Schedule.Escaloes
{
    public partial class ivEncomendaScheduleEscaloes : ItemViewer
    {

        public ivEncomendaScheduleEscaloes()
        {
            InitializeComponent();

            Title = MioResources.PrecoInicialEscalao;

            Action = Securities.ComprasVendasCarregamentos.AgendaManuaisEscaloes;

            cGroupBox1.Text = MioResources.NomeProduto;

            cLabel1.Text = MioResources.Escalao;

            cLabel2.Text = MioResources.Preco;
            
        }
      
        /// <summary>
        /// Narrows base.Item to EncomendaScheduleEscalao. The as-cast gives null for any other
        /// type, and DataBind reads every field through this property.
        /// </summary>
        public new Sige3.Encomendas.EncomendaScheduleEscalao Item
        {
            get { return base.Item as Sige3.Encomendas.EncomendaScheduleEscalao; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Binding is by property name, so "Preco" must match a property on the item.
            txtPreco.Bind(Item, "Preco");

            cmbEscalao.Bind<QuabeLor.Business.Escaloes.EscalaoList>(Item, "refEscalao");
            
            // This is a plain assignment, not a binding: the label is filled each time DataBind
            // runs.
            lblProduto.Text = Item.EncomendaScheduleProdutoNome;
        }
    }
}
