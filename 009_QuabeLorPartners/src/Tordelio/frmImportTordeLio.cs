/*
 * Runs a three-page import wizard. The constructor swaps the designer's fixed texts for localized
 * resources, and Load hooks two page events. Reaching the info page creates an ImportExport that
 * fills the grid; reaching the processing page hands that same instance the grid and progress bar.
 * Processing therefore relies on the info page having been shown first.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Forms;


namespace QuabeLor.Partners.tordelio
{
    public partial class frmImportTordeLio : QuabeLor.Forms.FormMioBase
    {
        /// <summary>
        /// Assigned only when the info page is shown moving forward and read on the processing
        /// page, so that page order keeps it set.
        /// </summary>
        Tordelio.ImportExport ie;
        public frmImportTordeLio()
        {
            InitializeComponent();
            mioWizardHeader1.Description = QuabeLor.Strings.MioResources.Processar;
            mioWizardHeader1.Title = QuabeLor.Strings.MioResources.Importar_tordelio;
            mioPageImport.Title = QuabeLor.Strings.MioResources.Importar;
            mioLabel4.Text = QuabeLor.Strings.MioResources.Importar_produtos_;
            mioPageInfo.Title = QuabeLor.Strings.MioResources.Informacao;
            Codigo.HeaderText = QuabeLor.Strings.MioResources.Codigo;
            Nome.HeaderText = QuabeLor.Strings.MioResources.Nome;
            Preco.HeaderText = QuabeLor.Strings.MioResources.Preco;
            mioPageProcessar.Title = QuabeLor.Strings.MioResources.Processar;
            mioLabel1.Text = QuabeLor.Strings.MioResources.Progresso_;
            Text = QuabeLor.Strings.MioResources.Importacao_tordelio;
        }

        private void frmImportTordeLio_Load(object sender, EventArgs e)
        {
            mioPageInfo.ShowFromNext += mioPageInfo_ShowFromNext;
            mioPageProcessar.ShowFromNext += mioPageProcessar_ShowFromNext;
        }

        private void mioPageProcessar_ShowFromNext(object sender, EventArgs e)
        {
            // The bar's range matches the grid rows; for example, 40 rows gives 0 to 40. Back is
            // disabled so the user cannot return during processing.
            pbProcessar.Maximum = grid.Rows.Count;
            pbProcessar.Value = 0;
            mioWizard1.BackEnabled = false;

            ie.pb = pbProcessar;
            ie.ProcessarImportacao(grid);

            lbConclusao.Text = QuabeLor.Strings.MioResources.Concluido;


        }

        private void mioPageInfo_ShowFromNext(object sender, EventArgs e)
        {
            // With auto-generation off, only the three designer columns appear, bound by
            // DataPropertyName.
            grid.AutoGenerateColumns = false;
            ie = new Tordelio.ImportExport();
            ie.Importa(grid);

        }

        /// <summary>
        /// ShowDialog blocks until the wizard closes.
        /// </summary>
        public static void Run()
        {

                frmImportTordeLio form = new frmImportTordeLio();

                form.ShowDialog();

         
        }
    }
}
