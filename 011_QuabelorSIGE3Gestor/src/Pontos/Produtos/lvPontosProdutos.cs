/*
 * Lists the point credit set for each product, showing product name and credit, with
 * ivPontosProdutos as the row editor. ShowAll opens it over a PontosProdutoList through the
 * generic ListViewer helper. Unlike the history and user points lists, it sets no security action
 * and leaves adding, editing and deleting at the base viewer's settings.
 */
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Security;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Pontos;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Pontos.Produtos
{
    public partial class lvPontosProdutos : ListViewer
    {
        public lvPontosProdutos()
        {
            InitializeComponent();
            btnSelect.Text = MioResources.Seleccionar;
            btnFechar.Text = MioResources.Fechar;
            btnAlterar.Text = MioResources.Alterar;
            btnAcrescentar.Text = MioResources.Novo;
            btnApagar.Text = MioResources.Apagar;
            base.SetViewerType<ivPontosProdutos>();
            Title = MioResources.Pontos + " - " + MioResources.Produtos;
        }

        protected override void DataBind()
        {
            base.DataBind();
            AddColumn("ProdutoNome", MioResources.Produtos, 70);
            AddColumn("Credito", MioResources.Pontos, 30);
        }

        public static System.Windows.Forms.DialogResult ShowAll()
        {
            return ListViewer.ShowAll<lvPontosProdutos, PontosProdutoList>();
        }
    }
}
