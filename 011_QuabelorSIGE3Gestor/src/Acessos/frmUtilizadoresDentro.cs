/*
 * Lists each place with how many users are inside, in a read-only grid shown as a modal dialog.
 * Run builds the form, fills the grid from UtilizadoresDentroList.GetAll and then opens it. The
 * search button closes this form and opens frmUtilizadoresDentroPesquisa, and the print button
 * prints the report with code 1206.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Data;
using QuabeLor.Strings;
using QuabeLor.Business.Acessos;
using QuabeLor.SIGE3.Reports.Desenhos.Base;
using QuabeLor.Print;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Relatorios;
using QuabeLor.Relatorios;
using QuabeLor.Relatorios.FilterForm;
using QuabeLor.SIGE3.Reports.FormFilter;

namespace QuabeLor.SIGE3.Gestor.Acessos
{
    public partial class frmUtilizadoresDentro : FormMioBase
    {
        public frmUtilizadoresDentro()
        {
            InitializeComponent();
            this.mioBotao1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));

            // The grid shows only the designer columns, which are bound by DataPropertyName,
            // instead of one column per property of the bound items.
            Grid.AutoGenerateColumns = false;
            Grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            // Runs after InitializeComponent so the localized texts replace the designer literals.
            AtribuirNomes();
        }

        private void AtribuirNomes()
        {
            mioBotao1.Text = MioResources.Ok;
            Grid.ActualRecordSTR = MioResources.RegistoActual_;
            Grid.FoundRecordsSTR = MioResources.RegistosEncontrados_;
            Grid.NoRecordsSTR = MioResources.SemRegistos;
            Grid.SearchColumnSTR = MioResources.ColunaPesquisa_;
            Grid.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            Grid.TotalRecordsSTR = MioResources.TotalRegistos_;
            Grid.WaitingText = MioResources.PorFavorAguarde;
            dataGridViewTextBoxColumn1.HeaderText = MioResources.Local;
            dataGridViewTextBoxColumn2.HeaderText = MioResources.UtilizadoresDentro;
            Local.HeaderText = MioResources.Local;
            UtilizadoresDentro.HeaderText = MioResources.UtilizadoresDentro;
            Text = MioResources.UtilizadoresDentro;
        }

        private void Show()
        {
            Grid.DataSource = UtilizadoresDentroList.GetAll();
        }

        public static void Run()
        {
            frmUtilizadoresDentro frm = new frmUtilizadoresDentro();
            // Inside this class this call resolves to the private Show above, not Form.Show, so it
            // loads the grid. It comes before ShowDialog so the data is present when the dialog
            // opens.
            frm.Show();
            frm.ShowDialog();
        }

        private void mioBotao2_Click(object sender, EventArgs e)
        {
            Close();
            new frmUtilizadoresDentroPesquisa().ShowDialog();
        }

        private void mioPrint_Click(object sender, EventArgs e)
        {
            ReportSettings rs = new ReportSettings(null, false, SettingsTipos.General);
            // Report 1206 is fetched once for printing and again for the filters.
            RelatorioPrintBase rpb = new RelatorioPrintBase(rs, Relatorio.GetByCodigo(Sige3AppBase.Database, 1206));
            // The group box is never added to a form; it only serves as the container
            // ReportFilters takes.
            MioGroupBox mgb = new MioGroupBox();
            ReportFilters rf = new ReportFilters(mgb, Relatorio.GetByCodigo(Sige3AppBase.Database, 1206), null);
            frmReports frm = new frmReports();
            // The parameters read from these filters are what Print receives.
            FiltrosParametrosList fpl = frm.GetParametros(rf);
            rpb.Print(fpl, null);
        }
    }
}
