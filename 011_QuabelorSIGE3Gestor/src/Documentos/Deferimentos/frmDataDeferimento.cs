/*
 * Modal dialog that edits a month-year start and end pair and returns them as a DatePeriod.
 */
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Gestor.Documentos.Deferimentos
{
    public partial class frmDataDeferimento : Form
    {
        public frmDataDeferimento()
        {
            InitializeComponent();
            this.Text = "Deferimento";
        }

        public static DatePeriod Run(DatePeriod dp)
        {
            var frm = new frmDataDeferimento();
            frm.dpInicio.Value = dp.Inicio;
            frm.dpfim.Value = dp.Fim;

            // Any result other than OK, such as Cancel, yields null so callers keep the old dates.
            if (frm.ShowDialog() != DialogResult.OK)
                return null;

            return new DatePeriod(frm.dpInicio.Value, frm.dpfim.Value);
        }
    }
}
