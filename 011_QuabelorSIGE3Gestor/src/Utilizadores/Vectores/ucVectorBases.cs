/*
 * Lists vector records (index, value and periodicity) in a grid, optionally narrowed to one user,
 * and runs insert, edit and delete through frmVectorBase dialogs. Init builds the list, fills the
 * grid and binds command codes "01" to "03" to the handlers, and InitMenu attaches the same codes
 * to menu items. Each row keeps its UtilizadorVector object in a hidden first column, which is how
 * a selection is turned back into records. ListSelect reads the filter state from FilterOff or
 * FilterByUtilizador on load and on every refresh.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;
using QuabeLor.Types.Enums;

using QuabeLor.Data;

namespace QuabeLor.SIGE3.Gestor.Utilizadores.Vectores
{
    public class ucVectorBases : ListBase
        {
        #region Variables

        /// <summary>
        /// Passed to the insert and edit dialogs; when non-null it also forces the user filter on
        /// every ListSelect call.
        /// </summary>
        private Utilizador _utilizador;
        public Utilizador Utilizador { get { return _utilizador; } set { _utilizador=value; } }

        private UtilizadorVectorList lista;
        /// <summary>
        /// Read only while Filter is utilizador; FilterOff leaves the stored user unchanged.
        /// </summary>
        private Utilizador FilterUtilizador;

        public enum FilterType { none, utilizador };
        private FilterType Filter = FilterType.none;

        #endregion

        #region Init, Load
        public ucVectorBases()
            {
            InitializeComponent();
            }

        public override void Init(FormMioBase frm, object tag)
            {
            base.Init(frm, tag);

            OnGridResize += new Event(ucVectorBases_OnGridResize);

            // The list must exist before LoadGrid, because ListSelect fills it and GridAddRows
            // reads it.
            lista=new UtilizadorVectorList(Sige3AppBase.Database);
            LoadGrid();

            // These codes must match the ones given to Menu_Add_Item in InitMenu so that the menu
            // items reach these handlers; the testers decide when edit and delete are enabled.
            Form.Commands.Set("01", new EventHandlerCommand(Insert));
            Form.Commands.Set("02", new EventHandlerCommand(Edit));
            Form.Commands.AddTester("02", new EventHandlerCommandTester(EditTest));
            Form.Commands.Set("03", new EventHandlerCommand(Delete));
            Form.Commands.AddTester("03", new EventHandlerCommandTester(DeleteTest));
            Form.Commands.NewControl(this);
            Form.Commands.RunTester();
            }

        public override void InitMenu()
            {
            Menu_Add_Item(CalteviaResources.Novo, "01", Resources.Resources.GetIcon("Documento_novo"), ItemsTipo.Toolbar | ItemsTipo.EditMenu);
            Menu_Add_Item(CalteviaResources.Alterar, "02", Resources.Resources.GetIcon("editar"), ItemsTipo.Grid | ItemsTipo.EditMenu);
            Menu_Add_Item(CalteviaResources.Eliminar, "03", Resources.Resources.GetIcon("eliminar"), ItemsTipo.Toolbar_drop | ItemsTipo.EditMenu);
            Menu.Items.Add(new ToolStripSeparator());

            // A refresh reloads the list through the current filter and rebuilds every row.
            OnRefresh += new Event(ucVectorBases_OnRefresh);
            }

        private void LoadGrid()
            {
            // The wait cursor covers both the database query in ListSelect and the grid build.
            SetCursorWait(true);
            ListSelect();
            GridFormat();
            SetCursorWait(false);
            }

        protected override void GridFormat()
            {
            // Column 0 holds the record object itself and is read back from Cells[0] when
            // resolving a selection. Columns "1" to "3" follow the order of the values in NewRow.
            grid.Columns.Add("Obj", "");
            grid.Columns[0].Visible=false;
            grid.Columns.Add("1", CalteviaResources.Indice);
            grid.Columns.Add("2", CalteviaResources.Valor);
            grid.Columns.Add("3", CalteviaResources.Periodicidade);

            SetColumnAlign(grid.Columns[1], DataGridViewContentAlignment.MiddleCenter);
            SetColumnAlign(grid.Columns[2], DataGridViewContentAlignment.MiddleCenter);
            SetColumnAlign(grid.Columns[3], DataGridViewContentAlignment.MiddleLeft);

            GridAddRows();
            }

        private void ListSelect()
            {
            // se o utilizador tiver sido preenchido associa o filtro ao utilizador selecionado
            if (Utilizador != null)
                FilterByUtilizador(Utilizador);

            // For example, with Utilizador set, Filter becomes utilizador and only that user's
            // vectors are selected even after FilterOff, because the check above runs first.
            switch(Filter)
                {
                case FilterType.none:
                    (lista as DBEntityListBase<UtilizadorVector, QuabeLor.Data.Sige3.Sige3Database>).SelectAll();
                    break;
                case FilterType.utilizador:
                    lista.SelectByUtilizador(FilterUtilizador);
                    break;
                }
            }

        private UtilizadorVector GetUtilizadorVector()
            {
            // Returns null when nothing is selected; EditTest and DeleteTest rely on this to
            // disable their commands.
            if (grid.SelectedRows.Count==0) return null;

            return (UtilizadorVector)grid.SelectedRows[0].Cells[0].Value;
            }

        /// <summary>
        /// Builds a new list on the same database holding the record of each selected row, in
        /// SelectedRows order.
        /// </summary>
        private UtilizadorVectorList GetUtilizadorVectorList()
            {
            UtilizadorVectorList reslt=new UtilizadorVectorList(Sige3AppBase.Database);

            for (int i=0; i<grid.SelectedRows.Count; i++) 
                {
                reslt.Add((UtilizadorVector)grid.SelectedRows[i].Cells[0].Value);
                }
            return reslt;
            }
        #endregion

        #region Filters
        public void FilterOff()
            {
            Filter=FilterType.none;
            }

        public void FilterByUtilizador(Utilizador utilizador)
            {
            Filter=FilterType.utilizador;
            FilterUtilizador=utilizador;
            }
        #endregion

        #region Grid fill
        private void GridAddRows()
            {
            // Clearing first stops a refresh from appending copies of rows already shown.
            grid.Rows.Clear();

            for (int i=0; i<lista.Count; i++) grid.Rows.Add(NewRow(lista[i]));
            }

        private object[] NewRow(UtilizadorVector rec)
            {
            // The order must match the columns added in GridFormat: the hidden object first, then
            // the three visible values.
            object[] values={rec,
                                 rec.Indice,
                                 rec.Valor,
                                 rec.PeriodicidadeAsStr};
            return values;
            }

        private void InsertRow(UtilizadorVector utilizadorVector)
            {
            // If the insert dialog returns null, no row is added.
            if (utilizadorVector == null ) return;
            grid.Rows.Add(NewRow(utilizadorVector));
            }

        private void UpdateRow(UtilizadorVector utilizadorVector)
            {
            // Overwrites the first selected row in place, without reloading the list.
            if (grid.SelectedRows.Count==0) return;
            grid.SelectedRows[0].SetValues(NewRow(utilizadorVector));
            }
        #endregion

        #region Commands
        protected override void Insert(object sender, object tag)
            {
            UtilizadorVector utilizadorVector=frmVectorBase.Insert(Utilizador);
            InsertRow(utilizadorVector);
            }


        protected override void Edit(object sender, object tag)
            {
            UtilizadorVector utilizadorVector=GetUtilizadorVector();
            // The record is passed by ref, so the row is refreshed with whatever object the dialog
            // leaves in utilizadorVector.
            frmVectorBase.Update(ref utilizadorVector, Utilizador);
            UpdateRow(utilizadorVector);
            }


        private bool EditTest()
            {
            // Edit is allowed only with exactly one selected row.
            return (GetUtilizadorVector() != null) && grid.SelectedRows.Count==1;
            }

        protected override void Delete(object sender, object tag)
            {
            UtilizadorVectorList deleted=null;

            int i=0;
            // Starts at the first selected row; i and id then walk forward through SelectedRows to
            // find each deleted record.
            UtilizadorVector id=(UtilizadorVector)grid.SelectedRows[i].Cells[0].Value;

            if (!DeleteConfirm(grid.SelectedRows.Count)) return;

            deleted=frmVectorBase.Delete(GetUtilizadorVectorList());
            if (deleted!=null)
                {
                for(int j=0; j<deleted.Count; j++)
                    {
                    // Deleted records are matched to selected rows by advancing i, which relies on
                    // deleted coming back in SelectedRows order.
                    while (!(id.Equals(deleted[j])))
                        {
                        i++;
                        id=(UtilizadorVector)grid.SelectedRows[i].Cells[0].Value;
                        }
                    // Removing a row also drops it from SelectedRows, so later rows shift down by
                    // one; the decrement makes the next i++ land on the row that moved into slot
                    // i. For example, with A, B and C selected and deleted, A is removed at i=0
                    // and i becomes -1, then one step finds B at i=0.
                    grid.Rows.RemoveAt(grid.SelectedRows[i].Index);
                    i--;
                    }
                }
            }

        protected override bool DeleteTest()
            {
            // Unlike edit, delete needs only at least one selected row.
            return GetUtilizadorVector() != null;
            }
        #endregion

        #region Eventos
        void ucVectorBases_OnRefresh()
            {
            ListSelect();
            GridAddRows();
            }
        private void ucVectorBases_OnGridResize()
            {
            // Three equal fractions, one for each visible column.
            GridColumnsResize(0.33333333f, 0.33333333f, 0.33333333f);
            }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
            {
            // The designer container is disposed before the base class runs its own cleanup.
            if (disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;


        private void InitializeComponent()
            {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            }

        #endregion
        }
    }
