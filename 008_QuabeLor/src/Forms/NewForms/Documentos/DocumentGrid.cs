using System;
using System.Windows.Forms;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Produtos;
using QuabeLor.Business.Produtos.Fornecedores;
using QuabeLor.Business.Terceiros;
using QuabeLor.Forms.NewForms.CommonControls;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;

namespace QuabeLor.Forms.NewForms.Documentos
{
    /// <summary>
    /// Grelha das linhas de um documento (DataSource): produto, descrição, quantidade, preço unitário, taxa de IVA
    /// (com ShowIva) e total. As linhas novas são do tipo TipoDeLinhas; cada alteração avisa TotaisChange.
    /// </summary>
    public class DocumentGrid : CDataGrid
    {
        private Documento _Documento;
        private ProdutoList _Produtos;
        private bool _APreencher;
        private DataGridViewComboBoxColumn colProduto;
        private DataGridViewTextBoxColumn colDescricao, colQuant, colPreco, colIva, colTotal;

        public event Sub TotaisChange;

        public DocumentGrid()
        {
            colProduto = new DataGridViewComboBoxColumn { HeaderText = MioResources.Produto, DisplayMember = "Descricao", ValueMember = "ID", ValueType = typeof(long), FillWeight = 40 };
            colDescricao = new DataGridViewTextBoxColumn { HeaderText = MioResources.Descricao, FillWeight = 40 };
            colQuant = new DataGridViewTextBoxColumn { HeaderText = MioResources.Quantidade, ValueType = typeof(double), FillWeight = 10 };
            colPreco = new DataGridViewTextBoxColumn { HeaderText = MioResources.PrecoUnitario, ValueType = typeof(decimal), FillWeight = 10 };
            colIva = new DataGridViewTextBoxColumn { HeaderText = MioResources.IVA, ValueType = typeof(double), FillWeight = 10, Visible = false };
            colTotal = new DataGridViewTextBoxColumn { HeaderText = MioResources.Total, ValueType = typeof(decimal), FillWeight = 10, ReadOnly = true };
            Columns.AddRange(new DataGridViewColumn[] { colProduto, colDescricao, colQuant, colPreco, colIva, colTotal });
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            CellValueChanged += DocumentGrid_CellValueChanged;
            UserAddedRow += DocumentGrid_UserAddedRow;
            UserDeletingRow += (s, e) => RemoverLinha(e.Row);
            DataError += (s, e) => e.ThrowException = false;
            // O produto escolhido na lista da célula fica na Tag da célula (a lista devolve só o seu texto, a descrição).
            EditingControlShowing += (s, e) => { ComboBox c = e.Control as ComboBox; if (c != null) { c.SelectedIndexChanged -= ListaProdutos_SelectedIndexChanged; c.SelectedIndexChanged += ListaProdutos_SelectedIndexChanged; } };
            // A célula do produto guarda o ID e mostra a descrição.
            CellFormatting += (s, e) => { Produto p = e.ColumnIndex == colProduto.Index && e.Value is long && _Produtos != null ? _Produtos.Find(x => x.ID == (long)e.Value) : null; if (p != null) e.Value = p.Descricao; };
        }

        /// <summary>Mostra a coluna da taxa de IVA.</summary>
        public bool ShowIva
        {
            get { return colIva.Visible; }
            set { colIva.Visible = value; }
        }

        /// <summary>O tipo das linhas que a grelha acrescenta.</summary>
        public DocumentoLinhaTipos TipoDeLinhas { get; set; }

        /// <summary>O documento cujas linhas a grelha mostra e edita (uma fila por linha).</summary>
        public new Documento DataSource
        {
            get { return _Documento; }
            set
            {
                _Documento = value;
                if (colProduto.DataSource == null) FilterProdutosByFornecedor(null);
                Rows.Clear();
                if (value != null)
                    foreach (DocumentoLinha l in value.Linhas)
                        Mostrar(Rows[Rows.Add()], l);
            }
        }

        /// <summary>
        /// Os produtos que as linhas podem escolher: os do fornecedor dado, ou todos (null).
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
            MostrarProdutos(produtos);
        }

        /// <summary>Os produtos que as linhas podem escolher (e os que as linhas já têm).</summary>
        protected void MostrarProdutos(ProdutoList produtos)
        {
            _Produtos = produtos;
            if (_Documento != null)
                foreach (DocumentoLinha l in _Documento.Linhas)
                    if (l.Produto != null && !_Produtos.Exists(p => p.ID == l.refProduto)) _Produtos.Add(l.Produto);
            colProduto.DataSource = null;
            colProduto.DataSource = _Produtos;
            // A lista da coluna só passa às filas criadas depois; as que já existem (a de "nova linha") recebem-na aqui.
            foreach (DataGridViewRow r in Rows) ((DataGridViewComboBoxCell)r.Cells[colProduto.Index]).DataSource = _Produtos;
        }

        /// <summary>Acrescenta ao documento uma linha do tipo TipoDeLinhas.</summary>
        public void AddLine()
        {
            if (_Documento == null) return;
            DocumentoLinha l = NovaLinha();
            _Documento.Linhas.Add(l);
            int i = Rows.Add();
            Mostrar(Rows[i], l);
            CurrentCell = Rows[i].Cells[0];
            OnTotaisChange();
        }

        /// <summary>Apaga do documento a linha corrente.</summary>
        public void DeleteCurent()
        {
            if (_Documento == null || CurrentRow == null || CurrentRow.IsNewRow) return;
            DataGridViewRow r = CurrentRow;
            RemoverLinha(r);
            Rows.Remove(r);
        }

        private void RemoverLinha(DataGridViewRow r)
        {
            DocumentoLinha l = r.Tag as DocumentoLinha;
            if (_Documento == null || l == null) return;
            _Documento.Linhas.Remove(l);
            OnTotaisChange();
        }

        private DocumentoLinha NovaLinha()
        {
            DocumentoLinha l = new DocumentoLinha(_Documento.Database);
            l.Tipo = TipoDeLinhas;
            l.Quant = 1;
            l.IvaIncluido = true;
            l.Ordem = _Documento.Linhas.Count + 1;
            return l;
        }

        /// <summary>A fila que o operador começa a escrever (a de "nova linha") passa a ser uma linha do documento.</summary>
        private void DocumentGrid_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            if (_Documento == null || e.Row.Index < 1) return;
            DataGridViewRow r = Rows[e.Row.Index - 1];
            if (r.Tag != null) return;
            DocumentoLinha l = NovaLinha();
            _Documento.Linhas.Add(l);
            r.Tag = l;
            Ler(r, l);
            Mostrar(r, l);
        }

        private void Mostrar(DataGridViewRow r, DocumentoLinha l)
        {
            _APreencher = true;
            try
            {
                r.Tag = l;
                r.Cells[colProduto.Index].Value = l.refProduto == 0 ? null : (object)l.refProduto;
                r.Cells[colDescricao.Index].Value = l.Descricao;
                r.Cells[colQuant.Index].Value = l.Quant;
                r.Cells[colPreco.Index].Value = l.PrecoUnitario;
                r.Cells[colIva.Index].Value = l.IvaTaxa;
                r.Cells[colTotal.Index].Value = l.TotalComIva;
            }
            finally
            {
                _APreencher = false;
            }
        }

        /// <summary>Passa para a linha os valores que a fila tem.</summary>
        private void Ler(DataGridViewRow r, DocumentoLinha l)
        {
            object produto = r.Cells[colProduto.Index].Value;
            // A lista da célula devolve o texto do produto escolhido (a descrição), não o ID: vale o produto escolhido nela.
            Produto escolhido = produto is string ? r.Cells[colProduto.Index].Tag as Produto : null;
            long refProduto = escolhido != null ? escolhido.ID : produto == null || produto is DBNull || produto is string ? 0 : Convert.ToInt64(produto);
            if (refProduto != l.refProduto)
            {
                l.refProduto = refProduto;
                PreencherProduto(l);
                return;
            }
            l.Descricao = Convert.ToString(r.Cells[colDescricao.Index].Value);
            l.Quant = Numero<double>(r.Cells[colQuant.Index].Value, l.Quant);
            l.PrecoUnitario = Numero<decimal>(r.Cells[colPreco.Index].Value, l.PrecoUnitario);
            l.IvaTaxa = Numero<double>(r.Cells[colIva.Index].Value, l.IvaTaxa);
        }

        private static T Numero<T>(object valor, T antes)
        {
            if (valor == null || valor is DBNull) return antes;
            try { return (T)Convert.ChangeType(valor, typeof(T)); }
            catch (FormatException) { return antes; }
        }

        /// <summary>
        /// Escolhido o produto, a linha recebe a sua descrição, o seu preço e a sua taxa de IVA.
        /// </summary>
        protected virtual void PreencherProduto(DocumentoLinha l)
        {
            Produto p = l.Produto;
            if (p == null) return;
            l.Descricao = p.Descricao;
            l.Unidade = p.Unidade;
            l.IvaTaxa = p.IvaTaxa;
            l.PrecoUnitario = PrecoDoProduto(p);
        }

        /// <summary>O preço unitário que uma linha nova do produto leva.</summary>
        protected virtual decimal PrecoDoProduto(Produto p)
        {
            return TipoDeLinhas == DocumentoLinhaTipos.EntradaProdutos ? p.Custo : p.PrecoComIva;
        }

        private void ListaProdutos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CurrentCell != null) CurrentCell.Tag = ((ComboBox)sender).SelectedItem;
        }

        private void DocumentGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_APreencher || e.RowIndex < 0 || e.RowIndex >= Rows.Count) return;
            DataGridViewRow r = Rows[e.RowIndex];
            DocumentoLinha l = r.Tag as DocumentoLinha;
            if (l == null) return;
            Ler(r, l);
            Mostrar(r, l);
            OnTotaisChange();
        }

        protected void OnTotaisChange()
        {
            if (TotaisChange != null) TotaisChange();
        }
    }
}
