/*
 * Wizard dialog that gathers the settings for an import (start date, file path, period,
 * refeitorio, four products and a regra) and then runs the import. The file path box and every
 * combo call change, which enables Next only once all of them hold a value. Moving to the second
 * page copies the selections into the shared ImportEmentas instance. It then runs Import on the UI
 * thread, moving the progress bar through a callback, and shows either the imported count or the
 * returned error message.
 */
using System;

using System.Windows.Forms;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Forms.Wizard;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Refeicoes;
using QuabeLor.Business.Produtos.Refeicoes;
using QuabeLor.Forms.NewForms;
using QuabeLor.Strings;

namespace QuabeLor.Partners.ImportacaoEmentas
{
    public partial class frmImportarEmentas : Dialog
    {
        /// <summary>
        /// One instance per dialog. Its properties are overwritten each time page two is shown, so
        /// going back and forward again reruns Import on the same object.
        /// </summary>
        ImportEmentas import = new ImportEmentas();
        public frmImportarEmentas()
        {
            InitializeComponent();
            mioWizardPage2.ShowFromNext += mioWizardPage2_ShowFromNext;
            txtCaminho.TextChanged += change;
            // OnProgress assigns its value straight to progressBar1.Value, and ProgressBar throws
            // if a value falls outside 0..Maximum, so the callback must report 0 to 100.
            progressBar1.Maximum = 100;
            btnSelectFolder.Click += btnSelectFolder_Click;
            cmbPeriodo.DataSource = ProdPeriodoList.GetAll();
            cmbPeriodo.ValueMember = "ID";
            cmbPeriodo.DisplayMember = "Nome";
            cmbPeriodo.SelectedIndexChanged += change;

            cmbRefeitorio.DataSource = RefeitorioList.SelectAll(Sige3.Business.Sige3AppBase.Database);
            cmbRefeitorio.ValueMember = "ID";
            cmbRefeitorio.DisplayMember = "Nome";
            cmbRefeitorio.SelectedIndexChanged += change;

            // Each product combo gets its own list from a separate SelectByTipo call. If they
            // shared one list object, they would share a CurrencyManager and their selections
            // would move together.
            cmbPratoNornal.DataSource = QuabeLor.Business.Produtos.ProdutoList.SelectByTipo(Sige3.Business.Sige3AppBase.Database,
                 QuabeLor.Business.Produtos.ProdutoTipos.Produto);
            cmbPratoNornal.ValueMember = "ID";
            cmbPratoNornal.DisplayMember = "Descricao";
            cmbPratoNornal.SelectedIndexChanged += change;

            cmbPratodieta.DataSource = QuabeLor.Business.Produtos.ProdutoList.SelectByTipo(Sige3.Business.Sige3AppBase.Database,
                QuabeLor.Business.Produtos.ProdutoTipos.Produto);
            cmbPratodieta.ValueMember = "ID";
            cmbPratodieta.DisplayMember = "Descricao";
            cmbPratodieta.SelectedIndexChanged += change;

            cmbVegetariano.DataSource = QuabeLor.Business.Produtos.ProdutoList.SelectByTipo(Sige3.Business.Sige3AppBase.Database,
                QuabeLor.Business.Produtos.ProdutoTipos.Produto);
            cmbVegetariano.ValueMember = "ID";
            cmbVegetariano.DisplayMember = "Descricao";
            cmbVegetariano.SelectedIndexChanged += change;

            cmbExtra.DataSource = QuabeLor.Business.Produtos.ProdutoList.SelectByTipo(Sige3.Business.Sige3AppBase.Database,
                QuabeLor.Business.Produtos.ProdutoTipos.Produto);
            cmbExtra.ValueMember = "ID";
            cmbExtra.DisplayMember = "Descricao";
            cmbExtra.SelectedIndexChanged += change;

            cmbRegra.DataSource = RefeicaoRegraList.SelectAll(Sige3.Business.Sige3AppBase.Database);
            cmbRegra.ValueMember = "ID";
            cmbRegra.DisplayMember = "Nome";
            cmbRegra.SelectedIndexChanged += change;

            // Next starts disabled, and only change turns it on, so page two cannot be reached
            // with a blank path or a missing selection.
            mioWizard1.NextEnabled = false;
        }

        void change(object sender, EventArgs e)
        {
            // Trim makes a whitespace-only path count as empty. For example, with a path and every
            // combo set except cmbRegra, ready is false and Next stays off.
            Boolean ready = cmbPeriodo.GetSelected<Periodo>() != null
                            && !String.IsNullOrEmpty(txtCaminho.Text.Trim())
                            && cmbRefeitorio.GetSelected<Refeitorio>() != null
                             && cmbPratoNornal.GetSelected<Produto>() != null
                            && cmbPratodieta.GetSelected<Produto>() != null
                            && cmbVegetariano.GetSelected<Produto>() != null
                             && cmbExtra.GetSelected<Produto>() != null
                            && cmbRegra.GetSelected<RefeicaoRegra>() != null;

            mioWizard1.NextEnabled = ready;
        }
        void btnSelectFolder_Click(object sender, EventArgs e)
        {

            var openFile = new OpenFileDialog();
            var res = openFile.ShowDialog();
            if (res == System.Windows.Forms.DialogResult.OK)
            {
                // Setting Text raises TextChanged, so change re-checks readiness after a file is
                // picked.
                txtCaminho.Text = openFile.FileName;
            }

        }

        /// <summary>
        /// Runs when page two is reached via Next. dtpInicio's value is cut to midnight with .Date,
        /// so only the chosen day is passed.
        /// </summary>
        void mioWizardPage2_ShowFromNext(object sender, EventArgs e)
        {
            import.Inicio = dtpInicio.Value.Date;
            import.FilePath = txtCaminho.Text;
            import.Periodo = cmbPeriodo.GetSelected<Periodo>();
            import.Refeitorio = cmbRefeitorio.GetSelected<Refeitorio>();
            import.ProdutoNormal = cmbPratoNornal.GetSelected<Produto>();
            import.ProdutoDieta = cmbPratodieta.GetSelected<Produto>();
            import.ProdutoVegetariano = cmbVegetariano.GetSelected<Produto>();
            import.ProdutoExtra = cmbExtra.GetSelected<Produto>();
            import.Regra = cmbRegra.GetSelected<RefeicaoRegra>();
            import.OnProgress = (p) => { progressBar1.Value = p; Application.DoEvents(); };

            // On success the label shows the completion text plus EmentasImportadas; otherwise it
            // shows the result's own message.
            var res = import.Import();
            if (res.Ok)
                lblMessage.Text = MioResources.ImportacaoConcluida + " - " + string.Format(MioResources.n_ementas_importadas, import.EmentasImportadas);
            else
                lblMessage.Text = res.Message;


        }
        /// <summary>
        /// Builds a new dialog, so lists are reloaded and the import object is fresh on each call,
        /// then shows it modally.
        /// </summary>
        public static DialogResult Run()
        {
            var win = new frmImportarEmentas();
            return win.ShowDialog();
        }

        private void mioWizardPage1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
