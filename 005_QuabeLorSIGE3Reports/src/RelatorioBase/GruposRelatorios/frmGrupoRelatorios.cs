/*
 * Shows the report-group list in a modal window that only wraps ucGrupoRelatorios. Run builds the
 * window, applies the given view types and initialises the control with the window and a null tag.
 * The window closes when the control raises OnOk.
 */
using System.Windows.Forms;
using QuabeLor.Forms;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.GruposRelatorios
{
    public partial class frmGrupoRelatorios : FormMioBase
    {
        #region Constructors

        public frmGrupoRelatorios()
        {
            InitializeComponent();
        }

        #endregion

        #region Static

        public static void Run(params QuabeLor.Forms.ListBase.ViewTypes[] viewType)
        {
            frmGrupoRelatorios f = new frmGrupoRelatorios();

            //// Set Viewtype and Init()
            f.ucGrupoRelatorios1.SetViewType(viewType);
            f.ucGrupoRelatorios1.Init(f, null);
            // Subscribed before ShowDialog so the handler is in place during the modal loop.
            f.ucGrupoRelatorios1.OnOk += f.OnOk; 

            f.ShowDialog();
        }

        #endregion

        private void OnOk()
        {
            Close();
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
