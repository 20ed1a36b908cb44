/*
 * Edits one AcessoRegraUtilizador by binding the rule, product type, product, validity dates and
 * day counters to the item in DataBind. Three change handlers then keep the controls' enabled and
 * visible state in step. DataBind sets the editable state once from Item.ID: an item with an ID
 * above zero is shown read-only, and every handler does nothing unless ID <= 0. Save trims the
 * validity dates to whole days before passing the work to the base ItemViewer.Save.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Business.Produtos;
using QuabeLor.Copyright;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources.Properties;
using QuabeLor.Security;
using QuabeLor.Types.Enums;
using Securities = SecurityNS.Securities;
using QuabeLor.Data.Sige3;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms.CommonControls;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Regras
{
    public partial class ivRegraUtilizador : ItemViewer
    {
        /// <summary>
        /// Typed view of the base ItemViewer's Item; the `as` cast makes the getter return null
        /// when the base item is not an AcessoRegraUtilizador.
        /// </summary>
        public AcessoRegraUtilizador Item
        {
            get
            {
                return base.Item as AcessoRegraUtilizador;
            }
            set
            {
                base.Item = value;
            }
        }

        public ivRegraUtilizador()
        {
            InitializeComponent();
            Action = Securities.Acessos.AcessoRegraUtilizador;
            Title = MioResources.RegraAcessoUtilizador;

            // Resource strings replace the designer captions here; cbUtilizaDias, lTotalDias and
            // lDiasUsados keep their designer text.
            cLabel1.Text = MioResources.Regra;
            cLabel2.Text = MioResources.Tipo;
            cLabel3.Text = MioResources.Produto;
            chkUsaValidade.Text = MioResources.UtilizaValidade;
            gpbValidade.Text = MioResources.Validade;
            chkFim.Text = MioResources.VerificaFim;
            cLabel4.Text = MioResources.Inicio;
        }

        protected override void DataBind()
        {
            base.DataBind();

            if (!MioApplication.Params.UsaParque)
            {
                cLabel3.Visible = false;
                cmbProduto.Visible = false;
                cLabel2.Visible = false;
                cmbTipo.Visible = false;
                // When UsaParque is false the product controls are hidden, so refProduto is forced
                // to 0 and no product can be saved through this form.
                Item.refProduto = 0;
            }
            else
            {
                // A type already set on the item locks cmbTipo; with no type, the product label
                // and combo stay hidden until cmbTipo_SelectedIndexChanged shows them.
                if (Item.tipoproduto != ParqueProdutoTipos.Null)
                    cmbTipo.Enabled = false;
                else
                {
                    if (Item.tipoproduto == ParqueProdutoTipos.Null)
                    {
                        cLabel3.Visible = false;
                        cmbProduto.Visible = false;
                    }
                }
                // The enum is bound through its int property tipoprodutoAsInt, and EnumT.ToString
                // gives the display text.
                cmbTipo.Bind<ParqueProdutoTipos>(Item, nameof(AcessoRegraUtilizador.tipoprodutoAsInt), EnumT.ToString);
                cmbProduto.Bind<ProdutoList>(Item, nameof(AcessoRegraUtilizador.refProduto));
            }

            cmbRegra.Bind<AcessoRegraList>(Item, nameof(AcessoRegraUtilizador.refAcessoRegra));

            chkUsaValidade.Bind(Item, nameof(AcessoRegraUtilizador.UtilizaValidade));
            chkFim.Bind(Item, nameof(AcessoRegraUtilizador.ValidadeFimActiva));
            cdtInicio.Bind(Item, nameof(AcessoRegraUtilizador.ValidadeInicio));
            cdtFim.Bind(Item, nameof(AcessoRegraUtilizador.ValidadeFim));

            // cbUtilizaDias is not bound, so its check is worked out once: DiasTotal 0 leaves it
            // unchecked, and 5 checks it. No CheckedChanged handler is wired to it, so toggling it
            // changes no other control.
            cbUtilizaDias.Checked = Item.DiasTotal > 0 ;
            nudTotalDias.Bind(Item, nameof(AcessoRegraUtilizador.DiasTotal));
            nudDiasUsados.Bind(Item, nameof(AcessoRegraUtilizador.DiasUsados));

            // These states come from the freshly bound checkboxes; both branches below then
            // override cdtFim.
            gpbValidade.Enabled = chkUsaValidade.Checked;
            cdtFim.Enabled = chkFim.Checked;

            // Se a regra existir
            if (Item.ID > 0)
            {
                // Existing rule: every input, the day group and OK are disabled, and Cancel
                // becomes the close button.
                cdtFim.Enabled = false;
                cdtInicio.Enabled = false;
                chkFim.Enabled = false;
                chkUsaValidade.Enabled = false;
                cmbProduto.Enabled = false;
                cmbRegra.Enabled = false;
                cmbTipo.Enabled = false;
                btnOk.Enabled = false;

                cbUtilizaDias.Enabled = false;
                nudTotalDias.Enabled = false;
                nudDiasUsados.Enabled = false;
                gbDias.Enabled = false;
                lDiasUsados.Enabled = false;
                lTotalDias.Enabled = false;

                btnCancel.Text = MioResources.Fechar;
            }
            else
            {
                // A new item starts with the end date disabled whatever chkFim holds;
                // chkFimRegraAcesso_CheckedChanged enables it once chkFim changes.
                cdtFim.Enabled = false;
                cdtInicio.Enabled = true;
                chkFim.Enabled = true;
                chkUsaValidade.Enabled = true;
                cmbProduto.Enabled = true;
                cmbRegra.Enabled = true;
                // The type stays editable only when the item has no preset type.
                cmbTipo.Enabled = Item.tipoproduto == ParqueProdutoTipos.Null;

                cmbRegra.Enabled = true;
                cmbProduto.Enabled = true;

                btnOk.Enabled = true;

                btnCancel.Text = MioResources.Cancel;
            }
        }

        public override QuabeLor.Result Save()
        {
            // The start is set to 00:00:00 and the end to 23:59:59 of the same day; an end picked
            // at 10:30 becomes 23:59:59. This runs even when UtilizaValidade is off.
            Item.ValidadeInicio = new DateTime(Item.ValidadeInicio.Year, Item.ValidadeInicio.Month, Item.ValidadeInicio.Day, 0, 0, 0);
            Item.ValidadeFim = new DateTime(Item.ValidadeFim.Year, Item.ValidadeFim.Month, Item.ValidadeFim.Day, 23, 59, 59);

            return base.Save();
        }

        private void chkUsaValidadeRegraAcesso_CheckedChanged(object sender, EventArgs e)
        {
            // Only new items react; existing ones keep the read-only state set in DataBind.
            if (Item.ID <= 0)
            {
                // Group, start picker and chkFim are switched together because DataBind set each
                // of them on its own.
                gpbValidade.Enabled = chkUsaValidade.Checked;
                cdtInicio.Enabled = chkUsaValidade.Checked;
                chkFim.Enabled = chkUsaValidade.Checked;
            }
        }

        private void chkFimRegraAcesso_CheckedChanged(object sender, EventArgs e)
        {
            if (Item.ID <= 0)
            {
                cdtFim.Enabled = chkFim.Checked;
            }
        }

        private void cmbTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (Item.ID <= 0)
            {
                // Product visibility follows Item.tipoproduto: the combo is hidden while the type
                // is Null.
                if (Item.tipoproduto == ParqueProdutoTipos.Null)
                {
                    cLabel3.Visible = false;
                    cmbProduto.Visible = false;
                }
                else
                {
                    cLabel3.Visible = true;
                    cmbProduto.Visible = true;
                }
            }
        }
    }
}
