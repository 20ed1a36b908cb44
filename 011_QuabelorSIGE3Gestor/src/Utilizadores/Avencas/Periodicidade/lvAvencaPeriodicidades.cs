/*
 * List of retainer periodicities. Each entry opens in ivAvencaPeriodicidades, and the grid has a
 * single Nome column. A dialog command opens the periods of the selected periodicity, and ShowAll
 * shows the whole AvencaPeriodicidadeList.
 */
using System.Windows.Forms;

using QuabeLor.Business.Utilizadores.Avencas.Periodicidade;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using SecurityNS;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Avencas.Periodicidade
{
    public partial class lvAvencaPeriodicidades : ListViewer
    {
        public lvAvencaPeriodicidades()
        {
            InitializeComponent();

            SetViewerType<ivAvencaPeriodicidades>();
            Title = MioResources.Avencas + " - " + MioResources.Periodicidade;

            // Acts on the selected AvencaPeriodicidade by passing it to
            // lvAvencaPeriodicidadePeriodo.ShowByPeriodicidade, under its own security action.
            AddDialogCommand<AvencaPeriodicidade>(MioResources.Periodos, Resources.Properties.Resources.Horario, Periodos.lvAvencaPeriodicidadePeriodo.ShowByPeriodicidade, Securities.Financeiro.Configuracao.AvencaPeriodicidadePeriodo.ActionName);
        }

        protected override void DataBind()
        {
            base.DataBind();
            // The column is added after the base binding, with width 100.
            AddColumn("Nome", MioResources.Nome, 100);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvAvencaPeriodicidades, AvencaPeriodicidadeList>();
        }
    }
}
