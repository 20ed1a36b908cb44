/*
 * A wizard form that settles negative account balances for a chosen set of users on a chosen date
 * and saves a semicolon-separated results file. Run builds the form and loads the user selector
 * before showing it modally. Entering the list page reads the selection and fills the grid with
 * that date's negative balances, filtered to the selected users. Entering the last page walks the
 * grid rows, calls Regularizar for each one, and writes resultados.csv to the folder in the text
 * box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Business;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Regularizacoes
{
    public partial class frmRegularizacaoCredito : FormMioBase
    {
        /// <summary>
        /// Set from the selector when the list page is entered and read by GridAddRows, so the
        /// selection must be captured before the grid loads.
        /// </summary>
        UilizadorMegaGroup _Seleccao;

        public frmRegularizacaoCredito()
        {
            InitializeComponent();

            InitPages();

            grid.AutoGenerateColumns = false;

            // The folder box is empty at this point, so Next starts disabled until a path is
            // given.
            CheckNext();

            AtribuirNomes();
        }

        private void AtribuirNomes()
        {
            mioWizard1.FecharName = MioResources.Fechar;
            mioWizardHeader1.Description = MioResources.Regularizacao_Credito;
            mioWizardHeader1.Title = MioResources.Regularizacao_Credito;

            mioPageUtilizadores.Title = MioResources.SelecaoUtilizadores;

            mioPageAnulacao.Title = MioResources.Lista_saldo_utilizadores;
            grid.ActualRecordSTR = MioResources.RegistoActual_;
            grid.FoundRecordsSTR = MioResources.RegistosEncontrados_;
            grid.NoRecordsSTR = MioResources.SemRegistos;
            grid.SearchColumnSTR = MioResources.ColunaPesquisa_;
            grid.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            grid.TotalRecordsSTR = MioResources.TotalRegistos_;
            grid.WaitingText = MioResources.PorFavorAguarde;

            mioPageProcessar.Title = MioResources.Regularizacao_Credito;

            mioLabel1.Text = MioResources.ProcessamentoRegularizacoes;

            this.Text = MioResources.Regularizacao_Credito;

            mioLabel2.Text = MioResources.Escolher_Directorio;

            cFicheiro.Text = MioResources.Pasta;
        }

        internal void InitPages()
        {
            this.mioPageAnulacao.ShowFromNext += new System.EventHandler(mioPageAnulacao_ShowFromNext);
            this.mioPageProcessar.ShowFromNext += new System.EventHandler(mioPageProcessar_ShowFromNext);
        }

        private void mioPageProcessar_ShowFromNext(object sender, EventArgs e)
        {
            // Both buttons are disabled while the batch runs. Desmarcar re-enables Next when it
            // finishes.
            mioWizard1.NextEnabled = false;
            mioWizard1.BackEnabled = false;
            Desmarcar();
        }

        private void LoadGrid()
        {
            GridFormat();
            GridAddRows();
        }

        /// <summary>
        /// Columns bind through DataPropertyName, which relies on AutoGenerateColumns being turned
        /// off in the constructor. All three columns share the name "1", so they are addressed by
        /// index.
        /// </summary>
        private void GridFormat()
        {
            grid.Columns.Clear();
            grid.Columns.Add("1", MioResources.Nome);
            grid.Columns.Add("1", MioResources.Data);
            grid.Columns.Add("1", MioResources.Saldo);
            grid.Columns[0].DataPropertyName = "NomeCompleto";
            grid.Columns[1].DataPropertyName = "Data";
            grid.Columns[2].DataPropertyName = "Saldo";
        }

        private void GridAddRows()
        {
            UtilizadorList users = _Seleccao.GetAllUsers();
            // Fetches every negative balance for the picked date with its time part dropped. The
            // next line then discards entries whose user is not in the selection.
            UtilizadorInfoSaldoList saldosList = UtilizadorInfoSaldoList.GetNegativosByData(dpInicio.Value.Date);
            saldosList.RemoveNotIn(users);
            grid.DataSource = saldosList;
        }

        private List<object> GetGenericList(UserSaldoList list)
        {
            List<object> genericList = new List<object>();
            for (int i = 0; i < list.Count; i++)
            {
                genericList.Add(list[i]);
            }
            return genericList;
        }

        private void Desmarcar()
        {
            List<string> linhasExcel = new List<string>();
            linhasExcel.Add(string.Join(";", new string[] { MioResources.Processo, MioResources.Nome, MioResources.Saldo, MioResources.Mensagem }));

            // Maximum is one more than the row count, so the loop's last value stays below it and
            // the bar fills only after the loop. For example, 3 rows give Maximum 4, values 0, 1
            // and 2, then 4.
            mpbProcessamento.Maximum = grid.RowCount + 1;
            for (int i = 0; i < grid.RowCount; i++)
            {
                UtilizadorInfoSaldo uInfo = (UtilizadorInfoSaldo)grid.Rows[i].DataBoundItem;
                // Each row is settled on its own. A failure is written to the results with its
                // message, and the loop moves on.
                var result = uInfo.Utilizador.Conta.Regularizar(uInfo.Saldo);
                if (result.IsOk())
                {
                    linhasExcel.Add(string.Join(";", new string[] { uInfo.Processo.ToString(), uInfo.NomeCompleto, uInfo.Saldo.ToString(), "OK" }));
                }
                else
                {
                    linhasExcel.Add(string.Join(";", new string[] { uInfo.Processo.ToString(), uInfo.NomeCompleto, uInfo.Saldo.ToString(), result.ErrorMsg }));
                }
                mpbProcessamento.Value = i;
                miolbInfo.Text = uInfo.Utilizador.NomeCompleto;

                // Lets the form repaint the bar and label between rows.
                MioApplication.DoEvents();
            }
            miolbInfo.Text = "";
            mpbProcessamento.Value = mpbProcessamento.Maximum;

            string pasta = tbFicheiro.Text;
            bool gravado = false;
            // Keeps retrying the write until it succeeds. Each failure shows the error and offers
            // a new folder, and cancelling that dialog leaves the loop without saving.
            while (!gravado)
            {
                try
                {
                    System.IO.File.WriteAllLines(System.IO.Path.Combine(pasta, @"resultados.csv"), linhasExcel.ToArray());
                    gravado = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, MioResources.Regularizacao_Credito, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    FolderBrowserDialog dlg = new FolderBrowserDialog();
                    if (dlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) break;
                    pasta = dlg.SelectedPath;
                }
            }
            // Only Next is re-enabled. Back stays disabled after processing.
            mioWizard1.NextEnabled = true;
        }

        internal void InitUserSelect()
        {
            userSelector1.Load();
        }

        private void mioPageAnulacao_ShowFromNext(object sender, EventArgs e)
        {
            _Seleccao = userSelector1.Seleccao;
            LoadGrid();
        }

        public static DialogResult Run()
        {
            frmRegularizacaoCredito frm = new frmRegularizacaoCredito();
            // Loads the selector's users before the form is shown, so the selection page has data.
            frm.InitUserSelect();
            return frm.ShowDialog();
        }

        private void cFicheiro_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) tbFicheiro.Text = dlg.SelectedPath;
            CheckNext();
        }

        private void tbFicheiro_TextChanged(object sender, EventArgs e)
        {
            CheckNext();
        }

        private void CheckNext()
        {
            // Runs at construction, after the folder button, and on every text change.
            this.mioWizard1.NextEnabled = !string.IsNullOrEmpty(tbFicheiro.Text);

        }
    }
}
