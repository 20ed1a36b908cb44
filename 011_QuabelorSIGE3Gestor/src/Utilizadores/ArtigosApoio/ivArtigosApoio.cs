/*
 * Edits one support article (ArtigoApoio) inside the shared ItemViewer shell. The constructor sets
 * the security action, the title and localized captions. DataBind then ties each control to a
 * property of Item named by string, so each string must match a property of ArtigoApoio. The
 * product selector is not bound; its ValueChanged handler copies the choice into Item.Produto. The
 * remaining handlers keep the end date, the price box and the morning/afternoon weekday group in
 * step with the controls that govern them.
 */
using System;
using QuabeLor.Forms.NewForms;
using QuabeLor.Sige3.ArtigosApoio;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.ArtigosApoio
{
    public partial class ivArtigosApoio : ItemViewer
    {
        public ivArtigosApoio()
        {
            InitializeComponent();
            base.Action = SecurityNS.Securities.ComprasVendasCarregamentos.ArtigosApoio;
            base.Title = MioResources.ArtigoApoio;

            cLabel1.Text = MioResources.Produto;
            cLabel2.Text = MioResources.Inicio;
            Quantidade.Text = MioResources.Quantidade;
            cLabel5.Text = MioResources.Periodicidade;
            cLabel6.Text = MioResources.Valor;
            chkPrecoPruduto.Text = MioResources.UsaPrecoProduto;
            chkFim.Text = MioResources.Fim;

            chkSeg1.Text = MioResources.Segunda;
            chkTer1.Text = MioResources.Terca;
            chkQua1.Text = MioResources.Quarta;
            chkQui1.Text = MioResources.Quinta;
            chkSex1.Text = MioResources.Sexta;

            chkSeg2.Text = MioResources.Segunda;
            chkTer2.Text = MioResources.Terca;
            chkQua2.Text = MioResources.Quarta;
            chkQui2.Text = MioResources.Quinta;
            chkSex2.Text = MioResources.Sexta;
        }

        /// <summary>
        /// Hides the base Item. The as cast yields null when base.Item holds another type, and
        /// DataBind uses Item without a check, so it must hold an ArtigoApoio.
        /// </summary>
        public new ArtigoApoio Item
        {
            get { return base.Item as ArtigoApoio; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            ucProdutoSelector1.Value = Item.Produto;
            // Subscribed after Value is set, so loading the stored product does not run the
            // handler.
            ucProdutoSelector1.ValueChanged += new EventHandler<EventArgs>(ucProdutoSelector1_ValueChanged);

            cdtInicio.Bind(Item, "Inicio");
            cdtFim.Bind(Item, "Fim");
            chkFim.Bind(Item, "FimActive");
            // Lists the Periodicidades values, shown through EnumT.ToString, and stores the choice
            // as an int through PeriodicidadeAsInt.
            cmbPeriodicidade.Bind<Periodicidades>(Item, "PeriodicidadeAsInt", EnumT.ToString);
            nudQuantidade.Bind(Item, "Quant");
            nudValor.Bind(Item, "Preco");
            chkPrecoPruduto.Bind(Item, "PrecoProduto");

            chkSeg1.Bind(Item, "SegundaManha");
            chkTer1.Bind(Item, "TercaManha");
            chkQua1.Bind(Item, "QuartaManha");
            chkQui1.Bind(Item, "QuintaManha");
            chkSex1.Bind(Item, "SextaManha");

            chkSeg2.Bind(Item, "SegundaTarde");
            chkTer2.Bind(Item, "TercaTarde");
            chkQua2.Bind(Item, "QuartaTarde");
            chkQui2.Bind(Item, "QuintaTarde");
            chkSex2.Bind(Item, "SextaTarde");

            // Applies at load the same rules the CheckedChanged handlers keep. A loaded item with
            // FimActive false starts with cdtFim disabled, and one using the product price starts
            // with nudValor disabled.
            cdtFim.Enabled = chkFim.Checked;
            nudValor.Enabled = !chkPrecoPruduto.Checked;

            // Only shows the group here; hiding it is left to the combo handler.
            if (Item.Periodicidade == Periodicidades.PeriodoDia)
                gPeriodoDia.Visible = true;
        }

        private void ucProdutoSelector1_ValueChanged(object sender, EventArgs e)
        {
            Item.Produto = ucProdutoSelector1.Value;
        }

        private void chkFim_CheckedChanged(object sender, EventArgs e)
        {
            cdtFim.Enabled = chkFim.Checked;
        }

        private void chkPrecoPruduto_CheckedChanged(object sender, EventArgs e)
        {
            nudValor.Enabled = !chkPrecoPruduto.Checked;
        }

        private void cmbPeriodicidade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reads Item.Periodicidade rather than the combo, so it relies on the binding having
            // already written the new selection into Item.
            if (Item.Periodicidade == Periodicidades.PeriodoDia)
                gPeriodoDia.Visible = true;
            else
                gPeriodoDia.Visible = false;
        }
    }
}
