/*
 * Shows the ucTabelaDinamicas list control, docked over the whole form, in a modal dialog. Both
 * Run overloads set the control's view types and filters before calling Init. The second also
 * limits the control to one report and sets Desenho. Each then subscribes OnOk so that the
 * control's OK closes the form.
 */
using QuabeLor.Forms;
using QuabeLor.Relatorios.FilterForm;
using QuabeLor.Strings;
using static QuabeLor.Forms.ListBase;

namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas
{
    public partial class frmTabelaDinamicas : FormMioBase
    {
        public frmTabelaDinamicas()
        {
            InitializeComponent();
            Text = MioResources.Tabelas_dinamicas;
        }

        public static void Run(FiltrosParametrosList param, params ViewTypes[] viewType)
        {
            var frm = new frmTabelaDinamicas();
            frm.ucTabelaDinamicas1.SetViewType(viewType);
            frm.ucTabelaDinamicas1.SetFiltros(param);
            frm.ucTabelaDinamicas1.Init(frm, null);
            frm.ucTabelaDinamicas1.OnOk += frm.OnOk;
            frm.ShowDialog();
        }

        public static void Run(QuabeLor.Business.Relatorios.Relatorio r, bool desenho, FiltrosParametrosList param, params ViewTypes[] viewType)
        {
            var frm = new frmTabelaDinamicas();
            frm.ucTabelaDinamicas1.SetViewType(viewType);
            frm.ucTabelaDinamicas1.FilterByRelatorio(r);
            frm.ucTabelaDinamicas1.Desenho = desenho;
            frm.ucTabelaDinamicas1.SetFiltros(param);
            frm.ucTabelaDinamicas1.Init(frm, null);
            frm.ucTabelaDinamicas1.OnOk += frm.OnOk;
            frm.ShowDialog();
        }
        /// <summary>
        /// Handles the control's OnOk event by closing the form.
        /// </summary>
        void OnOk()
        {
            Close();
        }
    }
}
