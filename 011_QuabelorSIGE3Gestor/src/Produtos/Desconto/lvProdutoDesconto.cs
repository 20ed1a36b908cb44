/*
 * Lists product discounts with their type, recipient and percentage, and opens each row in
 * ivProdutoDesconto. Two static entry points open the list either over every discount or over one
 * product's discounts. CreateItem links new discounts to the parent object's ID.
 */
using System.Windows.Forms;

using QuabeLor;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;

using QuabeLor.Business;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Desconto;

using SecurityNS;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Produtos.Desconto
{
    public partial class lvProdutoDesconto : ListViewer
    {
        public lvProdutoDesconto()
        {
            InitializeComponent();

            Title = MioResources.Descontos;

            SetViewerType<ivProdutoDesconto>();
        }

        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("Tipo", MioResources.TipoDestinatario, 50);
            AddColumn("Destinatario", MioResources.Destinatario, 50);
            // Percentages are shown with a suffix, so 15 becomes "15%".
            AddColumn<double>("Desconto", MioResources.Desconto, 15, (p) => p.ToString() + "%");
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvProdutoDesconto, ProdutoDescontoList>();
        }

        public static DialogResult ShowByProduto(Produto prod)
        {
            // The lambda loads only the discounts that belong to the given product.
            return Show<lvProdutoDesconto, Produto>((p) => ProdutoDescontoList.GetByProduto(p), prod, prod, MioResources.Desconto);
        }

        public override IDBEntityBase CreateItem()
        {
            IDBEntityBase item = base.CreateItem();
            // Without a parent object, the new item keeps its default refProduto.
            if(ParentObject != null)
                (item as QuabeLor.Business.Produtos.Desconto.ProdutoDesconto).refProduto = ParentObject.ID;

            return item;
        }        
    }
}
