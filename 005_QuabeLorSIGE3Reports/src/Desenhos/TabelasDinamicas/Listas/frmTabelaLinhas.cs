/*
 * Shows the ucTabelaLinhas list modally; both Run overloads set view types and filters, the second
 * also restricts the list to one Grupo, then call Init with the form and hook OnOk so the list can
 * close it.
 */
using System.Windows.Forms;
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Listas {
    public partial class frmTabelaLinhas : FormMioBase {

        public frmTabelaLinhas() {
            InitializeComponent();
            Text = MioResources.Listas;
        }

        public static void Run(QuabeLor.Relatorios.FilterForm.FiltrosParametrosList param, params QuabeLor.Forms.ListBase.ViewTypes[] viewType) {
            frmTabelaLinhas form = new frmTabelaLinhas();
            form.ucTabelaCampos1.SetViewType(viewType);
            form.ucTabelaCampos1.SetFiltros(param);
            form.ucTabelaCampos1.Init(form, null);
            // The handler must be attached before ShowDialog, which blocks until the form closes.
            form.ucTabelaCampos1.OnOk += form.OnOk;
            form.ShowDialog();
        }

        public static void Run(Grupo r, QuabeLor.Relatorios.FilterForm.FiltrosParametrosList param, params QuabeLor.Forms.ListBase.ViewTypes[] viewType) {
            frmTabelaLinhas form = new frmTabelaLinhas();
            form.ucTabelaCampos1.SetViewType(viewType);
            // Only this overload narrows the list to the given Grupo.
            form.ucTabelaCampos1.FilterByGrupo(r);
            form.ucTabelaCampos1.SetFiltros(param);
            form.ucTabelaCampos1.Init(form, null);
            form.ucTabelaCampos1.OnOk += form.OnOk;
            form.ShowDialog();
        }

        /// <summary>
        /// Raised by the list control; closing here ends the ShowDialog call in Run.
        /// </summary>
        private void OnOk() {
            Close();
        }

    }
}
