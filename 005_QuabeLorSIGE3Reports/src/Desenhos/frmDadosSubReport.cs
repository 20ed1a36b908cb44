/*
 * A small fixed dialog with one text box for a filter text. Run opens it modally with a title
 * built from the Filtro resource and the given text.
 */
using System;
using System.Windows.Forms;

using QuabeLor.Strings;
using QuabeLor.Forms;

namespace QuabeLor.SIGE3.Reports.Desenhos
{
    public partial class frmDadosSubReport : System.Windows.Forms.Form
    {
        public frmDadosSubReport()
        {
            InitializeComponent();
        }

        private void tbFormato_TextChanged(object sender, EventArgs e)
        {

        }

        public static String Run(String titulo)
        {
            frmDadosSubReport f = new frmDadosSubReport();
            f.Text = MioResources.Filtro + ": " + titulo;

            // Cancel or closing the window returns an empty string, the same as confirming an
            // empty box.
            if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return "";

            return f.tbFormato.Text;
        }
    }
}
