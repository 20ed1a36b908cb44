/*
 * An item editor for a catalogue bonificação entry that links a product, a period and a whole
 * number of points. The constructor sets the title, the permission action, the icon and the label
 * texts. DataBind binds each control to the Item. The product combo gets its rows from
 * GetProdutos, and the period combo's list type is named only through the ProdPeriodoList type
 * argument.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms;
using QuabeLor.Data;
using QuabeLor.Resources.Properties;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Bonificacoes
{
    public partial class ivBonificacaoCatalogo : ItemViewer
    {
        public ivBonificacaoCatalogo()
        {
            InitializeComponent();
            Title = MioResources.BonificacoesCatalogo;
            Action = Securities.ComprasVendasCarregamentos.Produtos.Bonificacoes;
            this.Icon = QuabeLor.Resources.Properties.Resources.prop_gerais;
            lbProduto.Text = MioResources.Produto + ":";
            lbPeriodo.Text = MioResources.Periodo + ":";
            lbPontos.Text = MioResources.Pontos + ":";
        }

        public Business.Bonificacoes.BonificacaoCatalogo Item { get { return base.Item as Business.Bonificacoes.BonificacaoCatalogo; } set { base.Item = value; } }

        protected override void DataBind()
        {
            base.DataBind();
            // The product list is fetched from the database on every DataBind call, so products
            // added meanwhile appear the next time it binds.
            cProduto.Bind(Item, "refProduto", GetProdutos());
            // No list instance is passed here; the combo is told only the list type,
            // ProdPeriodoList.
            cPeriodo.Bind<ProdPeriodoList>(Item, "refPeriodo");
            cPontos.Bind(Item, "Pontos");
        }

        /// <summary>
        /// Builds a product list on the application database, filled with all rows ordered by code.
        /// </summary>
        private ProdutoList GetProdutos()
        {
            ProdutoList lst = new ProdutoList(Sige3AppBase.Database);
            lst.SelectRowAllOrderCodigo();
            return lst;
        }
    }
}
