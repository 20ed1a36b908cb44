/*
 * Lists the movements of one product in one warehouse as loaded by
 * ProdutoIOList.GetByArmazemProduto, and opens ivProdutoIO per row. The constructor turns the
 * button bar on and then hides the delete, select and add buttons.
 */
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.SIGE3.Gestor.Produtos.IO;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Produtos.IOs;
using QuabeLor.Business.Produtos;
using QuabeLor.SIGE3.Gestor.Produtos;
using QuabeLor.SIGE3.Gestor.Documentos;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Business.Config;

namespace QuabeLor.SIGE3.Gestor.Config.Entidades
{
    public partial class lvMovimentosPA : ListViewer
    {
        public lvMovimentosPA()
            : base()
        {
            InitializeComponent();
            this.SetViewerType<ivProdutoIO>();

            this.Title = QuabeLor.Strings.MioResources.Movimentos;

            // The buttons are shown first, then three are hidden individually, so any other base
            // buttons stay visible.
            this.ShowButtons = true;
            btnApagar.Visible = false;
            btnSelect.Visible = false;
            btnAcrescentar.Visible = false;
        }

        protected override void DataBind()
        {
            base.DataBind();

            // The Descricao column takes its header from the Nome resource. The widths 45, 15, 15
            // and 25 add up to 100.
            this.AddColumn("Descricao", QuabeLor.Strings.MioResources.Nome, 45);
            this.AddColumn("Quant", QuabeLor.Strings.MioResources.Quant, 15);
            this.AddColumn("PrecoUnitario", QuabeLor.Strings.MioResources.PrecoUnitario, 15);
            this.AddColumn("Tipo", QuabeLor.Strings.MioResources.Tipo, 25);
        }

        public static DialogResult ShowByProdutoArmazem(ProdutoArmazem pa)
        {
            // pa is captured by the lambda, so the query for that product and warehouse runs only
            // when Show invokes the loader.
            return Show<lvMovimentosPA>(() => ProdutoIOList.GetByArmazemProduto(pa));
        }
    }
}
