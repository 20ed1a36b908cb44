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
        private BindingSource _Linhas = new BindingSource();
        private DataGridViewComboBoxColumn colProduto;
        private DataGridViewTextBoxColumn colIva;

        public event Sub TotaisChange;

        public DocumentGrid()
        {
            _Linhas.AddingNew += (s, e) => e.NewObject = NovaLinha();
            colProduto = new DataGridViewComboBoxColumn { DataPropertyName = "refProduto", HeaderText = MioResources.Produto, DisplayMember = "Descricao", ValueMember = "ID", FillWeight = 40 };
            Columns.Add(colProduto);
            Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Descricao", HeaderText = MioResources.Descricao, FillWeight = 40 });
            Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Quant", HeaderText = MioResources.Quantidade, FillWeight = 10 });
            Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "PrecoUnitario", HeaderText = MioResources.PrecoUnitario, FillWeight = 10 });
            colIva = new DataGridViewTextBoxColumn { DataPropertyName = "IvaTaxa", HeaderText = MioResources.IVA, FillWeight = 10, Visible = false };
            Columns.Add(colIva);
            Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "TotalComIva", HeaderText = MioResources.Total, FillWeight = 10, ReadOnly = true });
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            CellValueChanged += DocumentGrid_CellValueChanged;
            DataError += (s, e) => e.ThrowException = false;
        }

        /// <summary>Mostra a coluna da taxa de IVA.</summary>
        public bool ShowIva
        {
            get { return colIva.Visible; }
            set { colIva.Visible = value; }
        }

        /// <summary>O tipo das linhas que a grelha acrescenta.</summary>
        public DocumentoLinhaTipos TipoDeLinhas { get; set; }

        /// <summary>O documento cujas linhas a grelha mostra e edita.</summary>
        public new Documento DataSource
        {
            get { return _Documento; }
            set
            {
                _Documento = value;
                if (colProduto.DataSource == null) FilterProdutosByFornecedor(null);
                _Linhas.DataSource = value == null ? null : value.Linhas;
                base.DataSource = value == null ? null : _Linhas;
            }
        }

        /// <summary>
        /// Os produtos que as linhas podem escolher: os do fornecedor dado, ou todos (null).
        /// </summary>
        public virtual void FilterProdutosByFornecedor(Terceiro fornecedor)
        {
            if (fornecedor == null)
                _Produtos = ProdutoList.GetAll();
            else
            {
                _Produtos = new ProdutoList(Sige3AppBase.Database);
                foreach (ProdutoFornecedor pf in ProdutoFornecedorList.GetByFornecedor(fornecedor))
                    if (pf.Produto != null) _Produtos.Add(pf.Produto);
            }
            MostrarProdutos(_Produtos);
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
        }

        /// <summary>Acrescenta ao documento uma linha do tipo TipoDeLinhas.</summary>
        public void AddLine()
        {
            if (_Documento == null) return;
            _Linhas.Add(NovaLinha());
            OnTotaisChange();
        }

        /// <summary>Apaga do documento a linha corrente.</summary>
        public void DeleteCurent()
        {
            if (_Documento == null || CurrentRow == null || CurrentRow.IsNewRow) return;
            _Linhas.RemoveAt(CurrentRow.Index);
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

        private void DocumentGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= Rows.Count) return;
            DocumentoLinha l = Rows[e.RowIndex].DataBoundItem as DocumentoLinha;
            if (l == null) return;
            if (Columns[e.ColumnIndex] == colProduto) PreencherProduto(l);
            InvalidateRow(e.RowIndex);
            OnTotaisChange();
        }

        protected void OnTotaisChange()
        {
            if (TotaisChange != null) TotaisChange();
        }
    }
}
