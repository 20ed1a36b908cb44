/*
 * An item editor for one bonificação record. The constructor sets the title, the permission
 * action, the icon and the label texts from resources. DataBind then links the code and
 * designation text boxes and the start and end date pickers to the record's properties.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Strings;
using QuabeLor.Forms.NewForms;
using QuabeLor.Data;
using QuabeLor.Resources.Properties;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Bonificacoes
{
    public partial class ivBonificacao : ItemViewer
    {
        public ivBonificacao()
        {
            InitializeComponent();
            Title = MioResources.Bonificacao;
            Action = Securities.ComprasVendasCarregamentos.Produtos.Bonificacoes;
            this.Icon = QuabeLor.Resources.Properties.Resources.prop_gerais;
            // Each label gets a resource text plus a colon. This replaces the "Nome:" text that
            // the designer gives all four labels.
            lbCodigo.Text = MioResources.Codigo + ":";
            lbDescricao.Text = MioResources.Designacao + ":";
            lInicio.Text = MioResources.Inicio + ":";
            lbFim.Text = MioResources.Fim + ":";
        }

        /// <summary>
        /// Typed view of the base Item. The as cast yields null when the base holds another type,
        /// and the setter writes straight to the base.
        /// </summary>
        public Business.Bonificacoes.Bonificacao Item { get { return base.Item as Business.Bonificacoes.Bonificacao; } set { base.Item = value; } }

        protected override void DataBind()
        {
            // The base binding runs first. The string arguments must match property names on the
            // record, since the compiler does not check them.
            base.DataBind();

            tbcodigo.Bind(Item, "Codigo");
            tbdescricao.Bind(Item, "Designacao");
            dInicio.Bind(Item, "Inicio");
            dFim.Bind(Item, "Fim");
        }
    }
}
