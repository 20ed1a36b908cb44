/*
 * Lists the schedules and opens ivEncomendaSchedules for one. Adds a wizard command, not tied to a
 * single item, that refreshes the list on OK. Also adds a Produtos command that opens the selected
 * schedule's product list when exactly one row is selected.
 */
using QuabeLor.Forms.NewForms;
using QuabeLor.Forms;
using QuabeLor.Business;
using QuabeLor.Data;
using System.Windows.Forms;
using SecurityNS;
using QuabeLor.Resources.Properties;
using QuabeLor.Data.Sige3;
using QuabeLor.Strings;


namespace QuabeLor.SIGE3.Gestor.Books
{
    public partial class lvEncomendaSchedules : ListViewer
    {

        public lvEncomendaSchedules()
        {
            InitializeComponent();

            this.SetViewerType<ivEncomendaSchedules>();

            Title = MioResources.EncomendaProdutos + " - " + MioResources.Agenda;

            // The lambda passes the row along, but Assistente ignores it. ItemCommand is turned
            // off on the next line.
            var wzd = this.AddDialogCommand<Sige3.Encomendas.EncomendaSchedule>(MioResources.AssistenteAgenda, QuabeLor.Resources.Properties.Resources.AgendaAssistente, p => this.Assistente(p), Securities.ComprasVendasCarregamentos.AgendaManuaisAssistente.ActionName);
            wzd.ItemCommand = false;

            this.AddDialogCommand<Sige3.Encomendas.EncomendaSchedule>(MioResources.Produtos, QuabeLor.Resources.Properties.Resources.produto, Schedule.Produtos.lvEncomendaScheduleProdutos.ShowByEncomendaSchedule, TesterProdutos, Securities.ComprasVendasCarregamentos.AgendaManuaisProdutos.ActionName);
        }

        protected override void DataBind()
        {
            base.DataBind();
            
            // The widths 50, 25 and 25 add up to 100. The dates are shown through their string
            // properties.
            AddColumn("Nome", MioResources.Nome, 50);
            AddColumn("InicioAsStr", MioResources.Inicio, 25);
            AddColumn("FimAsStr", MioResources.Fim, 25);
        }
        

        System.Windows.Forms.DialogResult Assistente(Sige3.Encomendas.EncomendaSchedule x)
        {
            // Only an OK result triggers Refresh, so a cancelled wizard leaves the list as it is.
            var r = Gestor.Encomendas.Schedule.WizardAgendaEscalao.frmAgendaAssistenteNew.Run();
            
            if (r == DialogResult.OK) Refresh();
            return r;
        }

        bool TesterProdutos(Sige3.Encomendas.EncomendaSchedule x)
        {
            // The Produtos command shows one schedule's products, so this returns false for zero
            // selected rows and also for two or more.
            return Grid.SelectedRows.Count == 1;
        }

        public static System.Windows.Forms.DialogResult ShowAll()
        {
            return ShowAll<lvEncomendaSchedules, Sige3.Encomendas.EncomendaScheduleList>();
        }
    }
}
