/*
 * Lists buses with name, plate and capacity columns and uses ivBusAutocarros to show a single bus.
 * It also adds a dialog command that opens the bus configuration list through
 * lvBusConfiguracao.ShowAll.
 */
using System.Windows.Forms;
using QuabeLor.Autocarros.Autocarros.Configuracoes;
using QuabeLor.Forms.NewForms;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Business.Autocarros;
using SecurityNS;
using QuabeLor.Resources.Properties;

namespace QuabeLor.Autocarros.Autocarros
{
    public partial class lvBusAutocarros : ListViewer
    {
        #region Constructors

        public lvBusAutocarros()
        {
            InitializeComponent();
            SetViewerType<ivBusAutocarros>();
            Title = Strings.MioResources.Autocarros;

            // The lambda ignores its BusAutocarro argument and always opens the configuration
            // list. The command is gated by the BusAutocarroConf action name, the same action that
            // ivBusConfiguracao sets, and ItemCommand is switched off for it.
            Command<BusAutocarro> c = AddDialogCommand<BusAutocarro>(Strings.MioResources.Configuracoes, QuabeLor.Resources.Properties.Resources.icon_automatico, p => lvBusConfiguracao.ShowAll(), Securities.Sistema.Autocarros.BusAutocarroConf.ActionName, "");
            c.ItemCommand = false;
        }

        #endregion Constructors

        #region Methods

        protected override void DataBind()
        {
            base.DataBind();

            // Each of the three columns gets width 33.
            AddColumn("Designacao", Strings.MioResources.Designacao, 33);
            AddColumn("Matricula", Strings.MioResources.Matricula, 33);
            AddColumn("Lotacao", Strings.MioResources.Lotacao, 33);
        }

        /// <summary>
        /// Static entry point that shows this list over a BusAutocarroList.
        /// </summary>
        public static DialogResult ShowAll()
        {
            return ShowAll<lvBusAutocarros, BusAutocarroList>();
        }

        #endregion Methods
    }
}
