/*
 * Modal list window that hosts the requirements list control, opened through Run either for all
 * records or filtered to one user. Each Run sets the control's view types, and in the filtered
 * case its user filter, before calling Init. It then subscribes OnOk so that the control's Ok
 * closes the window.
 */
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Escaloes.Requerimentos
{
    public partial class frmUtilizadorRequerimentos : FormMioBase
    {
        public frmUtilizadorRequerimentos()
        {
            InitializeComponent();

            this.Text = MioResources.Utilizador + " " + MioResources.EscalaoRequerimentos;
        }

        public static void Run(params ListBase.ViewTypes[] viewType)
        {
            frmUtilizadorRequerimentos form = new frmUtilizadorRequerimentos();

            form.ucUtilizadorEscalaoRequerimentos1.SetViewType(viewType);

            form.ucUtilizadorEscalaoRequerimentos1.Init(form, null);

            form.ucUtilizadorEscalaoRequerimentos1.OnOk += form.ucUtilizadorEscalaoRequerimentos1_OnOk;

            form.ShowDialog();
        }

        public static void Run(Utilizador f, params ListBase.ViewTypes[] viewType)
        {
            frmUtilizadorRequerimentos form = new frmUtilizadorRequerimentos();

            form.ucUtilizadorEscalaoRequerimentos1.SetViewType(viewType);

            form.ucUtilizadorEscalaoRequerimentos1.FilterByUtilizador(f);

            form.ucUtilizadorEscalaoRequerimentos1.Init(form, null);

            form.ucUtilizadorEscalaoRequerimentos1.OnOk += form.ucUtilizadorEscalaoRequerimentos1_OnOk;

            form.ShowDialog();
        }

        /// <summary>
        /// Opens the requests of the user chosen in the users' list (nothing, with no choice), as the accounts do
        /// (lvContas.ShowBySelectUser): its Novo is that user's.
        /// </summary>
        public static void RunBySelectUser()
        {
            // Run(u) passes an empty view-type array, so SetViewType receives zero types.
            Utilizador u = lvUtilizadores.SelectOne();
            if (u != null)
                Run(u);
        }

        /// <summary>
        /// Run ignores the value returned by ShowDialog, so closing the window is all that the
        /// control's Ok has to do here.
        /// </summary>
        private void ucUtilizadorEscalaoRequerimentos1_OnOk()
        {
            this.Close();
        }
    }
}
