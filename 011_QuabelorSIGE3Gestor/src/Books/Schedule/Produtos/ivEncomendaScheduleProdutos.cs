/*
 * Edits one product entry of a schedule. The constructor sets the title, the security action and
 * the caption. DataBind binds the product combo to the Item's refProduto.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Data;
using QuabeLor.Business;
using SecurityNS;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Books.Schedule.Produtos
{
    public partial class ivEncomendaScheduleProdutos : ItemViewer
    {
        public ivEncomendaScheduleProdutos()
        {
            InitializeComponent();

            Title = MioResources.Produto;

            this.Action = Securities.ComprasVendasCarregamentos.AgendaManuaisProdutos;

            cLabel1.Text = MioResources.Produto;
        }

     
        /// <summary>
        /// Narrows base.Item to EncomendaScheduleProduto. The as-cast gives null for any other
        /// type.
        /// </summary>
        public new Sige3.Encomendas.EncomendaScheduleProduto Item
        {
            get { return base.Item as Sige3.Encomendas.EncomendaScheduleProduto; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // The combo takes its options from ProdutoList and keeps the chosen one in refProduto.
            this.cmbProduto.Bind<QuabeLor.Business.Produtos.ProdutoList>(Item, "refProduto");
        }
    }
}
