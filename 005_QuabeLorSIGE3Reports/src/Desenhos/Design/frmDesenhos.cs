/*
 * Shows the drawings list (ucDesenhos) docked in a modal dialog. The static Run overloads build
 * the form, set the list's view types and, in the second overload, restrict it to one report and
 * its filter parameters. Each then calls Init and wires the list's OnOk to close the dialog.
 */
using System.Windows.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Relatorios.Desenhos;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Data;
using QuabeLor.Types.Enums2;
using QuabeLor.Relatorios.FilterForm;
using QuabeLor.Business;

namespace QuabeLor.SIGE3.Reports.Desenhos.Design
{
    public partial class frmDesenhos : FormMioBase
    {
        public frmDesenhos()
        {
            InitializeComponent();
            // Replaces the designer's fixed "Desenhos" caption with the resource string.
            this.Text = Strings.MioResources.Desenhos;
        }

        public static void Run(params QuabeLor.Forms.ListBase.ViewTypes[] viewType)
        {
            frmDesenhos frm = new frmDesenhos();
            frm.ucDesenhos1.SetViewType(viewType);
            frm.ucDesenhos1.Init(frm, null);
            frm.ucDesenhos1.OnOk += new Event(frm.OnOk);
            frm.ShowDialog();
        }

        public static void Run(QuabeLor.Business.Relatorios.Relatorio r, FiltrosParametrosList param, params QuabeLor.Forms.ListBase.ViewTypes[] viewType)
        {
            frmDesenhos frm = new frmDesenhos();
            frm.ucDesenhos1.SetViewType(viewType);
            // Filter and parameters must be set before Init, because Init runs the first query
            // using whatever filter state the list holds at that moment.
            frm.ucDesenhos1.FilterByRelatorio(r);
            frm.ucDesenhos1.SetFiltros(param);
            frm.ucDesenhos1.Init(frm, null);
            frm.ucDesenhos1.OnOk += new Event(frm.OnOk);
            frm.ShowDialog();
        }

        private void OnOk()
        {
            this.Close();
        }
    }
}
