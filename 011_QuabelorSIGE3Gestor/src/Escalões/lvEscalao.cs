/*
 * List view of escalões over an EscalaoList. It shows one name column, and its rows are opened
 * through ivEscalao. The static ShowAll is the entry point that builds and shows it.
 */
using QuabeLor.Forms;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;
using QuabeLor.Business.Escaloes;

namespace QuabeLor.SIGE3.Gestor.Escalões
{
    public partial class lvEscalao : ListViewer
    {
        public lvEscalao()
        {
            InitializeComponent();

            this.btnFechar.Text = MioResources.Fechar;
            this.btnAcrescentar.Text = MioResources.Novo;
            this.btnAlterar.Text = MioResources.Alterar;
            this.btnApagar.Text = MioResources.Apagar;
            this.btnSelect.Text = MioResources.Seleccionar;

            // Makes ivEscalao the item viewer type this list uses for its rows.
            this.SetViewerType<ivEscalao>();
            this.Icon = Resources.Properties.Resources.Escaloes;
            this.Title = MioResources.UtilizadoresEscaloes;
        }

        protected override void DataBind()
        {
            base.DataBind();
            // Each row shows the item's Nome property in a single column of width 100.
            this.AddColumn("Nome", MioResources.Nome, 100);
        }

        public static System.Windows.Forms.DialogResult ShowAll()
        {
            // Creates the list over an EscalaoList and returns the dialog result given by
            // ListViewer.ShowAll.
            return ListViewer.ShowAll<lvEscalao, EscalaoList>();
        }

    }
}
