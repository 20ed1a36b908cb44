/*
 * Hosts the query list control in a dialog: Run sets the requested view types, initialises the
 * control with this form, and closes the dialog when the control raises OnOk.
 */
using QuabeLor.Business.Relatorios.Querys;
using QuabeLor.Forms;
using QuabeLor.SIGE3.Reports;
using QuabeLor.Strings;
using static QuabeLor.Forms.ListBase;


namespace QuabeLor.SIGE3.Reports.Querys
{
    public partial class frmQuerys : FormMioBase
    {
        public frmQuerys()
        {
            InitializeComponent();
        }

        public static void Run(params ViewTypes[] viewType)
        {
            frmQuerys frm = new frmQuerys();
            frm.ucQuerys1.SetViewType(viewType);
            frm.ucQuerys1.Init(frm, null);
            frm.ucQuerys1.OnOk += new Event(frm.OnOk);
            frm.ShowDialog();
        }


        void OnOk()
        {
            Close();
        }
    }
}
