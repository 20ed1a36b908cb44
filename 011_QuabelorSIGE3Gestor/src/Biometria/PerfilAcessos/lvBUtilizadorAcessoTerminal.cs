/*
 * Lists user-terminal access entries by terminal name and access-profile name, and opens
 * ivBUtilizadorAcessoTerminal to edit one of them. ShowAll fills the list from
 * BUtilizadorAcessoTerminalList, while ShowByUtilizador limits it to the entries of one user.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Biometria.PerfilAcessos
{
    public partial class lvBUtilizadorAcessoTerminal : Forms.NewForms.ListViewer
    {
        public lvBUtilizadorAcessoTerminal()
        {
            InitializeComponent();

            SetViewerType<ivBUtilizadorAcessoTerminal>();
            Icon = Resources.Properties.Resources.stopwatch_run;
            Title = Strings.MioResources.UtilizadorAcessosTerminal;
        }

        protected override void DataBind()
        {
            base.DataBind();

            AddColumn("TerminalNome", Strings.MioResources.Terminal, 50);
            AddColumn("PerfilAcessoNome", Strings.MioResources.PerfilAcesso, 50);
        }

        public static DialogResult ShowAll()
        {
            return ShowAll<lvBUtilizadorAcessoTerminal, Business.Biometria.BUtilizadorAcessoTerminalList>();
        }

        public static DialogResult ShowByUtilizador(Business.Utilizadores.Utilizador ut)
        {

            // The lambda ignores its parameter and returns the given user's GetAcessosTerminal.
            // The same ut is also passed as both of the remaining arguments.
            return Show<lvBUtilizadorAcessoTerminal, Business.Utilizadores.Utilizador>(p => ut.GetAcessosTerminal, ut, ut);
        }
    }
}
