/*
 * Edits one PostoAplicacao. The station's name is shown read-only in a label, and the application
 * is chosen in a combo filled from AplicacaoList and bound to refAplicacao. The constructor
 * replaces the designer's fixed texts with localized strings.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Config.Aplicacoes;
using QuabeLor.Business.Config.RedeSIGE.Postos;

namespace QuabeLor.SIGE3.Gestor.Config.Aplicacoes
{
    public partial class ivPostoAplicacoes : ItemViewer
    {

        public ivPostoAplicacoes()
            : base()
        {
            InitializeComponent();
            this.Action = SecurityNS.Securities.Sistema.Rede.PostosAplicacoes;

            this.Title = QuabeLor.Strings.MioResources.Aplicacao;

            this.cGroupBox1.Text = QuabeLor.Strings.MioResources.Posto;
            this.cLabel1.Text = QuabeLor.Strings.MioResources.Aplicacao;
        }

        /// <summary>
        /// Typed view of the base Item. The `as` cast yields null when the base holds any other
        /// type.
        /// </summary>
        public PostoAplicacao Item
        {
            get
            {
                return base.Item as PostoAplicacao;
            }
            set
            {
                base.Item = value;
            }
        }

        protected override void DataBind()
        {
            base.DataBind();
            // This requires both Item and Item.Posto to be set, because Posto.Nome is read
            // directly.
            this.lblPosto.Text = this.Item.Posto.Nome;
            this.cmbAplicacao.Bind<AplicacaoList>(this.Item, "refAplicacao");
        }

    }
}
