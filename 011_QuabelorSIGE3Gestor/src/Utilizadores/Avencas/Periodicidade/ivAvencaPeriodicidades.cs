/*
 * Edit view for a single AvencaPeriodicidade record. The constructor sets the security action, the
 * title and the label text. The Item property exposes the base item as that type. DataBind binds
 * the Nome text box to the current item.
 */
using System;
using System.Windows.Forms;

using QuabeLor.Forms.NewForms;

using QuabeLor.Business.Utilizadores.Avencas.Periodicidade;
using QuabeLor.Strings;

using SecurityNS;

using QuabeLor.Forms.NewForms.CommonControls;
namespace QuabeLor.SIGE3.Gestor.Utilizadores.Avencas.Periodicidade
{
    public partial class ivAvencaPeriodicidades : ItemViewer
    {
        #region Construtor

        public ivAvencaPeriodicidades()
        {
            InitializeComponent();

            // Security action this viewer is checked against.
            Action = Securities.Financeiro.Configuracao.PeriodicidadeAvencas;
            Title = MioResources.Avencas + " - " + MioResources.Periodicidade;
            cLabel1.Text = MioResources.Nome;
        }

        #endregion Construtor

        #region Properties

        public AvencaPeriodicidade Item
        {
            get
            {
                // The as cast yields null when the base item is any other type.
                return base.Item as AvencaPeriodicidade;
            }
            set
            {
                base.Item = value;
            }
        }

        #endregion Properties

        #region Operations

        protected override void DataBind()
        {
            base.DataBind();

            // Runs after the base binding, so Item is already set when the text box is tied to its
            // Nome property.
            txtNome.Bind(Item, "Nome");
        }

        #endregion Operations
    }
}
