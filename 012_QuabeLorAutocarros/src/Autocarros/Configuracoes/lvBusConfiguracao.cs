/*
 * Lists BusConfiguracao rows with name and value columns and uses ivBusConfiguracao to show a
 * single row. ShowAll is the static entry point that lvBusAutocarros calls from its settings
 * command.
 */
using System.Windows.Forms;
using QuabeLor.Business.Autocarros;
using QuabeLor.Forms.NewForms;

namespace QuabeLor.Autocarros.Autocarros.Configuracoes
{
    public partial class lvBusConfiguracao : ListViewer
    {
        #region Constructors

        public lvBusConfiguracao()
        {
            InitializeComponent();

            SetViewerType<ivBusConfiguracao>();
            Title = Strings.MioResources.Autocarros + " - " + Strings.MioResources.Configuracoes;
        }

        #endregion Constructors

        #region Methods

        public static DialogResult ShowAll()
        {
            return ShowAll<lvBusConfiguracao, BusConfiguracaoList>();
        }

        protected override void DataBind()
        {
            base.DataBind();

            // Column keys are the same property names that ivBusConfiguracao binds to.
            AddColumn("ConfigName", Strings.MioResources.Designacao, 50);
            AddColumn("ConfigValue", Strings.MioResources.Valor, 50);
        }

        #endregion Methods
    }
}
