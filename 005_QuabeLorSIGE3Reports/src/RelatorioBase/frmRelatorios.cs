/*
 * Opens the report list modally in one of two setups: with view types only, or also filtered to a
 * report group with the Desenho flag set. Both overloads configure the list control, call Init
 * with this form, and then hook OnOk so that an OK from the list closes the dialog. ShowDialog
 * blocks until that happens.
 */
using QuabeLor.Business.Relatorios.GrupoRelatorios;
using QuabeLor.Forms;
using static QuabeLor.Forms.ListBase;

namespace QuabeLor.SIGE3.Reports.RelatorioBase
{
    public partial class frmRelatorios : FormCalteviaBase
    {
        #region Constructor

        public frmRelatorios()
        {
            // Initialize.
            InitializeComponent();
        }

        #endregion

        #region Static

        public static void Run(params ViewTypes[] viewType)
        {
            frmRelatorios tmp = new frmRelatorios();
            tmp.ucRelatorios1.SetViewType(viewType);
            tmp.ucRelatorios1.Init(tmp, null);

            // Attach the OnOk event.
            tmp.ucRelatorios1.OnOk += new QuabeLor.Forms.Event(tmp.OnOk);

            // Show form.
            tmp.ShowDialog();
        }

        public static void Run(GrupoRelatorio r, bool desenho, params ViewTypes[] viewType)
        {
            frmRelatorios tmp = new frmRelatorios();
            tmp.ucRelatorios1.SetViewType(viewType);
            tmp.ucRelatorios1.FilterByGrupoRelatorio(r);
            tmp.ucRelatorios1.Desenho = desenho;
            tmp.ucRelatorios1.Init(tmp, null);

            // Attach the OnOk event.
            tmp.ucRelatorios1.OnOk += new QuabeLor.Forms.Event(tmp.OnOk);

            // Show form.
            tmp.ShowDialog();
        }

        #endregion

        #region OnOk

        /// <summary>
        /// Closing the form ends the ShowDialog call made in Run.
        /// </summary>
        private void OnOk()
        {
            this.Close();
        }

        #endregion
    }
}
