/*
 * Hosts the sub-report fields list control in a modal dialog. Both Run overloads set the view
 * types, initialise the control with this form and close the dialog when the control raises OnOk.
 */
using QuabeLor.Business.Relatorios;
using QuabeLor.Forms;
using QuabeLor.Forms.Containers;
using QuabeLor.SIGE3.Reports.RelatorioBase.SubRelatorios.Campos;
using QuabeLor.Forms.Common;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.SubRelatorios.Campos
{
    public partial class frmSubCampos : FormMioBase
    {
        public frmSubCampos()
        {
            InitializeComponent();
        }

        public static void Run(params ListBase.ViewTypes[] viewType)
        {
            frmSubCampos form = new frmSubCampos();
            form.ucSubCampos1.SetViewType(viewType);
            form.ucSubCampos1.Init(form, null);
            form.ucSubCampos1.OnOk += new Event(form.OnOk);
            form.ShowDialog();
        }

        public static void Run(Relatorio r, params ListBase.ViewTypes[] viewType)
        {
            frmSubCampos form = new frmSubCampos();
            form.ucSubCampos1.SetViewType(viewType);
            // The filter is set before Init; this is the only step this overload adds.
            form.ucSubCampos1.FilterByRelatorio(r);
            form.ucSubCampos1.Init(form, null);
            form.ucSubCampos1.OnOk += new Event(form.OnOk);
            form.ShowDialog();
        }

        void OnOk()
        {
            Close();
        }
    }
}
