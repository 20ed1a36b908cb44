/*
 * A modal dialog for finding users: the user picks a filter field, types a value and presses
 * Pesquisar to load matching users into the grid. The field list is bound to the combo box when
 * the form is shown. A search then hands the typed text to the chosen FiltroCampoUtilizador and
 * runs that filter's Result as a query over a new UtilizadorList. Double-clicking a row passes
 * that user to ivUtilizadores.Show.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Resources;
using QuabeLor.Servers;

using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Utilizadores
{
    public partial class frmPesquisaEspecial : Form
    {
        private MioPanel mioPanel1;
        private MioPanel mioPanel2;
        private MioPanel mioPanel3;
        private MioDataGridSearch grid;
        protected MioBotao botCancel;
        private CLabel cLabel1;
        private CComboBox cbCampo;
        private CTextBox tbFiltro;
        private CLabel cLabel2;
        private DataGridViewTextBoxColumn Processo;
        private DataGridViewTextBoxColumn Nome;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        protected MioBotao btPesquisar;


        public frmPesquisaEspecial()
        {
            InitializeComponent();
            this.Icon = QuabeLor.Resources.Resources.GetIcon("find");
            btPesquisar.Icone = QuabeLor.Resources.Resources.GetIcon("find");
            botCancel.Icone = QuabeLor.Resources.Resources.GetIcon("icon_ok");
            this.Shown += new EventHandler(frmPesquisaEspecial_Shown);
            // With auto-generation off, only the designer columns appear, bound to the Processo
            // and NomeCompleto properties.
            this.grid.AutoGenerateColumns = false;
            this.grid.MultiSelect = false;
            this.grid.CellDoubleClick += new DataGridViewCellEventHandler(grid_CellDoubleClick);
            this.KeyDown += new KeyEventHandler(frmPesquisaEspecial_KeyDown);
            cLabel2.Text = MioResources.Filtro;
            cLabel1.Text = MioResources.Campos;
            botCancel.Text = MioResources.Fechar;
            Nome.HeaderText = MioResources.Nome;
            Processo.HeaderText = MioResources.Processo;
            dataGridViewTextBoxColumn1.HeaderText = MioResources.Processo;
            dataGridViewTextBoxColumn2.HeaderText = MioResources.Nome;
            this.Text = MioResources.PesquisaEspecial;
            // DropDownList stops free text, so SelectedItem is either one of the loaded filters or
            // null.
            this.cbCampo.DropDownStyle = ComboBoxStyle.DropDownList;

        }

        void frmPesquisaEspecial_KeyDown(object sender, KeyEventArgs e)
        {
            // This fires for any focused control because the designer sets KeyPreview to true.
            if (e.KeyCode == Keys.Escape)
                Close();
        }

        void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // MultiSelect is off and selection is by full row, so at most one row is selected. The
            // cast assumes the grid is bound to Utilizador items.
            if (grid.SelectedRows.Count > 0)
            {
                Utilizador u = (Utilizador)grid.SelectedRows[0].DataBoundItem;
                ivUtilizadores.Show(u);
            }
        }

        void frmPesquisaEspecial_Shown(object sender, EventArgs e)
        {
            FiltroCampoUtilizadorList filtros = new FiltroCampoUtilizadorList();
            filtros.SelectAll();
            // Members are set before DataSource so each filter's Nome is displayed once binding
            // occurs.
            this.cbCampo.ValueMember = "Nome";
            this.cbCampo.DisplayMember = "Nome";
            this.cbCampo.DataSource = filtros;
            // Preselecting the first field lets a search run without the user choosing a field.
            if ((this.cbCampo.Items.Count > 0))
                this.cbCampo.SelectedIndex = 0;

        }

        internal static DialogResult Run()
        {
            frmPesquisaEspecial f = new frmPesquisaEspecial();
            // The Fechar button carries DialogResult.Cancel, so closing through it returns Cancel.
            return f.ShowDialog();
        }

        private void btPesquisar_Click(object sender, EventArgs e)
        {
            // An empty filter does nothing and leaves the current results in the grid.
            if (string.IsNullOrEmpty(tbFiltro.Text))
                return;
            FiltroCampoUtilizador campo = (FiltroCampoUtilizador)cbCampo.SelectedItem;
            if (campo == null)
            {
                return;
            }

            // The value must be set before Result is read, since Result is the query run on the
            // next line.
            campo.SetValor(tbFiltro.Text);
            UtilizadorList utilizadores = new UtilizadorList(Sige3AppBase.Database);
            utilizadores.SelectRowByQuery(campo.Result);
            grid.DataSource = utilizadores;
        }
    }
}
