/*
 * Shows Documento records in a grid inside a modal dialog, and can return the rows the user
 * selected. The static Run methods build the dialog and set the view type and an optional Terceiro
 * filter on the embedded list control. They then call Init, which loads and binds the grid, and
 * only after that call ShowDialog. The filter fields must be set before Init, because Init runs
 * the first query, and later refreshes reuse the same filter state. When the dialog closes with
 * OK, the selected rows are copied into a new DocumentoList for the caller.
 */
using System.Windows.Forms;
using QuabeLor.Business.Documentos;
using QuabeLor.Business.Terceiros;
using QuabeLor.Data;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Forms;

namespace QuabeLor.SIGE3.Gestor.CarregamentosMB.Clientes {
    public partial class frmDocsAbertos : QuabeLor.Forms.FormMioBase {

        public frmDocsAbertos() {
            InitializeComponent();
            // Replaces the caption set in InitializeComponent with the localized resource text.
            this.Text = MioResources.Exemplos;
        }

        /// <summary>
        /// Opens the list with no Terceiro filter; the dialog result is not used.
        /// </summary>
        public static void Run(params ListBase.ViewTypes[] viewType) {
            frmDocsAbertos frm = new frmDocsAbertos();
            frm.ucDocsAbertos1.SetViewType(viewType);
            frm.ucDocsAbertos1.Init(frm, null);

            frm.ShowDialog();
        }


        /// <summary>
        /// Returns the selection only when the dialog ends with DialogResult.OK. Any other result,
        /// or OK with no row selected, yields null. A null Terceiro leaves the list unfiltered,
        /// because FilterByTerceiro resets the mode to none.
        /// </summary>
        public static DocumentoList Run(Terceiro f, params ListBase.ViewTypes[] viewType) {


            frmDocsAbertos frm = new frmDocsAbertos();
            frm.ucDocsAbertos1.SetViewType(viewType);
            // Must come before Init, since Init triggers the first ListSelect, which reads the
            // filter.
            frm.ucDocsAbertos1.FilterByTerceiro(f);

            frm.ucDocsAbertos1.Init(frm, null);

            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                return frm.ucDocsAbertos1.GetDocumentoList();
            else
                return null;
        }



    }








    public partial class ucDocsAbertos : ListBase {
        /// <summary>
        /// The list bound to the grid; it is created in Init and refilled in place by ListSelect.
        /// </summary>
        DocumentoList lista;


        public ucDocsAbertos() {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the list on the application database, queries and binds it, then registers this
        /// control with the host form's command set.
        /// </summary>
        public override void Init(FormMioBase frm, object tag) {
            base.Init(frm, tag);

            this.OnGridResize += new QuabeLor.Forms.Event(ucs_OnGridResize);

            lista = new DocumentoList(Sige3AppBase.Database);
            LoadGrid();

            base.Form.Commands.NewControl(this);
            base.Form.Commands.RunTester();
        }

        /// <summary>
        /// Hooks refresh so that it requeries with the current filter and rebinds the grid.
        /// </summary>
        public override void InitMenu() {
            this.Menu.Items.Add(new System.Windows.Forms.ToolStripSeparator());

            this.OnRefresh += new QuabeLor.Forms.Event(ucs_OnRefresh);
        }

        /// <summary>
        /// The query runs before formatting because GridFormat ends by binding lista to the grid.
        /// </summary>
        void LoadGrid() {
            base.SetCursorWait(true);
            ListSelect();
            GridFormat();
            base.SetCursorWait(false);
        }



        /// <summary>
        /// Both columns are given the same weight of 0.5.
        /// </summary>
        protected override void GridFormat() {
            this.DefaultColumns.Add(new DataGridColumn("Descricao", 0.5F));
            this.DefaultColumns.Add(new DataGridColumn("ValorFalta", MioResources.ValorEmFalta, 0.5F));


            base.SetGridColumns();
            GridAddRows();
        }

        private void GridAddRows() {
            grid.SetDataSource(lista.AsGeneric);
        }

        




        /// <summary>
        /// Returns only the first selected row's bound Documento, or null when nothing is selected.
        /// </summary>
        public Documento GetDocumento() {
            if (this.grid.SelectedRows.Count == 0)
                return null;

            return (Documento)this.grid.SelectedRows[0].DataBoundItem;
        }

        /// <summary>
        /// Copies every selected row into a new list on the application database. The order follows
        /// the SelectedRows collection, which is not necessarily the order shown on screen.
        /// </summary>
        public DocumentoList GetDocumentoList() {
            if (this.grid.SelectedRows.Count == 0)
                return null;

            DocumentoList list = new DocumentoList(Sige3AppBase.Database);
            for (int i = 0; i < this.grid.SelectedRows.Count; i++) {
                list.Add((Documento)this.grid.SelectedRows[i].DataBoundItem);
            }


            return list;
        }






        public enum FilterType { none, Terceiro };
        Terceiro FilterT;
        FilterType Filter = FilterType.none;



        /// <summary>
        /// Refills lista according to Filter; any mode other than Terceiro falls through to
        /// SelectAll.
        /// </summary>
        void ListSelect() {
            base.SetCursorWait(true);

            switch (Filter) {
                case FilterType.Terceiro:
                    lista.SelectAbertosByTerceiro(FilterT);
                    break;
                default:
                    lista.SelectAll();
                    break;
            }
            base.SetCursorWait(false);
        }



        /// <summary>
        /// Takes effect at the next ListSelect, at Init or on refresh. FilterT is left unchanged.
        /// </summary>
        public void FilterOff() {
            Filter = FilterType.none;
        }

        /// <summary>
        /// A null Terceiro switches the filter off instead of querying with null; FilterT is stored
        /// in both cases.
        /// </summary>
        public void FilterByTerceiro(Terceiro t) {
            if (t == null)
                Filter = FilterType.none;
            else
                Filter = FilterType.Terceiro;
            FilterT = t;
        }


       
        private void InsertRow(Documento val) {
            if (val == null) return;
            grid.AddBindRow(this.BelongsToActualGrid, val);
        }

        private void UpdateRow(Documento val) {
            if (val == null) return;
            grid.UpdateBindRow(this.BelongsToActualGrid, val);
        }



        /// <summary>
        /// Requeries and rebinds without adding the columns again, unlike LoadGrid.
        /// </summary>
        private void ucs_OnRefresh() {
            ListSelect();
            GridAddRows();
        }





        private void ucs_OnGridResize() {
        }

    }
}
