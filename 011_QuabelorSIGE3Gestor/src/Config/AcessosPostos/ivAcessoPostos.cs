/*
 * Edits a consumption restriction that links a user group, an application and a target whose kind
 * is picked by three radio buttons. DataBind reads refRestricaoAcessoTipo to decide what cmbPosto
 * lists and which property it writes: refVending, refCopier or refPosto. Each radio handler stores
 * its type on the item and then reruns DataBind, so the combos are rebuilt for the new kind.
 */
using QuabeLor.Business.Config.AcessosPosto;
using QuabeLor.Business.Config.Aplicacoes;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Config.RedeSIGE.Vendings;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Hardware.Copiers;
using QuabeLor.Data;
using QuabeLor.Forms.NewForms;
using QuabeLor.Security;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;
using SecurityNS;
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Gestor.Config.AcessosPostos
{
    public partial class ivAcessoPostos : ItemViewer
    {
        public ivAcessoPostos()
        {
            InitializeComponent();

            Action = Securities.ComprasVendasCarregamentos.RestricoesConsumo;
            Title = MioResources.RestricaoConsumo;
            cLabel1.Text = MioResources.GrupoAcesso;
            rbtnAplicacao.Text = MioResources.Aplicacao;
            rbtnVending.Text = MioResources.Vending;
            rbtnFotocopiadoras.Text = MioResources.Fotocopiadoras;
            cLabel2.Text = MioResources.Aplicacao;
            cLabel3.Text = MioResources.Posto;
        }

        public RestricaoAcessoAplicacao Item
        {
            get { return base.Item as RestricaoAcessoAplicacao; }
            set { base.Item = value; }
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Any type other than Vending or Fotocopiadoras, including an unset one, falls to the
            // default branch and is rewritten there as Aplicacao.
            switch (Item.refRestricaoAcessoTipo)
            {
                case RestricaoAcessoTipos.Vending:
                    cmbPosto.Bind<VendingList>(Item, "refVending", "Nome");
                    rbtnVending.Checked = true;
                    break;
                case RestricaoAcessoTipos.Fotocopiadoras:
                    cmbPosto.Bind<CopierList>(Item, "refCopier", "Nome");
                    rbtnFotocopiadoras.Checked = true;
                    break;
                default:
                    rbtnAplicacao.Checked = true;
                    Item.refRestricaoAcessoTipo = RestricaoAcessoTipos.Aplicacao;
                    var postos = new PostoList(Sige3AppBase.Database);
                    postos.SelectAll();

                    postos.Add(new Posto(Sige3AppBase.Database) { Nome = "Todos" });
                    cmbPosto.Bind(Item, "refPosto", "Nome", postos);

                    break;
            }

            var aplicacoes = new AplicacaoList(Sige3AppBase.Database);
            aplicacoes.SelectAll();
            aplicacoes.RemoveAll(p => (AplicacaoTipos)p.Tipo != AplicacaoTipos.FotocopiarPC && (AplicacaoTipos)p.Tipo != AplicacaoTipos.FotocopiarScanner);

            aplicacoes.Add(new Aplicacao(Sige3AppBase.Database) { Nome = "Todos" });

            cmbAplicacao.Bind(Item, "refAplicacao", "Nome", aplicacoes);
            cmbGrupo.Bind<UtilizadorGrupoList>(Item, "refUtilizadorGrupo", "Nome");
        }

        private void rbtnAplicacao_CheckedChanged(object sender, EventArgs e)
        {
            // cmbAplicacao is enabled only while rbtnAplicacao is checked.
            cmbAplicacao.Enabled = rbtnAplicacao.Checked;
            if (rbtnAplicacao.Checked)
            {
                // The type must be set before DataBind, because the switch there reads it to
                // choose the cmbPosto source.
                Item.refRestricaoAcessoTipo = RestricaoAcessoTipos.Aplicacao;
                DataBind();
            }
        }

        private void rbtnVending_CheckedChanged(object sender, EventArgs e)
        {
            // As in the other two handlers, Enabled is taken from rbtnAplicacao, not from the
            // button that raised the event.
            cmbAplicacao.Enabled = rbtnAplicacao.Checked;
            if (rbtnVending.Checked)
            {
                Item.refRestricaoAcessoTipo = RestricaoAcessoTipos.Vending;
                DataBind();
            }
        }

        private void rbtnFotocopiadoras_CheckedChanged(object sender, EventArgs e)
        {
            cmbAplicacao.Enabled = rbtnAplicacao.Checked;
            if (rbtnFotocopiadoras.Checked)
            {
                Item.refRestricaoAcessoTipo = RestricaoAcessoTipos.Fotocopiadoras;
                DataBind();
            }
        }
    }
}
