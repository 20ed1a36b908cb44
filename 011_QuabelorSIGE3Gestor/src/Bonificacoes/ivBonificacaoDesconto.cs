/*
 * Edits a single BonificacaoDesconto record. The constructor sets the title, security action, icon
 * and label captions from resources. DataBind then binds the product and period combos and the
 * points and discount fields to properties of Item. The product combo gets a freshly loaded
 * product list on every DataBind, while the period combo is given no list here.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Bonificacoes;
using QuabeLor.Business.Produtos;
using QuabeLor.Strings;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor.Bonificacoes
{
    public partial class ivBonificacaoDesconto : ItemViewer
    {
        public ivBonificacaoDesconto()
        {
            InitializeComponent();
            Title = MioResources.BonificacoesCatalogo;
            Action = SecurityNS.Securities.ComprasVendasCarregamentos.Produtos.Bonificacoes;
            Icon = QuabeLor.Resources.Properties.Resources.pontos;
            lbProduto.Text = MioResources.Produto + ":";
            lbPeriodo.Text = MioResources.Periodo + ":";
            lbPontos.Text = MioResources.Pontos + ":";
            lbDeconto.Text = MioResources.Desconto0_  + ":";
        }

        /// <summary>
        /// Hides the base Item with a typed view; the `as` cast gives null instead of throwing if
        /// the base item is another type.
        /// </summary>
        public new BonificacaoDesconto Item
        {
            get { return base.Item as BonificacaoDesconto; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();
            cProduto.Bind<ProdutoList>(Item, "refProduto", GetProdutos());
            cPeriodo.Bind<ProdPeriodoList>(Item, "refPeriodo");
            cPontos.Bind(Item, "Pontos");
            cDesconto.Bind(Item, "Desconto");
        }

        /// <summary>
        /// Queries Sige3AppBase.Database on each call and returns all products ordered by code.
        /// </summary>
        private ProdutoList GetProdutos()
        {
            ProdutoList list = new ProdutoList(Sige3AppBase.Database);
            list.SelectRowAllOrderCodigo();
            return list;
        }

    }
}
