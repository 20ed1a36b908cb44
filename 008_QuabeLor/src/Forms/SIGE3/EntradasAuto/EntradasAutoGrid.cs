/*
 * Keeps the rows of an editable grid and the lines of an EntradaAutomatica in step, with each row
 * carrying its line in Tag. Setting DataSource rebuilds every row from the lines. Editing a cell
 * copies the row back into its line, a row the user starts becomes a new line with quantity 1, and
 * deleting a row removes its line. The _APreencher flag stops that copy-back while the code itself
 * fills cells.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Fornecedores;
using QuabeLor.Business.Terceiros;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.Forms.SIGE3.EntradasAuto
{
    /// <summary>
    /// Grelha das linhas (produto e quantidade) de uma entrada de produtos automática (DataSource), uma fila por
    /// linha; a fila nova que o operador escreve passa a ser uma linha.
    /// </summary>
    public class EntradasAutoGrid : CDataGrid
    {
        private EntradaAutomatica _Entrada;
        private bool _APreencher;
        private DataGridViewComboBoxColumn colProduto;
        private DataGridViewTextBoxColumn colQuant;

        public EntradasAutoGrid()
        {
            colProduto = new DataGridViewComboBoxColumn { HeaderText = MioResources.Produto, DisplayMember = "Descricao", ValueMember = "ID", ValueType = typeof(long), FillWeight = 80 };
            colQuant = new DataGridViewTextBoxColumn { HeaderText = MioResources.Quantidade, ValueType = typeof(double), FillWeight = 20 };
            Columns.AddRange(new DataGridViewColumn[] { colProduto, colQuant });
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            CellValueChanged += EntradasAutoGrid_CellValueChanged;
            UserAddedRow += EntradasAutoGrid_UserAddedRow;
            // Rows without a Tag have no line to remove.
            UserDeletingRow += (s, e) => { if (_Entrada != null && e.Row.Tag != null) _Entrada.Linhas.Remove((EntradaAutomaticaLinha)e.Row.Tag); };
            // Bad cell values, such as a product ID that is not in the current list, do not raise
            // an exception.
            DataError += (s, e) => e.ThrowException = false;
        }

        /// <summary>A entrada automática cujas linhas a grelha mostra e edita.</summary>
        public new EntradaAutomatica DataSource
        {
            get { return _Entrada; }
            set
            {
                _Entrada = value;
                // The product list is filled with all products only the first time; a supplier
                // filter set earlier stays in place for later entries.
                if (colProduto.DataSource == null) FilterProdutosByFornecedor(null);
                Rows.Clear();
                if (value != null)
                    foreach (EntradaAutomaticaLinha l in value.Linhas)
                        Mostrar(Rows[Rows.Add()], l);
            }
        }

        /// <summary>
        /// Os produtos que as linhas podem escolher: os do fornecedor dado, ou todos (null); os que as linhas já têm
        /// continuam na lista.
        /// </summary>
        public void FilterProdutosByFornecedor(Terceiro fornecedor)
        {
            ProdutoList produtos;
            if (fornecedor == null)
                produtos = ProdutoList.GetAll();
            else
            {
                produtos = new ProdutoList(Sige3AppBase.Database);
                foreach (ProdutoFornecedor pf in ProdutoFornecedorList.GetByFornecedor(fornecedor))
                    if (pf.Produto != null) produtos.Add(pf.Produto);
            }
            if (_Entrada != null)
                foreach (EntradaAutomaticaLinha l in _Entrada.Linhas)
                    if (l.Produto != null && !produtos.Exists(p => p.ID == l.refProduto)) produtos.Add(l.Produto);
            // Setting null first makes the column rebind to the new list.
            colProduto.DataSource = null;
            colProduto.DataSource = produtos;
        }

        private void EntradasAutoGrid_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // When the user starts the new row, the grid adds a fresh empty row below it. e.Row is
            // that fresh row, so the row being edited is the one just above it. An index below 1
            // means there is no such row, and a Tag already set means the row has its line.
            if (_Entrada == null || e.Row.Index < 1) return;
            DataGridViewRow r = Rows[e.Row.Index - 1];
            if (r.Tag != null) return;
            EntradaAutomaticaLinha l = new EntradaAutomaticaLinha(_Entrada.Database) { Quant = 1 };
            _Entrada.Linhas.Add(l);
            r.Tag = l;
            Ler(r, l);
            Mostrar(r, l);
        }

        private void Mostrar(DataGridViewRow r, EntradaAutomaticaLinha l)
        {
            _APreencher = true;
            try
            {
                r.Tag = l;
                // A refProduto of 0 means no product and shows as an empty cell.
                r.Cells[colProduto.Index].Value = l.refProduto == 0 ? null : (object)l.refProduto;
                r.Cells[colQuant.Index].Value = l.Quant;
            }
            finally
            {
                _APreencher = false;
            }
        }

        private void Ler(DataGridViewRow r, EntradaAutomaticaLinha l)
        {
            object produto = r.Cells[colProduto.Index].Value;
            // An empty product cell stores 0, and a quantity that cannot be converted leaves the
            // line's previous quantity.
            l.refProduto = produto == null || produto is DBNull ? 0 : Convert.ToInt64(produto);
            object quant = r.Cells[colQuant.Index].Value;
            if (quant != null && !(quant is DBNull))
                try { l.Quant = Convert.ToDouble(quant); }
                catch (FormatException) { }
        }

        private void EntradasAutoGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skipped while Mostrar fills cells, for header events (index -1) and for rows without
            // a line.
            if (_APreencher || e.RowIndex < 0 || e.RowIndex >= Rows.Count) return;
            EntradaAutomaticaLinha l = Rows[e.RowIndex].Tag as EntradaAutomaticaLinha;
            if (l == null) return;
            Ler(Rows[e.RowIndex], l);
        }
    }
}
