/*
 * Edits one ChuveiroPrograma: the constructor builds the controls and applies the programs
 * security action, title and localized labels, and DataBind binds the name and time text boxes and
 * a product combo box.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Chuveiros;
using QuabeLor.Business.Produtos;
using QuabeLor.Data;
using QuabeLor.Forms;
using QuabeLor.Security;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Chuveiros
{
    public partial class ivChuveiroPrograma : QuabeLor.Forms.NewForms.ItemViewer
    {
        public ivChuveiroPrograma()
            : base()
        {
            InitializeComponent();

            this.Action = Securities.Sistema.Rede.Chuveiros.ChuveirosProgramas;
            this.Title = Strings.MioResources.Programa;

            this.lbNome.Text = Strings.MioResources.Nome;
            this.lbProduto.Text = Strings.MioResources.Produto;
            this.lbTempo.Text = Strings.MioResources.Tempo;
        }

        public new ChuveiroPrograma Item
        {
            get { return base.Item as ChuveiroPrograma; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            this.tbNome.Bind(this.Item, "Nome");
            this.tbTempo.Bind(this.Item, "Tempo");
            // The combo is typed by ProdutoList and bound to the item's refProduto member; the
            // designer sets CanHaveNull to false, so no empty choice is configured.
            this.cbProduto.Bind<ProdutoList>(this.Item, "refProduto");
        }
    }
}
