/*
 * Dialog hosting the ucTabelaTotals list of totals, opened modally through the static Run
 * overloads. Each overload passes the view types to the control, optionally restricts it to one
 * Grupo, initialises it with the form, and wires the control's OnOk event to close the dialog.
 */
using QuabeLor.Forms;
using QuabeLor.Utils;
using System.Windows.Forms;
using QuabeLor.Resources;
using QuabeLor.Strings;
using QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Campos;
using QuabeLor.Business.Relatorios.Grupos;
using QuabeLor.Business.Relatorios.Totais;
using QuabeLor.Business.Relatorios.Fontes;
using QuabeLor.Data.Sige3;

namespace QuabeLor.SIGE3.Reports.Desenhos.TabelasDinamicas.Totais
{
    public partial class frmTabelaTotals : QuabeLor.Forms.FormMioBase
    {
        public frmTabelaTotals()
        {
            InitializeComponent();
            this.Text = QuabeLor.Strings.MioResources.Totais;
        }
        //Método estatico para usar o Formulário sem a fórmula Insert()
        public static void Run(params ListBase.ViewTypes[] viewType)
        {
            frmTabelaTotals f = new frmTabelaTotals();
            f.ucTabelaTotals1.SetViewType(viewType);
            f.ucTabelaTotals1.Init(f, null);
            f.ucTabelaTotals1.OnOk += new QuabeLor.Forms.Event(f.OnOk);
            f.ShowDialog();
        }

        //Método estatico para usar o Formulário sem a fórmula Insert()
        public static void Run(Grupo r, params ListBase.ViewTypes[] viewType)
        {
            frmTabelaTotals f = new frmTabelaTotals();
            f.ucTabelaTotals1.SetViewType(viewType);
            // The group filter is applied before Init, so it is already set when the control is
            // initialised.
            f.ucTabelaTotals1.FilterByGrupo(r);
            f.ucTabelaTotals1.Init(f, null);
            f.ucTabelaTotals1.OnOk += new QuabeLor.Forms.Event(f.OnOk);
            f.ShowDialog();
        }

        /// <summary>
        /// Closes the dialog when the hosted control raises OnOk.
        /// </summary>
        private void OnOk()
        {
            this.Close();
        }
    }
}
