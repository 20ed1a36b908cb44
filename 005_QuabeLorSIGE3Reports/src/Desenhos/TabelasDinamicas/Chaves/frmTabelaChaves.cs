/*
 * Shows the ucTabelaChaves list control in a modal window for browsing key fields. Each Run
 * overload builds a new form and configures the control with view types, an optional group filter
 * and the filter parameters. It then calls Init, wires the control's OnOk event to close the form,
 * and shows it modally.
 */
using System.Windows.Forms;
using QuabeLor.Business.Relatorios.Campos;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Forms;
using QuabeLor.Relatorios.FilterForm;
using QuabeLor.Data.Sige3;
using QuabeLor.Strings;
namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Chaves
{
    public partial class frmTabelaChaves : FormMioBase
    {
        #region Constructor
        
        public frmTabelaChaves()
        {
            InitializeComponent();
            this.Text = MioResources.Chaves;
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Corre a form
        /// </summary>
        public static void Run(FiltrosParametrosList param, params ListBase.ViewTypes[] viewType )
        {
            frmTabelaChaves form = new frmTabelaChaves();
            form.ucTabelaChaves1.SetViewType(viewType);
            form.ucTabelaChaves1.SetFiltros(param);
            form.ucTabelaChaves1.Init(form, null);
            form.ucTabelaChaves1.OnOk += form.OnOk;
            form.ShowDialog();
        }

        /// <summary>
        /// Corre a form
        /// </summary>
        /// <param name="r"> vai descrever qual o grupo actual</param>
        public static void Run(Grupo r, FiltrosParametrosList param, params ListBase.ViewTypes[] viewType)
        {
            frmTabelaChaves form = new frmTabelaChaves();
            form.ucTabelaChaves1.SetViewType(viewType);
            // The group filter and the parameters are applied before Init, so the control is fully
            // configured when it initializes.
            form.ucTabelaChaves1.FilterByGrupo(r);
            form.ucTabelaChaves1.SetFiltros(param);
            form.ucTabelaChaves1.Init(form, null);
            form.ucTabelaChaves1.OnOk += form.OnOk;
            form.ShowDialog();
        }

        /// <summary>
        /// Handler for the control's OnOk event. Closing the form ends the ShowDialog call in Run.
        /// </summary>
        private void OnOk()
        {
            Close();
        }

        #endregion
    }
}
