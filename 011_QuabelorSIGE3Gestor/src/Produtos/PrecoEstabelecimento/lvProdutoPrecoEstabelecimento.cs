/*
 * Lists a product's establishment prices and registers ivProdutoPrecoEstabelecimento to edit each
 * one, following the same pattern as lvProdutoPrecoCategoria.
 */
using System.Windows.Forms;
using QuabeLor.Business.Entidades;
using QuabeLor.Business.Produtos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor;

namespace QuabeLor.SIGE3.Gestor.Produtos.PrecoEstabelecimento
{
    public partial class lvProdutoPrecoEstabelecimento : ListViewer
    {
        public lvProdutoPrecoEstabelecimento()
            : base()
        {
            InitializeComponent();
            this.SetViewerType<ivProdutoPrecoEstabelecimento>();
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Column keys come from the factory's field-name constants, not from literals; both
            // columns are 80 wide.
            AddColumn(ProdutoPrecoEstabelecimento.Factory.FieldNames.Estabelecimento, MioResources.Estabelecimento, 80);
            AddColumn(ProdutoPrecoEstabelecimento.Factory.FieldNames.PrecoAsStr, MioResources.Preco, 80);            
        }

        /// <summary>
        /// The loader ignores its parameter and builds the list from the captured prod, which is
        /// the same product passed to Show. The title uses the establishments resource.
        /// </summary>
        public static DialogResult ShowByProduto(Produto prod)
        {
            return Show<lvProdutoPrecoEstabelecimento, Produto>(
                (p) => new ProdutoPrecoEstabelecimentoList(prod),
                prod, prod,
                MioResources.Estabelecimentos);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvProdutoPrecoEstabelecimento, ProdutoPrecoEstabelecimentoList>();
        }

        /// <summary>
        /// Gives a new entry the parent's ID as refProduto when a parent exists, so it is tied to
        /// that product.
        /// </summary>
        public override QuabeLor.Data.IDBEntityBase CreateItem()
        {
            QuabeLor.Data.IDBEntityBase item = base.CreateItem();
            if (ParentObject != null)
                (item as ProdutoPrecoEstabelecimento).refProduto = ParentObject.ID;

            return item;
        }
    }
}
