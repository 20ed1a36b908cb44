/*
 * Edits one RetencaoFonte record. The constructor lays out the designer controls, then sets the
 * icon, security action, title and localized labels. DataBind attaches the name and percentage
 * boxes, the plan picker and the type combo to Item's properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Business.Produtos.Retencoes;
using QuabeLor.Business.Planos;

using QuabeLor.Strings;
using QuabeLor.Types.Enums2;


namespace QuabeLor.SIGE3.Gestor.Produtos.Retencoes
{
    public partial class ivRetencaoFonte : ItemViewer
    {
        public ivRetencaoFonte()
        {
            InitializeComponent();

            Icon = Properties.Resources.requisicoes;
            Action = SecurityNS.Securities.Financeiro.RetencaoFonte;
            Title = MioResources.RetencaoFonte;
            cLabel1.Text = MioResources.Nome;
            cLabel2.Text = MioResources.Conta;
            cLabel3.Text = MioResources.Percentagem;
            cbPlano.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
        }
      
        /// <summary>
        /// Returns null when the base item is not a RetencaoFonte, because of the `as` cast.
        /// </summary>
        public RetencaoFonte Item
        {
            get { return base.Item as RetencaoFonte; }
            set { base.Item = value; }
        }


        protected override void DataBind()
        {
            base.DataBind();
            tbNome.Bind(Item, "Nome");
            tbPercentagem.Bind(Item, "Percentagem");
            // Lists only plans of type Retenções, showing Nome and writing the chosen PlanoID into
            // refPlano.
            cbPlano.DataBind(Item, "refPlano", PlanoList.GetByTipo(PlanoTipos.Retenções).AsGeneric, "Nome", "PlanoID");
            // Fills the combo from the TipoDeRetencao values.
            cmbTipo.Bind<TipoDeRetencao>(Item, "Tipo");
        }
    }
}
