/*
 * Hosts a ucFiltroGrupos list in a modal window: Run sets the list's view types, initialises it
 * with this form and no tag, and closes the window when the list raises OnOk.
 */
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Business.Relatorios.Filters;
using SecurityNS;

namespace QuabeLor.SIGE3.Reports.Filtros.Grupos
{
    public partial class frmFiltroGrupos : FormMioBase
    {
        public frmFiltroGrupos()
        {
            InitializeComponent();
        }

        public static void Run(params ListBase.ViewTypes[] viewType)
        {
            frmFiltroGrupos fm = new frmFiltroGrupos();
            fm.ucFiltroGrupos1.SetViewType(viewType);
            fm.ucFiltroGrupos1.Init(fm, null);
            fm.ucFiltroGrupos1.OnOk += new QuabeLor.Forms.Event(fm.OnOk);

            fm.ShowDialog();
        }

        void OnOk()
        {
            this.Close();
        }
    }
}
