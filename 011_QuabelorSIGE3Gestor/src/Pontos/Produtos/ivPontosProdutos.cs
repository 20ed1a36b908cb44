/*
 * Edit form that gives a product a number of points. DataBind fills the product combo only with
 * products of the points type, binds the chosen one to refProduto while showing Descricao, and
 * binds the numeric box to Credito. The constructor sets captions, title and security action after
 * InitializeComponent.
 */
using QuabeLor.Business.Pontos;
using QuabeLor.Business.Produtos;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Security;
using QuabeLor.Data.Sige3;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Pontos.Produtos
{
    public partial class ivPontosProdutos : ItemViewer
    {
        public ivPontosProdutos()
        {
            InitializeComponent();
            cLabel1.Text = MioResources.Produto;
            cLabel2.Text = MioResources.Pontos;
            base.btnCancel.Text = MioResources.Cancel;
            base.btnOk.Text = MioResources.Ok;
            Action = Securities.ComprasVendasCarregamentos.Produtos.PontosProdutos;
            Title = MioResources.Pontos + " - " + MioResources.Produto;
        }

        public PontosProduto Item
        {
            get { return base.Item as PontosProduto; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            ProdutoList pl = new ProdutoList(Sige3AppBase.Database);
            // A new list is built and queried on each DataBind, so products whose type is not
            // ProdutoTipos.Pontos never appear as choices.
            pl.SelectByTipo(ProdutoTipos.Pontos);
            cmbProduto.Bind(Item, "refProduto", "Descricao", pl);
            nudPontos.Bind(Item, "Credito");
        }
    }
}
