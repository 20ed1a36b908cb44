/*
 * Shows a modal dialog hosting a single user control. Run prepares that control once and then
 * reopens the dialog for as long as it closes with OK.
 */
using QuabeLor.Forms;
using MioResources = QuabeLor.Strings.MioResources;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Tools.AlterarTurmas
{
    public partial class frmUtilizadorMultiTurmas : FormMioBase
    {
        private static frmUtilizadorMultiTurmas form;

        public frmUtilizadorMultiTurmas()
        {
            InitializeComponent();

            this.Text = MioResources.AtribuicaoMultipla + " - " + MioResources.Utilizadores + " - " +
                        MioResources.Turmas;
        }

        public static void Run()
        {
            form = new frmUtilizadorMultiTurmas();
            form.Shown += form_Shown;
            form.ucUtilizadorMultiTurmas1.Init();
            // Each OK close reopens the same form instance, with the control's pending changes
            // cleared first; any other result ends the loop.
            while (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                form.ucUtilizadorMultiTurmas1.ClearChanged();
            }
        }

        private static void form_Shown(object sender, System.EventArgs e)
        {
        }
    }
}
