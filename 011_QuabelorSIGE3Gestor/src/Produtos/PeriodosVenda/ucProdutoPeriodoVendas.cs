/*
 * Grid list of product sales periods with commands to create, edit, delete and view records
 * through the frmProdutoPeriodoVenda dialogs. Init loads the list and maps command keys "01" to
 * "04" to handlers and testers, and InitMenu ties menu items to the same keys. Filter and
 * FilterProduto are shared state: ListSelect uses them to choose what lista loads, and Insert
 * passes FilterProduto as the product of the new record. A refresh reloads lista and rebinds the
 * grid without rebuilding columns.
 */
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Resources;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Business.Produtos;
using Res = QuabeLor.Resources.Resources;

namespace QuabeLor.SIGE3.Gestor.Produtos.PeriodosVenda
{
    public partial class ucProdutoPeriodoVendas : ListBase
    {
        public enum FilterType
        {
            none,
            Produto
        };

        ProdutoPeriodoList lista;
        Produto FilterProduto = null;

        /// <summary>
        /// none loads every record; Produto loads only those of FilterProduto.
        /// </summary>
        FilterType Filter = FilterType.none;

        public ucProdutoPeriodoVendas()
        {
            InitializeComponent();
        }

        public override void Init(FormMioBase frm, object tag)
        {
            base.Init(frm, tag);

            // lista must exist before LoadGrid, which selects into it and binds it to the grid.
            lista = new ProdutoPeriodoList(Sige3AppBase.Database);
            LoadGrid();

            Form.Commands.Set("01", Insert);
            Form.Commands.AddTester("01", InsertTest);

            Form.Commands.Set("02", Edit);
            Form.Commands.AddTester("02", EditTest);

            Form.Commands.Set("03", Delete);
            Form.Commands.AddTester("03", DeleteTest);

            Form.Commands.Set("04", ReadOnly);
            Form.Commands.NewControl(this);
            // Runs the testers once so each command starts enabled or disabled for the current
            // selection.
            Form.Commands.RunTester();
        }

        public override void InitMenu()
        {
            AddReadOnlyButton("04", this.CanRead);

            Menu_Add_Item(MioResources.Novo, "01", Res.GetIcon("Documento_novo"), ItemsTipo.Novo);
            Menu_Add_Item(MioResources.Alterar, "02", Res.GetIcon("editar"), ItemsTipo.Editar);
            Menu_Add_Item(MioResources.Eliminar, "03", Res.GetIcon("eliminar"), ItemsTipo.Eliminar);

            Menu.Items.Add(new ToolStripSeparator());

            OnRefresh += ucProdutoPeriodoVendas_OnRefresh;
        }

        #region Data

        void LoadGrid()
        {
            SetCursorWait(true);
            ListSelect();
            GridFormat();
            SetCursorWait(false);
        }

        protected override void GridFormat()
        {
            // Each column gets 33.333333f / 100, about 0.333 of the width, so three share it
            // equally; columns are added only through LoadGrid, once per Init.
            DefaultColumns.Add(new DataGridColumn("DataInicio", MioResources.InicioVenda, 33.333333f / 100));
            DefaultColumns.Add(new DataGridColumn("DataFim", MioResources.FimVenda, 33.333333f / 100));
            DefaultColumns.Add(new DataGridColumn("diasValidade", MioResources.DiasValidade, 33.333333f / 100));


            SetGridColumns();
            GridAddRows();
        }

        ProdutoPeriodo GetProdutoPeriodo()
        {
            if (grid.SelectedRows.Count == 0)
                return null;
            return (ProdutoPeriodo)grid.SelectedRows[0].DataBoundItem;
        }

        /// <summary>
        /// Null with no selection, otherwise a new list holding each selected row's record; Delete
        /// uses it, and DeleteTest allows that only with a row selected.
        /// </summary>
        ProdutoPeriodoList GetProdutoPeriodoList()
        {
            if (grid.SelectedRows.Count == 0)
                return null;
            ProdutoPeriodoList list = new ProdutoPeriodoList(Sige3AppBase.Database);
            for (int i = 0; i < grid.SelectedRows.Count; i++)
            {
                list.Add((ProdutoPeriodo)grid.SelectedRows[i].DataBoundItem);
            }
            return list;
        }

        protected override bool BelongsToActualGrid(object obj)
        {
            // res starts true and no case changes it, so AddBindRow and UpdateBindRow accept every
            // record whatever the filter.
            bool res = true;
            switch (Filter)
            {
                case FilterType.none:

                    break;
                case FilterType.Produto:
                    
                    break;
                default:
                    break;
            }
            return res;
        }

        void InsertRow(ProdutoPeriodo ProdutoPeriodo)
        {
            // A null from a cancelled or refused insert adds no row.
            if (ProdutoPeriodo == null) return;
            grid.AddBindRow(BelongsToActualGrid, ProdutoPeriodo);
        }

        void UpdateRow(ProdutoPeriodo ProdutoPeriodo)
        {
            if (ProdutoPeriodo == null) return;
           grid.UpdateBindRow(BelongsToActualGrid, ProdutoPeriodo);
        }

        void ListSelect()
        {
            if (!CanView()) return;
            SetCursorWait(true);

            switch (Filter)
            {
                case FilterType.none:
                    lista.SelectAll();
                    break;
                case FilterType.Produto:
                    lista.SelectByProduto(FilterProduto);
                    break;
            }
            SetCursorWait(false);
        }

        public void FilterOff()
        {
            Filter = FilterType.none;
        }

        /// <summary>
        /// Only records the filter; the grid changes on the next ListSelect, run from Init or on
        /// refresh.
        /// </summary>
        public void FilterByProduto(Produto produto)
        {
            Filter = FilterType.Produto;
            FilterProduto = produto;
        }

        void GridAddRows()
        {
            grid.SetDataSource(lista.AsGeneric);
        }

        #endregion

        #region Commands

        protected override void Insert(object sender, object tag)
        {
            // With no product filter FilterProduto is null, so frmProdutoPeriodoVenda.Insert
            // returns null at once, no dialog opens and no row is added.
            ProdutoPeriodo ppv = frmProdutoPeriodoVenda.Insert(FilterProduto);
            InsertRow(ppv);
        }

        protected override bool InsertTest()
        {
            return true;
        }

        protected override void Edit(object sender, object tag)
        {
            ProdutoPeriodo ppv= GetProdutoPeriodo();
            // Reloads the record by its ID before editing; afterwards ppv is the saved clone on OK
            // or the reloaded record on cancel, and its row is refreshed either way.
            ppv.Select(ppv.ID);
            frmProdutoPeriodoVenda.Update(ref ppv);
            UpdateRow(ppv);
        }

        bool EditTest()
        {
            // Editing needs exactly one selected row.
            return GetProdutoPeriodo() != null && grid.SelectedRows.Count == 1;
        }

        protected override void Delete(object sender, object tag)
        {
            BindDelete(frmProdutoPeriodoVenda.Delete, GetProdutoPeriodoList().AsGeneric);
        }

        protected override bool DeleteTest()
        {
            return GetProdutoPeriodo() != null;
        }

        private void ReadOnly(object sender, object tag)
        {
            frmProdutoPeriodoVenda.ShowReadOnly(GetProdutoPeriodo());
        }

        protected override bool CanRead()
        {
            return GetProdutoPeriodo() != null && grid.SelectedRows.Count == 1 && false;
        }

        #endregion

        bool CanView()
        {
            bool res = true;
            if (!res) base.Grid.SetErrorText();
            return res;
        }

        /// <summary>
        /// GridFormat is not called again here, so the columns are not added a second time.
        /// </summary>
        void ucProdutoPeriodoVendas_OnRefresh()
        {
            ListSelect();
            GridAddRows();
        }
    }
}
