/*
 * Shows a modal dialog naming the printer and letting the user choose all pages or an inclusive
 * page range, returned as a list of integers. Run builds and shows the form and reads the controls
 * through GetLista only on OK; any other result yields an empty list. The printer label uses the
 * passed settings or, when they are null, the system default printer. The text handlers keep both
 * bounds at least 1 and the start no greater than the end.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Reports.FormFilter
{
    public partial class frmPaginas : QuabeLor.Forms.FormBase
    {
        /// <summary>
        /// Cached default printer name; empty means not yet fetched or failed, so the lookup runs
        /// again on the next call.
        /// </summary>
        String _defaultPrinter = "";
        public frmPaginas(System.Drawing.Printing.PrinterSettings selectedPrinterSettings)
        {
            this.InitializeComponent();
            if (selectedPrinterSettings != null) lbImpressora.Text = selectedPrinterSettings.PrinterName;
            else
            {
                lbImpressora.Text = DefaultPrinter();
            }

        }
        string DefaultPrinter()
        {
            if (_defaultPrinter != "") return _defaultPrinter;
            else
            {
                try
                {
                    System.Text.StringBuilder dp = new System.Text.StringBuilder(256);
                    int size = dp.Capacity;
                    // size carries the 256-character buffer capacity in by reference.
                    QuabeLor.Print.Direct.PrintDirect.GetDefaultPrinter(dp, ref size);
                    _defaultPrinter = dp.ToString();
                }
                catch
                {
                    _defaultPrinter = "";
                }
                return _defaultPrinter;
            }
        }

        private void rbescolher_CheckedChanged(object sender, EventArgs e)
        {
            gbpaginas.Enabled = rbescolher.Checked;
        }

        private void rbtodos_CheckedChanged(object sender, EventArgs e)
        {
            // Both handlers read rbescolher, so whichever button fires, the range box is enabled
            // only while Escolher is checked.
            gbpaginas.Enabled = rbescolher.Checked;
        }
        private List<Int32> GetLista()
        {
            Int32 p1 = MioConv.ToInt(tbde.Text);
            Int32 p2 = MioConv.ToInt(tba.Text);
            List<Int32> l = new List<int>();
            if (rbtodos.Checked)
            {
                // A single 0 stands for all pages.
                l.Add(0);
            }
            else
            {
                // Inclusive, so 3 to 5 gives 3, 4, 5.
                for (Int32 p = p1; p <= p2; p++)
                {
                    l.Add(p);
                }
            }
            return l;
        }
        public static List<Int32> Run(System.Drawing.Printing.PrinterSettings _selectedPrinterSettings)
        {
            frmPaginas f = new frmPaginas(_selectedPrinterSettings);
            if (f.ShowDialog() != System.Windows.Forms.DialogResult.OK) return new List<int>();
            return f.GetLista();
        }

        private void tbde_TextChanged(object sender, EventArgs e)
        {
            if (MioConv.ToInt(tbde.Text) <= 0) tbde.Text = "1";
            // Setting tba fires tba_TextChanged, which then finds both equal and stops; de 7 with
            // a 5 makes a 7.
            if (MioConv.ToInt(tbde.Text) > MioConv.ToInt(tba.Text)) tba.Text = tbde.Text;
        }

        private void tba_TextChanged(object sender, EventArgs e)
        {
            if (MioConv.ToInt(tba.Text) <= 0) tba.Text = "1";
            if (MioConv.ToInt(tba.Text) < MioConv.ToInt(tbde.Text)) tbde.Text = tba.Text;
        }
    }
}
