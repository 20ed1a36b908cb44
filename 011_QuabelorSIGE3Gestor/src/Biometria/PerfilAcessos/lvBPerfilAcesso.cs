/*
 * Lists access profiles by name and schedule profile name, and opens ivBPerfilAcesso to edit one
 * of them.
 */
using QuabeLor.Forms.NewForms;
using System.Drawing;
using System.Windows.Forms;


using QuabeLor.SIGE3.Gestor.Biometria.PerfilHorarios;

namespace QuabeLor.SIGE3.Gestor.Biometria.PerfilAcessos
{
    public partial class lvBPerfilAcesso : Forms.NewForms.ListViewer
    {
        public lvBPerfilAcesso()
        {
            InitializeComponent();

            SetViewerType<ivBPerfilAcesso>();
            Icon = Resources.Properties.Resources.perm_acesso;
            Title = Strings.MioResources.PerfisAcesso;

            // Adds a command typed to BPerfilAcesso whose action is lvBPerfilHorario.GetAll, shown
            // with the schedule icon. This command is why the PerfilHorarios namespace is
            // imported.
            AddCommand<Business.Biometria.BPerfilAcesso>(Strings.MioResources.PerfisHorario, 
                Resources.Properties.Resources.Horario, 
                lvBPerfilHorario.GetAll);
        }

        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("Nome", Strings.MioResources.Nome, 50);
            AddColumn("PerfilHorarioNome", Strings.MioResources.PerfilHorario, 50);
        }

        /// <summary>
        /// Opens the list filled from BPerfilAcessoList through the generic base ShowAll.
        /// </summary>
        public static DialogResult ShowAll()
        {
            return ShowAll<lvBPerfilAcesso, Business.Biometria.BPerfilAcessoList>();
        }

    }
}
