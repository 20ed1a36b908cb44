/*
 * Asks the user in a modal dialog whether to export as PDF or CSV and returns the choice as an
 * ExportDocumentoTipos value.
 */
using System.Windows.Forms;
using QuabeLor.Business.Relatorios.Enums;
using QuabeLor.Forms;

namespace QuabeLor.SIGE3.Reports.FormFilter.Exports
{
    public partial class frmExport : FormBase
    {
        public frmExport()
        {
            InitializeComponent();
        }
        public static ExportDocumentoTipos Run()
        {
            frmExport f = new frmExport();
            // PDF wins when checked and CSV is returned only otherwise; Cancel, or OK with neither
            // option checked, falls through to Nenhum.
            if (f.ShowDialog() == DialogResult.OK)
                if (f.rbPdf.Checked)
                    return ExportDocumentoTipos.PDF;
                else if (f.rbCsv.Checked)
                    return ExportDocumentoTipos.CSV;
            return ExportDocumentoTipos.Nenhum;

        }
    }
}
