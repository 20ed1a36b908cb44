/*
 * Lists product restrictions in a grid with type and recipient columns, and opens
 * ivProdutoRestricoes to edit a row. ShowAll lists every restriction, while ShowByProduto loads
 * only those returned by GetByProduto for one product. When a parent object is present, CreateItem
 * stamps its ID onto each new restriction as refProduto.
 */
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Produtos.Restricoes
{
    public partial class lvProdutoRestricoes : ListViewer
    {
        public lvProdutoRestricoes()
        {
            InitializeComponent();

            Title = MioResources.Restricoes;
            SetViewerType<ivProdutoRestricoes>();
        }

        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("Tipo", MioResources.TipoDestinatario, 50);
            AddColumn("Destinatario", MioResources.Destinatario, 50);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvProdutoRestricoes, ProdutoRestricaoList>();
        }

        public static DialogResult ShowByProduto(Produto prod)
        {
            return Show<lvProdutoRestricoes, Produto>(
                p => ProdutoRestricaoList.GetByProduto(p),
                prod, prod, MioResources.Restricoes);
        }

        public override IDBEntityBase CreateItem()
        {
            IDBEntityBase item = base.CreateItem();

            // With no parent object, the new restriction is returned without a product reference.
            if (ParentObject != null)
                (item as ProdutoRestricao).refProduto = ParentObject.ID;

            return item;
        }

        /// <summary>
        /// This declaration hides base.Enabled rather than overriding it. The grid is therefore
        /// toggled only when Enabled is set through an lvProdutoRestricoes reference.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
                Grid.Enabled = value;
            }
        }
    }
}
