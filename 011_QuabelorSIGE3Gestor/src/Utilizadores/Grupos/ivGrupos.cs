/*
 * Edits one user group in a form. The constructor ties the form to the user-group security entry
 * and replaces the designer captions with localized resource text. DataBind calls the base first,
 * then binds each control to a property of Item. It also sets which optional fields are visible
 * from the item's current values. After that, two event handlers keep the icon preview and the
 * validity-days field in step with what the user changes.
 */
using System;
using SecurityNS;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Resources;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Grupos
{
    public partial class ivGrupos : ItemViewer
    {
        public ivGrupos()
        {
            InitializeComponent();
            Action = Securities.Utilizadores.GrupoUtilizadores;
            Title = MioResources.Grupo;
            cLabel1.Text = MioResources.Nome;
            cLabel2.Text = MioResources.Tipo;
            cLabel3.Text = MioResources.Icone;
            cLabel4.Text = MioResources.DiasValidade;
            chkSaidaAuto.Text = MioResources.SaidaAutomatica;
            chkUsaValidade.Text = MioResources.UsaValidadeEntregaProdutos;
            cLabel5.Text = MioResources.SubsidioPorDefeito;
            // The label text is built by putting "Nº " in front of the resource text.
            lbNExterno.Text="Nº " + MioResources.Externo;
            ckbloquearpos.Text = MioResources.BloquearPOS;

        }

        protected override void DataBind()
        {
            base.DataBind();
            txtNome.Bind(Item, "Nome");
            cmbIcone.Bind<Types.Enums2.UtilizadorGrupoIcons>(Item, "IconAsInt");
            cmbTipo.Bind<Types.Enums2.UtilizadorGrupoTipos>(Item, "TipoAsInt");
            cmbSubsidio.Bind<Business.Escaloes.EscalaoList>(Item,"refEscalao");
            nudDiasValidade.Bind(Item, "DiasValidadeEntrega");
            chkSaidaAuto.Bind(Item, "SaidaAutomatica");
            chkUsaValidade.Bind(Item, "ValidadeEntrega");
            // Visibility is taken from the stored flag so the form opens in the matching state,
            // and chkUsaValidade_CheckedChanged toggles it after that.
            cLabel4.Visible = Item.ValidadeEntrega;
            nudDiasValidade.Visible = Item.ValidadeEntrega;
            TbNExterno.Bind(Item, "ExternalID");
            ckbloquearpos.Bind(Item, "BloqueiaPOS");


            // A group with a null or empty ExternalID has both external-number controls hidden, so
            // the value cannot be entered here for such groups, though the box stays bound.
            if (string.IsNullOrEmpty(Item.ExternalID))
            {
                TbNExterno.Visible = false;
                lbNExterno.Visible = false;
            }


        }

        /// <summary>
        /// This is base.Item cast with "as", so it is null when the held item is not a
        /// UtilizadorGrupo.
        /// </summary>
        public UtilizadorGrupo Item
        {
            get { return base.Item as UtilizadorGrupo; }
            set { base.Item = value; }
        }

        private void cmbIcone_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The icon is read from Item, not from the combo's selection, and a null icon clears
            // the preview.
            var ic = Item.GetIcon();
            picIcone.Image = ic == null ? null : BitmapCache.GetBitmap(ic, 0);
        }

        private void chkUsaValidade_CheckedChanged(object sender, EventArgs e)
        {
            // Only visibility changes here, and DiasValidadeEntrega keeps its value while hidden.
            cLabel4.Visible = chkUsaValidade.Checked;
            nudDiasValidade.Visible = chkUsaValidade.Checked;
        }

    }
}
