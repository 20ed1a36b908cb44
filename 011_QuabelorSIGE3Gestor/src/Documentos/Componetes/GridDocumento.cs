using System;
using System.Collections.Generic;
using QuabeLor.Data.Sige3;
using QuabeLor.Business;
using QuabeLor.Business.Documentos;
using QuabeLor.Forms.Data;
using System.Windows.Forms;
using System.Drawing;
using QuabeLor.Business.Produtos;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;
using System.ComponentModel;

namespace QuabeLor.SIGE3.Gestor.Documentos.Componetes
{
    /// <summary>
    /// Grid control for document lines; the seven columns are created in SetColumns and addressed
    /// by fixed indices 0 to 6 throughout the class, so column order must not change.
    /// </summary>
    public class GridDocumento : MioDataGridView
    {
        /// <summary>
        /// Raised to commit a row: from ProcessCmdKey on Return, from CellValueChanged for user
        /// edits and after a double-click edition. InitMe subscribes this grid's own
        /// gridDocumento1_OnRowPressEnter, which performs the commit; other subscribers run
        /// alongside it.
        /// </summary>
        public delegate void OnRowPressEnterDelegate(DataGridViewRow row);
        public event OnRowPressEnterDelegate OnRowPressEnter;

        /// <summary>
        /// Raised on double-click with the current line passed by ref, so a handler may edit it or
        /// hand back another DocumentoLinha; that object is then loaded into the row and committed.
        /// </summary>
        public delegate void OnLineEditionNeededDelegate(ref DocumentoLinha linha);
        public event OnLineEditionNeededDelegate OnLineEditionNeeded;

        /// <summary>
        /// Static lists filled once by SetGridAutoComplete; entry i of lstRef and entry i of
        /// lstProd come from the same product, and InitDictionary relies on that pairing.
        /// </summary>
        static AutoCompleteStringCollection lstRef;
        static AutoCompleteStringCollection lstProd;

        public bool EnableAutoRefresh { get { return _AutoRefresh;} set { _AutoRefresh = value; } }

        /// <summary>
        /// ProdName maps product code to description and RefName maps description to code; both are
        /// static, created on the first InitMe and filled by InitDictionary, so every grid instance
        /// reads the same maps.
        /// </summary>
        static Dictionary<string, string> ProdName;
        static Dictionary<string, string> RefName;

        #region Columns
        /// <summary>
        /// RefColumn is column 0 (reference) and DesColumn column 1 (description); both are
        /// assigned in SetColumns, which keeps their AutoCompleteList reachable through the
        /// properties below.
        /// </summary>
        MioMioDataGridViewAutoCompleteColumn RefColumn;
        MioMioDataGridViewAutoCompleteColumn DesColumn;

        MioMioDataGridViewAutoCompleteColumn QtdColumn;
        MioMioDataGridViewAutoCompleteColumn PUnitColumn;

        MioMioDataGridViewAutoCompleteColumn PVendaColumn;
        MioMioDataGridViewAutoCompleteColumn PDescColumn;

        /// <summary>
        /// Forwards to the column's autocomplete list; SetDoc overwrites whatever was set here with
        /// the static lstRef and lstProd.
        /// </summary>
        public AutoCompleteStringCollection RefAutoCompleteCollection { get { return RefColumn.AutoCompleteList; } set { RefColumn.AutoCompleteList = value; } }
        public AutoCompleteStringCollection ProdAutoCompleteCollection { get { return DesColumn.AutoCompleteList; } set { DesColumn.AutoCompleteList = value; } }

        #endregion

        /// <summary>
        /// Cell last entered for editing (CellBeginEdit) or left (CellEndEdit); CellEndEdit uses it
        /// to decide whether the description column was edited.
        /// </summary>
        DataGridViewCell CellInEdition = null;
        /// <summary>
        /// True while code writes cells or ends edits, so GridDocumento_CellValueChanged does not
        /// raise OnRowPressEnter for changes the grid made itself.
        /// </summary>
        bool IsAutomatic = false;
        Documento _doc = null;
        bool _AutoRefresh = false;
        /// <summary>
        /// True while rows are built from a document: OnRowsAdded then creates no new
        /// DocumentoLinha, and the CellEnter, CellBeginEdit, CellEndEdit and value-change handlers
        /// do nothing.
        /// </summary>
        bool IsLoading = false;
        /// <summary>
        /// Result of the last CommitLinha; ProcessCmdKey lets Return move to the next row only when
        /// this is true and resets it afterwards.
        /// </summary>
        bool Valida = false;

        public Documento Doc
        {
            get { return _doc; }
        }

        /// <summary>
        /// Returns the document ready for saving, or null when no document is set. EndEdit first
        /// pushes any value still in an editor into its cell, so the empty-row check sees it;
        /// RemoveInvalidLines then drops rows that LinhaVazia reports as empty from both the grid
        /// and the document.
        /// </summary>
        public Documento GetCleanDoc()
        {
            //tenta fazer o commit da linha antes de terminar
            this.EndEdit();
             
            if (_doc == null)
                return null;

            RemoveInvalidLines();
            return _doc;
        }

        /// <summary>
        /// Removes the matching line from the document before the base class finishes the deletion,
        /// then adds one blank row if the grid became empty; outside loading that Rows.Add goes
        /// through OnRowsAdded and appends a new default line to the document.
        /// </summary>
        protected override void OnUserDeletedRow(DataGridViewRowEventArgs e)
        {
            //remove a linha da DOC e depois remove a linha do Grid
            if (this.Rows.Count > 0 && _doc != null)
            {
                // Uses the current row's index as the index in _doc.Linhas, which holds while rows
                // and lines are kept in the same order.
                _doc.Linhas.RemoveAt(this.CurrentRow.Index);
            }

            base.OnUserDeletedRow(e);

            if (this.Rows.Count == 0)
                this.Rows.Add();
        }

        /// <summary>
        /// Rows.Add raises RowsAdded first: outside loading OnRowsAdded already creates and tags a
        /// line of the default type, and SetLineType then switches that line to Tipo. During
        /// loading the new row has no Tag yet, so SetLineType only sets cell flags and clears
        /// cells.
        /// </summary>
        public void AddLine(DocumentoLinhaTipos Tipo)
        {
            Rows.Add();
            SetLineType(Rows[Rows.Count - 1], Tipo);
        }

        /// <summary>
        /// Calls OnUserDeletedRow directly because removing a row by code does not raise
        /// UserDeletedRow, so the document line is removed the same way as for a user deletion;
        /// nothing happens when there is no current row.
        /// </summary>
        public void DeleteSelected()
        {
            if (this.CurrentRow == null)
                return;

            OnUserDeletedRow(new DataGridViewRowEventArgs(this.CurrentRow));
            Rows.Remove(this.CurrentRow);

            // Needed again here because OnUserDeletedRow ran before the removal, when the grid
            // still had at least one row, so its own refill check did not fire.
            if (this.Rows.Count == 0)
                this.Rows.Add();
        }

        /// <summary>
        /// Replaces the grid content with the lines of Idoc; IsLoading stays true for the whole
        /// load so the rows added here do not append duplicate lines to the document through
        /// OnRowsAdded.
        /// </summary>
        public void SetDoc(Documento Idoc)
        {
            IsLoading = true;
            
            _doc = Idoc;
            this.Enabled = true;

            // Points the reference and description columns at the static product lists built on
            // the first InitMe.
            RefColumn.AutoCompleteList = lstRef;
            DesColumn.AutoCompleteList = lstProd;

            LoadDocLines(_doc);
            this.Enabled = true;

            if (this.Enabled)
            {
                // A document without lines still gets one blank row to type into.
                if (this.Rows.Count == 0)
                    this.Rows.Add();

                // Leaves the cursor on the last row, ready for editing.
                GotoLastLine();
            }

            IsLoading = false;
        }

        /// <summary>
        /// Starts editing the last row at column 0 (reference) for Normal lines and column 1
        /// (description) for other types, whose reference cell is read-only; does nothing on an
        /// empty grid.
        /// </summary>
        private void GotoLastLine()
        {
            if (this.Rows.Count == 0)
                return;

            DocumentoLinha linha2 = Rows[Rows.Count - 1].Tag as DocumentoLinha;

            if (linha2.Tipo == DocumentoLinhaTipos.Normal)
                GoToCol(Rows.Count - 1, 0);
            else
                GoToCol(Rows.Count - 1, 1);
        }

        public bool TemLinhasInvalidas()
        {
            return false;
        }

        /// <summary>
        /// A row passes when LinhaVazia reports it empty or the cells its type needs hold values
        /// per CellValid: Normal needs cells 0 to 4 (reference, description, quantity, unit price,
        /// VAT), Texto needs the description, and Valor, ValorZero and ProdutoEmFalta need
        /// description and unit price. Any other type returns false. The row's Tag must hold a
        /// DocumentoLinha.
        /// </summary>
        public bool LinhaValida(DataGridViewRow row)
        {
            DocumentoLinha linha = (DocumentoLinha)row.Tag;
            switch (linha.Tipo)
            {
                case DocumentoLinhaTipos.Normal:
                    {
                        return LinhaVazia(row) || CellValid(row.Cells[0]) && CellValid(row.Cells[1]) && CellValid(row.Cells[2]) && CellValid(row.Cells[3]) && CellValid(row.Cells[4]);
                    }
                case DocumentoLinhaTipos.Texto:
                    {
                        return LinhaVazia(row) || CellValid(row.Cells[1]);
                    }
                case DocumentoLinhaTipos.Valor:
                case DocumentoLinhaTipos.ValorZero:
                case DocumentoLinhaTipos.ProdutoEmFalta:
                    return LinhaVazia(row) || CellValid(row.Cells[1]) && CellValid(row.Cells[3]);
            }
            return false;
        }


        /// <summary>
        /// A cell counts as filled when its value is not null and its text is neither empty nor
        /// exactly "0". Example: a double 0.0 prints as "0" and fails, while a decimal 0.00 prints
        /// as "0.00" and passes.
        /// </summary>
        public bool CellValid(DataGridViewCell cell)
        {
            return
                cell.Value != null &&
                cell.Value.ToString() != "" &&
                cell.Value.ToString() != "0";
        }

        /// <summary>
        /// Rebuilds every row from xdoc in list order: each line first gets Ordem set to its
        /// zero-based row position (the third line gets 2), then a row of its type is added, filled
        /// by LoadLinha and given its read-only flags by RefreshPermissoes.
        /// </summary>
        private void LoadDocLines(Documento xdoc)
        {
            _doc = xdoc;
            IsLoading = true;
            if (Rows.Count > 0)
                Rows.Clear();

            for (int i = 0; i < _doc.Linhas.Count; i++)
            {
                _doc.Linhas[i].Ordem = Rows.Count;
                //adiciona uma linha
                AddLine(_doc.Linhas[i].Tipo);                
                LoadLinha(Rows[Rows.Count - 1], _doc.Linhas[i]);
                RefreshPermissoes(Rows[Rows.Count - 1], _doc.Linhas[i].Tipo);
            }
            IsLoading = false;
        }

        /// <summary>
        /// Writes a line's values into the row by type and then stores the line in the row's Tag; a
        /// null line leaves the row untouched. Normal fills all seven columns, while the other
        /// types pass five values, so the discount and total cells keep what SetLineType left
        /// there.
        /// </summary>
        private void LoadLinha(DataGridViewRow row, DocumentoLinha linha)
        {
            if (linha == null)
                return;
            switch (linha.Tipo)
            {
                case DocumentoLinhaTipos.Normal:
                    row.SetValues(
                        linha.Referencia,
                        linha.Descricao,
                        linha.Quant,
                        linha.PrecoUnitario,
                        linha.IvaTaxa100AsStr,
                        linha.DescontoTaxa100Str,
                        linha.TotalComIva
                        );

                    // Description stays editable only when the linked product allows a free name;
                    // Normal lines without a product leave the flag as it was.
                    if(linha.Produto != null)
                        row.Cells[1].ReadOnly = !linha.Produto.NomeLivre;//somente se o produto permitir nome livre

                    break;

                case DocumentoLinhaTipos.ValorZero:                
                case DocumentoLinhaTipos.ProdutoEmFalta:                
                case DocumentoLinhaTipos.Valor:
                    // Value-type lines show a fixed quantity of 1 next to their description and
                    // unit price.
                    row.SetValues("",
                        linha.Descricao,
                        1,
                        linha.PrecoUnitario,
                        ""
                        );
                    break;

                case DocumentoLinhaTipos.Texto:
                    row.SetValues("",
                        linha.Descricao,
                        "",
                        linha.PrecoUnitario,
                        ""
                        );
                    break;
            }            
            row.Tag = linha;
        }

        /// <summary>
        /// Returns the line bound to the current row, or null when no row is current.
        /// </summary>
        private DocumentoLinha GetCurrentDocLine()
        {
            if (this.CurrentRow == null)
                return null;

            return (DocumentoLinha)this.CurrentRow.Tag;
        }

        /// <summary>
        /// Reads the Tag of the last row, so the grid must have at least one row.
        /// </summary>
        private DocumentoLinha GetLastDocLine()
        {
            return (DocumentoLinha)this.Rows[this.Rows.Count - 1].Tag;
        }

        /// <summary>
        /// Sets read-only flags from the line type and the quantity-only rule without clearing any
        /// value. For Normal lines under ApenasQuantidade everything but quantity is locked;
        /// quantity itself is locked for Prolongamento products; the total is locked for every type
        /// handled here.
        /// </summary>
        private void RefreshPermissoes(DataGridViewRow linha, DocumentoLinhaTipos tipo)
        {
            DocumentoLinha docLinha = linha.Tag as DocumentoLinha;

            bool apenasQuantidade = ApenasQuantidade(docLinha);
            switch (tipo)
            {
                case DocumentoLinhaTipos.Normal:
                    {
                        linha.Cells[GridColumns.Referencia].ReadOnly = apenasQuantidade;
                        linha.Cells[GridColumns.Descricao].ReadOnly = apenasQuantidade;
                        linha.Cells[GridColumns.Quantidade].ReadOnly = IsRefeicao(docLinha);
                        linha.Cells[GridColumns.PrecoUnitario].ReadOnly = apenasQuantidade;
                        linha.Cells[GridColumns.Desconto].ReadOnly = apenasQuantidade;
                        linha.Cells[GridColumns.PrecoTotal].ReadOnly = true;
                    } break;

                case DocumentoLinhaTipos.Texto:
                    {
                        linha.Cells[GridColumns.Referencia].ReadOnly = true;
                        linha.Cells[GridColumns.Descricao].ReadOnly = apenasQuantidade;
                        linha.Cells[GridColumns.Quantidade].ReadOnly = true;
                        linha.Cells[GridColumns.PrecoUnitario].ReadOnly = true;
                        linha.Cells[GridColumns.PrecoTotal].ReadOnly = true;
                        linha.Cells[GridColumns.Desconto].ReadOnly = true;

                    } break;

                case DocumentoLinhaTipos.Valor:
                case DocumentoLinhaTipos.ProdutoEmFalta:
                case DocumentoLinhaTipos.ValorZero:
                    {
                        linha.Cells[GridColumns.Referencia].ReadOnly = true;
                        linha.Cells[GridColumns.Descricao].ReadOnly = apenasQuantidade;
                        linha.Cells[GridColumns.Quantidade].ReadOnly = true;
                        linha.Cells[GridColumns.PrecoUnitario].ReadOnly = apenasQuantidade;
                        linha.Cells[GridColumns.PrecoTotal].ReadOnly = true;
                        linha.Cells[GridColumns.Desconto].ReadOnly = true;
                    } break;
            }
        }

        /// <summary>
        /// Converts a row to another line type: updates Tipo on the bound line when there is one,
        /// sets read-only flags without the quantity-only rule, blanks cells that do not apply to
        /// the new type, and unlinks the product for every non-Normal type.
        /// </summary>
        private void SetLineType(DataGridViewRow linha, DocumentoLinhaTipos tipo)
        {
            DocumentoLinha docLInha = null;
            if (linha.Tag != null)
            {
                docLInha = linha.Tag as DocumentoLinha;
                docLInha.Tipo = tipo;
            }

            switch (tipo)
            {
                case DocumentoLinhaTipos.Normal:
                    {
                        linha.Cells[GridColumns.Referencia].ReadOnly = false;
                        linha.Cells[GridColumns.Descricao].ReadOnly = false;
                        linha.Cells[GridColumns.Quantidade].ReadOnly = IsRefeicao(docLInha);
                        linha.Cells[GridColumns.PrecoUnitario].ReadOnly = false;
                        // The total stays writable here; RefreshPermissoes, called after
                        // SetLineType in CommitLinha, locks it again.
                        linha.Cells[GridColumns.PrecoTotal].ReadOnly = false;
                        linha.Cells[GridColumns.Desconto].ReadOnly = false;
                    } break;

                case DocumentoLinhaTipos.Texto:
                    {
                        linha.Cells[GridColumns.Referencia].ReadOnly = true;
                        linha.Cells[GridColumns.Referencia].Value = "";
                        linha.Cells[GridColumns.Descricao].ReadOnly = false;
                        linha.Cells[GridColumns.Quantidade].ReadOnly = true;
                        linha.Cells[GridColumns.Quantidade].Value = "";
                        linha.Cells[GridColumns.PrecoUnitario].ReadOnly = true;
                        linha.Cells[GridColumns.PrecoUnitario].Value = "";
                        linha.Cells[GridColumns.PrecoTotal].ReadOnly = true;
                        linha.Cells[GridColumns.PrecoTotal].Value = "";
                        linha.Cells[GridColumns.Desconto].ReadOnly = true;
                        linha.Cells[GridColumns.Desconto].Value = "";

                        if (docLInha != null)
                            docLInha.Produto = null;

                    } break;

                case DocumentoLinhaTipos.Valor:
                case DocumentoLinhaTipos.ProdutoEmFalta:
                case DocumentoLinhaTipos.ValorZero:
                    {
                        linha.Cells[GridColumns.Referencia].ReadOnly = true;
                        linha.Cells[GridColumns.Referencia].Value = "";
                        linha.Cells[GridColumns.Descricao].ReadOnly = false;
                        linha.Cells[GridColumns.Quantidade].ReadOnly = true;
                        linha.Cells[GridColumns.Quantidade].Value = "";
                        // Value-type rows keep their unit price while reference, quantity,
                        // discount and total are blanked.
                        linha.Cells[GridColumns.PrecoUnitario].ReadOnly = false;                        
                        linha.Cells[GridColumns.PrecoTotal].ReadOnly = true;
                        linha.Cells[GridColumns.PrecoTotal].Value = "";
                        linha.Cells[GridColumns.Desconto].ReadOnly = true;
                        linha.Cells[GridColumns.Desconto].Value = "";

                        if (docLInha != null)
                            docLInha.Produto = null;

                    } break;
            }

        }

        /// <summary>
        /// True only when the line is linked to a product of type Prolongamento; a null line or a
        /// line without product gives false. Used to lock the quantity cell.
        /// </summary>
        private bool IsRefeicao(DocumentoLinha DocLinha)
        {
            if (DocLinha == null)
                return false;
            if (DocLinha.Produto == null)
                return false;
            if (DocLinha.Produto.Tipo == ProdutoTipos.Prolongamento)
                return true;

            return false;
        }

        /// <summary>
        /// True when the grid holds a single row or when the last row is not empty per LinhaVazia.
        /// </summary>
        bool NeedANewRow()
        {
            DocumentoLinha docLinha = GetLastDocLine();

            if (this.Rows.Count == 1)
                return true;

            return !LinhaVazia(this.Rows[this.RowCount - 1]);
        }

        /// <summary>
        /// Appends a row whose line type follows the document type, via GetDefaultLineType.
        /// </summary>
        public void AddDefaultLineType()
        {
            AddLine(GetDefaultLineType());
        }

        /// <summary>
        /// Maps the document type to the type new lines get: receipts, advances, credit and debit
        /// notes, payment documents and service receipts use Valor, DescontoFinanceiro uses
        /// Desconto, and everything else uses Normal. Requires _doc to be set.
        /// </summary>
        public DocumentoLinhaTipos GetDefaultLineType()
        {
            switch (_doc.TipoDocumento.Tipo)
            {
                case TiposDocumento.ReciboFornecedor:
                case TiposDocumento.Adiantamento:
                case TiposDocumento.Recibo:
                case TiposDocumento.NotaCredito:
                case TiposDocumento.NotaDebito:
                case TiposDocumento.DocumentoPagamento:
                case TiposDocumento.ReciboServicos:
                case TiposDocumento.LotService_Bills_Factor:
                case TiposDocumento.ServiceReceipt:
                    return DocumentoLinhaTipos.Valor;

                case TiposDocumento.DescontoFinanceiro:
                    return DocumentoLinhaTipos.Desconto;

                case TiposDocumento.ContratoServiços:
                    return DocumentoLinhaTipos.Normal;

                default:
                    return DocumentoLinhaTipos.Normal;
            }
        }

        /// <summary>
        /// Validates a Normal row and copies it into the line; returns false and moves the cursor
        /// to the offending cell on failure. Lines limited to quantity pass without changes. The
        /// product is looked up from the reference, the unit price is reset to the product's
        /// PrecoBase, quantity must be non-zero and the description present, and the discount must
        /// not exceed 100 percent.
        /// </summary>
        private bool ValidaLinhaNormal(DocumentoLinha FactLinha, DataGridViewRow row)
        {
            bool apenasQuantidade = ApenasQuantidade(FactLinha);
            if (apenasQuantidade)
                return true;

            double valorTemp;
            bool quantidadeZero = false;

            // When the committed reference is empty, the text still shown in the editor is used,
            // so a code typed but not yet committed is picked up.
            if (row.Cells[GridColumns.Referencia].Value == null || row.Cells[GridColumns.Referencia].Value.ToString() == "")
            {
                row.Cells[0].Value = row.Cells[GridColumns.Referencia].EditedFormattedValue;
            }

            if (row.Cells[GridColumns.Referencia].Value == null || row.Cells[GridColumns.Referencia].Value.ToString() == "")
            {
                FactLinha.Produto = null;
                GoToCol(GridColumns.Referencia);
                return false;
                //não tem produto
            }

            // Each lookup loads the whole product list from the database and searches it by code.
            Produto p = GetProdutosFromRef(row.Cells[GridColumns.Referencia].Value.ToString());

            //se não há produto
            if (p == null)
            {
                FactLinha.Produto = null;
                GoToCol(GridColumns.Referencia);
                return false;
            }
            else
            {

                FactLinha.Produto = p;  //para puder fazer a coversão de linha associando o produto
                //metido aqui porque ao fazer a conversão de uma linha ficava com o preço do produto errado
                row.Cells[GridColumns.PrecoUnitario].Value = p.PrecoBase;
                
            }

            //se não há quantidade OU quantidade = 0
            if (row.Cells[GridColumns.Quantidade].Value == null || row.Cells[GridColumns.Quantidade].Value.ToString() == "" || (Double)row.Cells[GridColumns.Quantidade].Value == 0.0)
            {
                // An empty or zero quantity rejects the row and puts the cursor on the quantity
                // cell. The zero check casts the cell value to Double, matching the column's value
                // type.
                GoToCol(GridColumns.Quantidade);
                return false;
            }

            if (Double.TryParse(row.Cells[GridColumns.Quantidade].Value.ToString(), out valorTemp))
            {
                quantidadeZero = valorTemp == 0;
            }
            valorTemp = 0;

            ((MioDataGridViewCellAutoComplete)(row.Cells[GridColumns.Descricao])).ShowAutoComplete = false;

            FactLinha.Produto = p;

            // Without a description the row is rejected without moving the cursor.
            if (row.Cells[GridColumns.Descricao].Value == null)
            {
                return false;
            }

            FactLinha.Descricao = row.Cells[GridColumns.Descricao].Value.ToString();
            // Quantity is parsed again from the cell text and stored in Quant; the total cell is
            // filled with the total including VAT.
            if (Double.TryParse(row.Cells[GridColumns.Quantidade].Value.ToString(), out valorTemp))
            {
                FactLinha.Quant = valorTemp;
                row.Cells[GridColumns.PrecoTotal].Value = FactLinha.Total1ComIva;
            }
            else
            {
                FactLinha.Quant = 0.0;
                GoToCol(GridColumns.Quantidade);
                return false;
            }

            //se o desconto NÃO for 0
            if (row.Cells[GridColumns.Desconto].Value != null &&
                Double.TryParse(row.Cells[GridColumns.Desconto].Value.ToString(), out valorTemp))
            {
                // Discount is a percentage: 150 clears the cell, moves the cursor to it and
                // rejects the row, while 100 is accepted.
                if (valorTemp > 100)
                {
                    GoToCol(GridColumns.Desconto);
                    row.Cells[GridColumns.Desconto].Value = null;
                    return false;
                }
            }
            else
            {
                // A missing or unreadable discount becomes 0 and the cursor moves to the discount
                // cell, but validation goes on, so the row is still accepted.
                valorTemp = 0;
                row.Cells[GridColumns.Desconto].Value = 0.0;
                GoToCol(GridColumns.Desconto);
            }

            // Stored as a fraction: 12.5 in the cell gives DescontoTaxa 0.125.
            FactLinha.DescontoTaxa = valorTemp / 100;

            // Replaces the total written above with the total without VAT, after the discount is
            // applied to the line.
            row.Cells[GridColumns.PrecoTotal].Value = FactLinha.Total1SemIva;

            return true;
        }

        /// <summary>
        /// Validates Valor, ValorZero and ProdutoEmFalta rows: the description must be non-empty
        /// and the unit price must parse as a decimal other than zero. Descricao is copied before
        /// the price check, so it changes even when the price then fails; an empty description
        /// fails without moving the cursor, while a bad or zero price moves it to the unit price
        /// cell.
        /// </summary>
        private bool ValidaLinhaValor(DocumentoLinha FactLinha, DataGridViewRow row)
        {
            bool apenasQuantidade = ApenasQuantidade(FactLinha);
            if (apenasQuantidade)
                return true;

            // Value rows show no total; the cell is blanked before each check.
            row.Cells[GridColumns.PrecoTotal].Value = "";

            if (row.Cells[GridColumns.Descricao].Value != null &&
                row.Cells[GridColumns.Descricao].Value.ToString() != "")
            {

                FactLinha.Descricao = row.Cells[GridColumns.Descricao].Value.ToString();

                decimal temp;
                if (row.Cells[GridColumns.PrecoUnitario].Value != null &&
                    Decimal.TryParse(row.Cells[GridColumns.PrecoUnitario].Value.ToString(), out temp))
                {
                    if (temp != 0.0M)
                    {
                        FactLinha.PrecoUnitario = temp;                        
                        return true;
                    }
                }
                GoToCol(GridColumns.PrecoUnitario);
            }
            return false;
        }

        /// <summary>
        /// A Texto row is accepted as soon as its description is non-empty; that text is then
        /// copied into the line.
        /// </summary>
        private bool ValidaLinhaTexto(DocumentoLinha FactLinha, DataGridViewRow row)
        {
            bool apenasQuantidade = ApenasQuantidade(FactLinha);
            if (apenasQuantidade)
                return true;


            //Texto
            if (row.Cells[GridColumns.Descricao].Value != null &&
                row.Cells[GridColumns.Descricao].Value.ToString() != "")
            {
                FactLinha.Descricao = row.Cells[GridColumns.Descricao].Value.ToString();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Commits one row: validates it by line type, copies its values into the document line,
        /// applies the cell flags again, raises the totals event and stores the result in Valida
        /// for ProcessCmdKey. Returns false when no document is set.
        /// </summary>
        private bool CommitLinha(DocumentoLinha FactLinha, DataGridViewRow row)
        {
            if (_doc == null)
                return false;

            bool ret = false;

            // When the document and the grid have the same count, the row's own line replaces the
            // entry at the row's index and is used instead of the passed line, which keeps the two
            // aligned.
            if (_doc.Linhas.Count == Rows.Count)
            {
                _doc.Linhas[row.Index] = (DocumentoLinha)row.Tag;
                FactLinha = (DocumentoLinha)row.Tag;
            }

            // Set before EndEdit so cell changes made from here on do not raise OnRowPressEnter
            // again through CellValueChanged.
            IsAutomatic = true;
            this.EndEdit();

            switch (FactLinha.Tipo)
            {
                case DocumentoLinhaTipos.Normal:
                    ret = ValidaLinhaNormal(FactLinha, row);
                    break;

                case DocumentoLinhaTipos.Valor:
                case DocumentoLinhaTipos.ProdutoEmFalta:
                case DocumentoLinhaTipos.ValorZero:
                    ret = ValidaLinhaValor(FactLinha, row);
                    break;

                case DocumentoLinhaTipos.Texto:
                    ret = ValidaLinhaTexto(FactLinha, row);
                    break;
            }

            // Runs after validation and applies the read-only flags of the line type again.
            // RefreshPermissoes then puts back the line's locks (quantity-only lines, the total).
            SetLineType(row, FactLinha.Tipo);
            RefreshPermissoes(row, FactLinha.Tipo);

            IsAutomatic = false;
            // The totals event is raised after every commit, whether the row passed or not.
            RefreshTotais();
            Valida = ret;

            return ret;
        }

        /// <summary>
        /// Decides whether a row is empty. A Normal row is empty when none of cells 0 to 4 is
        /// filled or when its line has no product, so a row with typed values but an unresolved
        /// code counts as empty and GetCleanDoc removes it. Texto needs no description, the value
        /// types need neither description nor price; other types are never empty.
        /// </summary>
        private bool LinhaVazia(DataGridViewRow dataGridViewRow)
        {
            DocumentoLinha linha = (DocumentoLinha)dataGridViewRow.Tag;
            switch (linha.Tipo)
            {
                case DocumentoLinhaTipos.Normal:
                    return
                        !(
                        CellValid(dataGridViewRow.Cells[0]) ||
                        CellValid(dataGridViewRow.Cells[1]) ||
                        CellValid(dataGridViewRow.Cells[2]) ||
                        CellValid(dataGridViewRow.Cells[3]) ||
                        CellValid(dataGridViewRow.Cells[4]) ) ||
                        linha.Produto == null;

                case DocumentoLinhaTipos.Texto:
                    return
                        !CellValid(dataGridViewRow.Cells[1]);

                case DocumentoLinhaTipos.Valor:
                case DocumentoLinhaTipos.ProdutoEmFalta:
                case DocumentoLinhaTipos.ValorZero:
                    return
                        !CellValid(dataGridViewRow.Cells[1]) && !CellValid(dataGridViewRow.Cells[3]);
            }
            return false;
        }

        /// <summary>
        /// Removes each empty row from the document and then from the grid at the row's current
        /// Index. Index is read from the row when it is removed, so the shift caused by earlier
        /// removals is already reflected, and both lists drop the same position.
        /// </summary>
        private void RemoveInvalidLines()
        {
            DataGridViewRow[] invalidLines = GetInvalidLines();
            for (int i = 0; i < invalidLines.Length; i++)
            {
                _doc.Linhas.RemoveAt(invalidLines[i].Index);
                Rows.RemoveAt(invalidLines[i].Index);
            }
        }

        /// <summary>
        /// Collects the empty rows first, so removal does not happen while the grid is being
        /// walked.
        /// </summary>
        private DataGridViewRow[] GetInvalidLines()
        {
            List<DataGridViewRow> invalidLines = new List<DataGridViewRow>();
            for (int i = 0; i < Rows.Count; i++)
            {
                if (LinhaVazia(Rows[i]))
                {
                    invalidLines.Add(Rows[i]);
                }
            }
            return invalidLines.ToArray();
        }

        /// <summary>
        /// Loads every product from the application database.
        /// </summary>
        private ProdutoList GetProdutos()
        {
            ProdutoList p = new ProdutoList(Sige3AppBase.Database);
            p.SelectAll();
            return p;
        }

        /// <summary>
        /// Returns the product whose code equals refs, or null when IndexByCodigo reports -1.
        /// </summary>
        private Produto GetProdutosFromRef(string refs)
        {
            ProdutoList p = new ProdutoList(Sige3AppBase.Database);
            p.SelectAll();

            int index = p.IndexByCodigo(refs);

            if (index == -1)
                return null;
            else
                return p[index];
        }

        /// <summary>
        /// Rebuilds both maps from the paired lists, entry by entry. Dictionary.Add throws on a
        /// repeated key; the exception is only written to the console, so the first product with a
        /// given description or code wins. When the description is the repeated key, the code map
        /// entry for that product is skipped as well, because the second Add is never reached.
        /// </summary>
        void InitDictionary()
        {
            RefName.Clear();
            ProdName.Clear();
            for (int i = 0; i < lstProd.Count; i++)
            {
                try
                {
                    RefName.Add(
                    lstProd[i],
                    lstRef[i]
                    );

                    ProdName.Add(
                    lstRef[i],
                    lstProd[i]
                    );
                }
                catch(Exception E)
                {
                    Console.Write(E);
                }
                
            }
        }

        /// <summary>
        /// Runs from both constructors. The static data is built only when RefName is still null,
        /// so only the first grid instance loads products, and in design mode the maps stay empty.
        /// The context menu entries are added in a fixed order whose positions are used by
        /// contextMenuStrip1_ItemClicked and GridDocumento_CellMouseDown; then the columns, event
        /// handlers and single full-row selection are set.
        /// </summary>
        void InitMe()
        {
            if (RefName == null)
            {
                RefName = new Dictionary<string, string>();
                ProdName = new Dictionary<string, string>();

                if (!MioEnv.InDesignMode)
                {
                    SetGridAutoComplete();
                    InitDictionary();
                }
            }

            contextMenuStrip1.Items.Add(MioResources.ConverterLinhaProduto);
            contextMenuStrip1.Items.Add(MioResources.ConverterLinhaValor);
            contextMenuStrip1.Items.Add(MioResources.ConverterLinhaTexto);
            contextMenuStrip1.Items.Add(MioResources.ConverterLinhaProdutoEmFalta);
            contextMenuStrip1.Items.Add(MioResources.ApagarLinha);
            contextMenuStrip1.ItemClicked += contextMenuStrip1_ItemClicked;

            DataGridViewCellStyle alignRight = new DataGridViewCellStyle(this.DefaultCellStyle);
            alignRight.Alignment = DataGridViewContentAlignment.MiddleRight;
            SetColumns();

            this.ShowRowErrors = true;
            this.CellEndEdit += GridDocumento_CellEndEdit;
            this.CellBeginEdit += GridDocumento_CellBeginEdit;
            this.DataError += GridDocumento_DataError;
            this.CellMouseDown += GridDocumento_CellMouseDown;
            this.CellValueChanged += GridDocumento_CellValueChanged;
            this.CellEnter += GridDocumento_CellEnter;
            this.RowsAdded += OnRowsAdded;
            this.OnRowPressEnter += gridDocumento1_OnRowPressEnter;
            this.CellDoubleClick += GridDocumento_CellDoubleClick;
            this.MultiSelect = false;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // Opens the first cell for editing.
            GoToCol(0, 0);
        }

        /// <summary>
        /// Moves the cursor within the current row to ColIndex and opens the editor, after ending
        /// any edit in progress. Nothing moves when ColIndex is -1 or the cursor is already in that
        /// column; SetCurrentCellAddressCore is called with validateCurrentCell false, so the cell
        /// being left is not validated.
        /// </summary>
        private void GoToCol(int ColIndex)
        {
            EndEdit();

            if (ColIndex == -1)
                return;

            if (CurrentCell == null || !(CurrentCell.ColumnIndex == ColIndex))
            {
                SetCurrentCellAddressCore(ColIndex, CurrentRow.Index, false, false, false);

                BeginEdit(true);
            }
        }

        /// <summary>
        /// Same as the one-argument form, but also changes row; the cursor moves when either the
        /// column or the row differs, and -1 for either index only ends the edit.
        /// </summary>
        private void GoToCol(int RowIndex, int ColIndex)
        {
            EndEdit();

            if (ColIndex == -1 || RowIndex == -1)
                return;

            if (!(CurrentCell != null && CurrentCell.ColumnIndex == ColIndex) || !(CurrentCell.RowIndex == RowIndex))
            {
                this.SetCurrentCellAddressCore(ColIndex, RowIndex, false, false, false);
                this.BeginEdit(true);
            }
        }

        /// <summary>
        /// Raises the document's totals-changed event; requires _doc.
        /// </summary>
        private void RefreshTotais()
        {
            _doc.RaiseOnTotaisChanged();
        }

        /// <summary>
        /// Turns the autocomplete drop-down of the current row's description cell on or off.
        /// </summary>
        private void AutoComplete(bool show)
        {
            ((MioDataGridViewCellAutoComplete)this.CurrentRow.Cells[1]).ShowAutoComplete = show;
        }

        /// <summary>
        /// Menu positions follow the order added in InitMe: 0 to 3 convert the current row to
        /// Normal, Valor, Texto or ProdutoEmFalta, 4 deletes it. A conversion only changes type,
        /// flags and cleared cells; the row is validated on its next commit.
        /// </summary>
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            int indode = contextMenuStrip1.Items.IndexOf(e.ClickedItem);

            switch(indode)
            {
                case 0:
                    this.SetLineType(this.CurrentRow,
                         DocumentoLinhaTipos.Normal);
                         break;
                case 1:
                    this.SetLineType(this.CurrentRow,
                         DocumentoLinhaTipos.Valor);
                         break;
                case 2:
                    this.SetLineType(this.CurrentRow,
                        DocumentoLinhaTipos.Texto);
                        break;
                case 3:
                    this.SetLineType(this.CurrentRow,
                        DocumentoLinhaTipos.ProdutoEmFalta);
                        break;
                case 4:
                    this.DeleteSelected();
                    break;
            }
        }

        /// <summary>
        /// On a value the cell cannot accept, moves the cursor to the failing cell and reopens its
        /// editor.
        /// </summary>
        private void GridDocumento_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            GoToCol(e.RowIndex, e.ColumnIndex);
        }

        /// <summary>
        /// For rows added outside loading, creates the matching document line: bound to the
        /// document, of the default type, appended to Linhas and stored in the row's Tag, then the
        /// row is typed and the cursor placed on its first cell. Appending keeps alignment only
        /// when the new row is the last one. Ordem is the row count after the add, so the first row
        /// gets 1.
        /// </summary>
        private void OnRowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (!IsLoading)
            {

                DocumentoLinha l = new DocumentoLinha(Sige3AppBase.Database);
                l.Documento = _doc;
                l.Tipo = GetDefaultLineType();
                _doc.Linhas.Add(l);
                this.Rows[e.RowIndex].Tag = l;
                SetLineType(this.Rows[e.RowIndex], GetDefaultLineType());
                l.Ordem = Rows.Count;
                GoToCol(e.RowIndex, 0);
            }
        }

        /// <summary>
        /// Tells whether only the quantity of a line may change: true for a NotaCredito with
        /// refDocumentoExtorno above 0, and for service or lot-service credit notes when the line
        /// has a saved ID (above 0) found among the document's lines. Example: a new line with ID 0
        /// on a NotaDeCreditoServicos gives false and stays fully editable.
        /// </summary>
        private bool ApenasQuantidade(DocumentoLinha l)
        {
            bool exceppcao = false;

            if (_doc.TipoDocumentoTipo == TiposDocumento.NotaCredito && _doc.refDocumentoExtorno > 0)
                exceppcao = true;
            else if (_doc.TipoDocumentoTipo == TiposDocumento.NotaDeCreditoServicos || _doc.TipoDocumentoTipo == TiposDocumento.CreditNoteLotService)
            {
                if (l != null && l.ID>0 && _doc.Linhas.IndexOfID(l.ID) != -1)
                    exceppcao = true;
            }

            return exceppcao;

        }

        /// <summary>
        /// Only runs when OnLineEditionNeeded has a subscriber, and returns early for quantity-only
        /// lines. The handler edits the line by ref; the result is loaded into the row, committed,
        /// and then OnRowPressEnter runs DoCommit, which commits again and moves the cursor.
        /// </summary>
        private void GridDocumento_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (OnLineEditionNeeded != null)
            {
                this.IsAutomatic = true;
                DocumentoLinha l = GetCurrentDocLine();

                //Se só se pode editar a quantidade sai logo
                if (ApenasQuantidade(l))
                    return;

                OnLineEditionNeeded(ref l);
                LoadLinha(this.CurrentRow, l);

                this.EndEdit();

                //Commit Cell Edit
                CommitLinha(l, this.CurrentRow);

                OnRowPressEnter(this.CurrentRow);
                this.IsAutomatic = false;
            }
        }

        /// <summary>
        /// Opens the editor as soon as a cell is entered and shows the description autocomplete
        /// only on Normal lines.
        /// </summary>
        private void GridDocumento_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (!IsLoading)
            {
                this.BeginEdit(true);

                DocumentoLinha l = GetCurrentDocLine();

                if (l != null)
                    AutoComplete(l.Tipo == DocumentoLinhaTipos.Normal);
            }
        }

        /// <summary>
        /// On right-click over a row, makes the clicked cell current and selects the row, then
        /// hides the conversion entry for the row's current type so only other types are offered.
        /// For service contracts and proposals the entry that converts to Valor is hidden too. The
        /// delete entry is not touched here.
        /// </summary>
        private void GridDocumento_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && e.RowIndex != -1)
            {
                if (e.ColumnIndex != -1 && e.RowIndex != -1)
                    CurrentCell = Rows[e.RowIndex].Cells[e.ColumnIndex];

                this.Rows[e.RowIndex].Selected = true;

                if (this.Rows[e.RowIndex].Tag is DocumentoLinha)
                {
                    DocumentoLinha l = (DocumentoLinha)this.Rows[e.RowIndex].Tag;
                    switch (l.Tipo)
                    {
                        case DocumentoLinhaTipos.Normal:
                            contextMenuStrip1.Items[0].Visible = false;
                            contextMenuStrip1.Items[1].Visible = true;
                            contextMenuStrip1.Items[2].Visible = true;
                            contextMenuStrip1.Items[3].Visible = true;
                            break;

                        case DocumentoLinhaTipos.Valor:
                            contextMenuStrip1.Items[0].Visible = true;
                            contextMenuStrip1.Items[1].Visible = false;
                            contextMenuStrip1.Items[2].Visible = true;
                            contextMenuStrip1.Items[3].Visible = true;
                            break;

                        case DocumentoLinhaTipos.Texto:
                            contextMenuStrip1.Items[0].Visible = true;
                            contextMenuStrip1.Items[1].Visible = true;
                            contextMenuStrip1.Items[2].Visible = false;
                            contextMenuStrip1.Items[3].Visible = true;
                            break;

                        case DocumentoLinhaTipos.ProdutoEmFalta:
                            contextMenuStrip1.Items[0].Visible = true;
                            contextMenuStrip1.Items[1].Visible = true;
                            contextMenuStrip1.Items[2].Visible = true;
                            contextMenuStrip1.Items[3].Visible = false;
                            break;


                    }

                    if (Doc.TipoDocumentoTipo == TiposDocumento.ContratoServiços || Doc.TipoDocumentoTipo == TiposDocumento.PropostaServiços)
                        contextMenuStrip1.Items[1].Visible = false;
                }
            }
        }

        /// <summary>
        /// Other OnRowPressEnter subscribers still run; only this handler is detached while the
        /// commit is performed.
        /// </summary>
        private void gridDocumento1_OnRowPressEnter(DataGridViewRow row2)
        {
            //para prevenir eventos Recorrentes
            OnRowPressEnter -= gridDocumento1_OnRowPressEnter;
            DoCommit(row2);
            OnRowPressEnter += gridDocumento1_OnRowPressEnter;
        }
        /// <summary>
        /// Commits the row bound to row2 and, when it passes, moves the cursor: to the first cell
        /// of the last row when NeedANewRow is true, otherwise to column 0 (Normal) or 1 (other
        /// types) of the current row. Rows without a line are ignored.
        /// </summary>
        public void DoCommit(DataGridViewRow row2)
        {
            if (row2 == null || row2.Tag == null)
                return;

            IsAutomatic = true;
            EndEdit();
            DocumentoLinha l = (DocumentoLinha)row2.Tag;

            //tenta gravar a linha
            if (CommitLinha(l, row2))
            {
                //Selecionar a linha de baixo
                if (NeedANewRow())
                {
                    GoToCol(this.Rows.Count - 1, 0);
                    this.Rows[this.Rows.Count - 1].Selected = true;
                    BeginEdit(true);
                }
                else
                {
                    if (l.Tipo == DocumentoLinhaTipos.Normal)
                        GoToCol(0);
                    else
                        GoToCol(1);
                }

                IsAutomatic = false;
            }
        }

        /// <summary>
        /// While a cell is edited, its autocomplete value-change event is wired to
        /// GridDocumento_CellEditedValueChange; CellEndEdit unwires it. A description whose line
        /// reports DescricaoChanged is shown in gray.
        /// </summary>
        private void GridDocumento_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (CurrentCell == null)
                return;

            if (!IsLoading)
            {
                Rows[e.RowIndex].Selected = true;
                CellInEdition = CurrentCell;

                if (CurrentCell is MioDataGridViewCellAutoComplete)
                {
                    ((MioDataGridViewCellAutoComplete)CurrentCell).CellEditedValueChange += GridDocumento_CellEditedValueChange;
                }

                if (e.ColumnIndex == 1 && ((DocumentoLinha)CurrentRow.Tag).DescricaoChanged)
                {
                    DataGridViewCellStyle style1 = new DataGridViewCellStyle();
                    style1.ForeColor = Color.Gray;

                    CurrentRow.Cells[1].Style = style1;
                }
            }
        }

        /// <summary>
        /// Unwires the autocomplete event and, when the description column was edited, fills the
        /// reference from the typed description. The lookup happens only when the reference is
        /// empty or is not a known code; an unknown description writes an empty reference.
        /// </summary>
        private void GridDocumento_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = Rows[e.RowIndex];

            CellInEdition = Rows[e.RowIndex].Cells[e.ColumnIndex];
            if (!IsLoading)
            {
                string temp = null;
                ((MioDataGridViewCellAutoComplete)CellInEdition).CellEditedValueChange -= GridDocumento_CellEditedValueChange;

                if (CellInEdition.ColumnIndex == 1)
                {
                    if (
                        (
                        (row.Cells[0].Value == null || row.Cells[0].Value.ToString() == "") ||
                        !(
                        ProdName.ContainsKey(row.Cells[0].Value.ToString()))
                        ))
                    {
                        RefName.TryGetValue(Rows[CellInEdition.RowIndex].Cells[CellInEdition.ColumnIndex].EditedFormattedValue.ToString(), out temp);

                        IsAutomatic = true;
                        {
                            if (temp != null)
                            {
                                row.Cells[CellInEdition.ColumnIndex - 1].Value = temp;
                            }
                            else
                            {
                                row.Cells[CellInEdition.ColumnIndex - 1].Value = "";
                            }
                        }
                    }
                }


            }
        }

        /// <summary>
        /// Runs as the reference is typed: a known code fills the description, hides the
        /// description autocomplete and restores the default style; an unknown code clears the
        /// description, shows the autocomplete, and also clears the reference and unlinks the
        /// product. The handler is detached while it runs so its own cell writes do not call it
        /// again, then attached once more.
        /// </summary>
        private void GridDocumento_CellEditedValueChange(DataGridViewCell cell)
        {
            ((MioDataGridViewCellAutoComplete)cell).CellEditedValueChange -= GridDocumento_CellEditedValueChange;

            if (!IsLoading)
            {
                string temp = null;

                if (
                    cell != null &&
                    cell.ColumnIndex == 0 &&
                    cell.RowIndex != -1
                    )
                {
                    IsAutomatic = true;

                    ProdName.TryGetValue(cell.EditedFormattedValue.ToString(), out temp);

                    if (temp != null)
                    {
                        ((MioDataGridViewCellAutoComplete)CurrentRow.Cells[1]).ShowAutoComplete = false;
                        CurrentRow.Cells[cell.ColumnIndex + 1].Value = temp;
                        CurrentRow.Cells[1].Style = DefaultCellStyle;
                    }
                    else
                    {
                        CurrentRow.Cells[CurrentCell.ColumnIndex + 1].Value = "";
                        ((MioDataGridViewCellAutoComplete)CurrentRow.Cells[1]).ShowAutoComplete = true;
                    }

                    ProdName.TryGetValue(cell.EditedFormattedValue.ToString(), out temp);

                    if (temp == null)
                    {
                        cell.Value = "";
                        ((DocumentoLinha)CurrentRow.Tag).Produto = null;
                        CurrentRow.Cells[cell.ColumnIndex + 1].Value = "";
                    }

                    IsAutomatic = false;
                }
            }
            ((MioDataGridViewCellAutoComplete)cell).CellEditedValueChange += GridDocumento_CellEditedValueChange;
            return;
        }

        /// <summary>
        /// Detached while it runs for the same reason. A value changed by the user, when no load or
        /// automatic write is in progress, commits the current row by raising OnRowPressEnter.
        /// </summary>
        private void GridDocumento_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            this.CellValueChanged -= GridDocumento_CellValueChanged;
            if (!IsLoading)
            {
                if (!IsAutomatic)
                {
                    if (OnRowPressEnter != null)
                        OnRowPressEnter(CurrentRow);

                    IsAutomatic = false;
                }
            }
            this.CellValueChanged += GridDocumento_CellValueChanged;
        }

        /// <summary>
        /// Builds the seven columns in the order the class indexes them: reference, description,
        /// quantity (Double), unit price (Decimal, currency), VAT, discount and total (currency).
        /// Fill weights sum to 1.05 and are shared out in proportion, so the description gets about
        /// 0.45/1.05, near 43 percent of the width.
        /// </summary>
        private void SetColumns()
        {
            AutoGenerateColumns = false;
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            RefColumn = AddColumn(MioResources.Referencia,                  0.1f, typeof(string), DataGridViewContentAlignment.MiddleLeft);
            DesColumn = AddColumn(MioResources.Designacao,                  0.45f, typeof(string), DataGridViewContentAlignment.MiddleLeft);
            AddColumn(MioResources.Qtd_,                                    0.1f, typeof(Double), DataGridViewContentAlignment.MiddleRight);
            AddColumn(MioResources.PrecoUnit_,          "c",                0.1f, typeof(Decimal), DataGridViewContentAlignment.MiddleRight );
            AddColumn(MioResources.IVA,                 "00'%'",            0.07f, typeof(Double), DataGridViewContentAlignment.MiddleRight);
            AddColumn(MioResources.Desconto,            "00.00'%'",         0.08f, typeof(Double), DataGridViewContentAlignment.MiddleRight);
            AddColumn(MioResources.Valor,               "c",                0.15f, typeof(Decimal), DataGridViewContentAlignment.MiddleRight );
        }

        /// <summary>
        /// Fills the two static lists side by side from the full product list, code and description
        /// of the same product at the same position.
        /// </summary>
        private void SetGridAutoComplete()
        {
            //itens para o autocomplete
            ProdutoList p = GetProdutos();
            lstRef = new AutoCompleteStringCollection();
            lstProd = new AutoCompleteStringCollection();

            for (int i = 0; i < p.Count; i++)
            {
                lstRef.Add(p[i].Codigo);
                lstProd.Add(p[i].Descricao);
            }
        }

        /// <summary>
        /// Adds one column with a display format; sorting is off so row order stays the same as the
        /// order of the document's lines.
        /// </summary>
        private MioMioDataGridViewAutoCompleteColumn AddColumn(string HeaderText, string Format, float FillWeight, Type type, DataGridViewContentAlignment Align)
        {
            MioMioDataGridViewAutoCompleteColumn col = new MioMioDataGridViewAutoCompleteColumn(null);
            col.HeaderText = HeaderText;
            col.ValueType = type;
            col.DefaultCellStyle.Alignment = Align;
            col.DefaultCellStyle.Format = Format;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.FillWeight = FillWeight;
            this.Columns.Add(col);

            return col;
        }

        /// <summary>
        /// Same as the overload above, without a display format.
        /// </summary>
        private MioMioDataGridViewAutoCompleteColumn AddColumn(string HeaderText, float FillWeight, Type type, DataGridViewContentAlignment Align)
        {
            MioMioDataGridViewAutoCompleteColumn col = new MioMioDataGridViewAutoCompleteColumn(null);
            col.HeaderText = HeaderText;
            col.ValueType = type;
            col.DefaultCellStyle.Alignment = Align;
            col.SortMode = DataGridViewColumnSortMode.NotSortable;
            col.FillWeight = FillWeight;
            this.Columns.Add(col);

            return col;
        }

        /// <summary>
        /// On Return the current row is committed through OnRowPressEnter first. Only when that
        /// commit set Valida is the key passed on to the grid, which moves down a row, and Valida
        /// is cleared; otherwise returning true marks the key as handled and the cursor stays put.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            //Intercetado o Enter para que na última linha não salte para a nova linha se a linha não for válida

            if (keyData == Keys.Return)
            {
                if (this.CurrentRow != null && OnRowPressEnter != null)
                    OnRowPressEnter(CurrentRow);

                if (Valida)
                {
                    Valida = false;
                    return base.ProcessCmdKey(ref msg, keyData);
                }
                else
                    return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Disposes the designer components, which own the context menu, before the base grid.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code


        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private ContextMenuStrip contextMenuStrip1;

        /// <summary>
        /// InitializeComponent must run before InitMe because InitMe adds items to the context menu
        /// it creates.
        /// </summary>
        public GridDocumento()
        {
            InitializeComponent();
            InitMe();
        }

        /// <summary>
        /// Adding the grid to the container lets the container dispose it; initialization then
        /// follows the same order as the default constructor.
        /// </summary>
        public GridDocumento(IContainer container)
        {
           
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
            InitMe();
        }
 

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(180, 26);
            // 
            // GridDocumento
            // 
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ContextMenuStrip = this.contextMenuStrip1;            
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.DefaultCellStyle = dataGridViewCellStyle2;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
