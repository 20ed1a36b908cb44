/*
 * Shows the ucFiltroGruposs list in a modal window for one group. Run sets the view types, applies
 * the group filter, initialises the list with this form and subscribes OnOk, which closes the
 * window.
 */
using System.Windows.Forms;

using QuabeLor.Forms;
using QuabeLor.Business.Relatorios.Filters;

namespace QuabeLor.SIGE3.Reports.Filtros.Grupos.Filtros
{
    public partial class frmFiltroGruposs : FormMioBase
    {
        public frmFiltroGruposs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Passing no view types gives SetViewType an empty array.
        /// </summary>
        public static void Run(FiltroGrupo grupo, params QuabeLor.Forms.ListBase.ViewTypes[] viewType)
        {            
            frmFiltroGruposs f = new frmFiltroGruposs();
            
            f.ucFiltroGruposs1.SetViewType(viewType);
            
            f.ucFiltroGruposs1.FilterByGrupo(grupo);

            f.ucFiltroGruposs1.Init(f, null);
            f.ucFiltroGruposs1.OnOk += new Event(f.OnOk);
            
            f.ShowDialog();
        }

        #region events

        private void OnOk()
        {
            this.Close();
        }
        
        #endregion events
    }
}
