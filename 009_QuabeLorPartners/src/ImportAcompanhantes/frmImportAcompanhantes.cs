/*
 * Runs a two-page wizard that imports one chosen file. Next stays off until the path box holds
 * non-blank text, and showing the second page passes that path to the importer, runs the import on
 * the UI thread, reports progress through a callback, then shows the result.
 */
using System;
using System.Windows.Forms;

namespace QuabeLor.Partners.ImportAcompanhantes

{
    public partial class frmImportAcompanhantes : QuabeLor.Forms.NewForms.Dialog
    {
        /// <summary>
        /// Reused across visits to the second page; each visit resets its path and callback before
        /// importing again.
        /// </summary>
        private ImportAcompanhantes import = new ImportAcompanhantes();

        public frmImportAcompanhantes()
        {
            InitializeComponent();
            mioWizardPage2.ShowFromNext += mioWizardPage2_ShowFromNext;
            txtCaminho.TextChanged += new EventHandler(this.change);
            progressBar1.Maximum = 100;
            btnSelectFolder.Click += new EventHandler(this.btnSelectFolder_Click);
            mioWizard1.NextEnabled = false;
        }

        void change(object sender, EventArgs e)
        {
            // Trim keeps Next off for a path made only of spaces.
            mioWizard1.NextEnabled = !string.IsNullOrEmpty(txtCaminho.Text.Trim());
        }

        void btnSelectFolder_Click(object sender, EventArgs e)
        {
            var dlg = new System.Windows.Forms.OpenFileDialog();
            var ret = dlg.ShowDialog();
            if (ret == System.Windows.Forms.DialogResult.OK)
                txtCaminho.Text = dlg.FileName;
        }

        void mioWizardPage2_ShowFromNext(object sender, EventArgs e)
        {
            import.FilePath = txtCaminho.Text;
            import.OnProgress = (percent, row, maxRow) =>
            {
                // The bar's Maximum is 100, so percent must stay within 0 to 100 or the assignment
                // throws.
                progressBar1.Value = percent;
                labelProgresso.Text = "Linha " + row + "/" + maxRow;
                // Import blocks the UI thread, so this lets the bar and label repaint while it
                // runs.
                Application.DoEvents();
            };
            var result = import.Import();
            if (result.Ok)
                lblMessage.Text = QuabeLor.Strings.MioResources.ImportacaoConcluida;
            else
                lblMessage.Text = result.Message;
        }

        public static DialogResult Run()
        {
            var dlg = new frmImportAcompanhantes();
            return dlg.ShowDialog();
        }

        private void mioWizardPage1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void progressBar1_Click(object sender, EventArgs e)
        {
        }

        private void frmImportAcompanhantes_Load(object sender, EventArgs e)
        {
        }

        private void labelProgresso_Click(object sender, EventArgs e)
        {
        }
    }
}
