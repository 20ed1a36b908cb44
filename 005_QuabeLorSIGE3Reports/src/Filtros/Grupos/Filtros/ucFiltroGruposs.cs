/*
 * Manages FiltroGrupos records in a grid, with insert, edit and delete commands that open
 * frmFiltroGrupos dialogs. Init creates the FiltroGruposList on Sige3AppBase.Database, fills it
 * through ListSelect and binds it in GridFormat. It then registers commands "01" to "03" with
 * their testers, and InitMenu adds menu items under the same keys. The Filter and Filtergrupo
 * fields decide whether ListSelect loads every row or only one group's rows. FilterByGrupo and
 * FilterOff only change that state, so the rows change at the next refresh.
 */
using System;
using System.Data;
using System.Windows.Forms;

using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.BusinessLayer;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Forms.Data;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;
using QuabeLor.Resources;

namespace QuabeLor.SIGE3.Reports.Filtros.Grupos.Filtros
{
    public class ucFiltroGruposs : QuabeLor.Forms.ListBase
    {
        /// <summary>
        /// The list bound to the grid. It is created in Init, so ListSelect and GridAddRows cannot
        /// run before Init.
        /// </summary>
        FiltroGruposList lista = null;
        public enum FilterType { none, grupo };
        FilterType Filter = FilterType.none;

        /// <summary>
        /// The group used by the grupo filter and passed to new records on insert. It stays null
        /// until FilterByGrupo sets it.
        /// </summary>
        FiltroGrupo Filtergrupo = null;

        private System.ComponentModel.IContainer components = null;

        public ucFiltroGruposs()
        {
            InitializeComponent();
        }
        
        public override void Init(FormMioBase frm, Object tag)
        {
            base.Init(frm, tag);

            OnGridResize += new Event(ucFiltroGruposs_OnGridResize);

            // The list must exist before ListSelect fills it and GridFormat binds it.
            lista = new FiltroGruposList(Sige3AppBase.Database);

            ListSelect();
            GridFormat();

            // Acções
            Form.Commands.Set("01", new EventHandlerCommand(Insert));
            Form.Commands.AddTester("01", new EventHandlerCommandTester(InsertTest));
            Form.Commands.Set("02", new EventHandlerCommand(Edit));
            Form.Commands.AddTester("02", new EventHandlerCommandTester(EditTest));
            Form.Commands.Set("03", new EventHandlerCommand(Delete));
            Form.Commands.AddTester("03", new EventHandlerCommandTester(DeleteTest));

            // Runs after all three commands and testers are registered.
            Form.Commands.NewControl(this);
            Form.Commands.RunTester();
        }


        public override void InitMenu()
        {
            // The keys "01", "02" and "03" are the same ones under which Init registered the
            // Insert, Edit and Delete commands.
            Menu_Add_Item("Novo", "01", QuabeLor.Resources.Resources.GetIcon("Documento_novo"), ItemsTipo.Insert);
            Menu_Add_Item("Alterar", "02", QuabeLor.Forms.Resources.Resources.GetIcon("icon_edit"), ItemsTipo.Update);
            Menu_Add_Item("Eliminar", "03", QuabeLor.Forms.Resources.Resources.GetIcon("icon_eliminar"), ItemsTipo.Delete);

            Menu.Items.Add(new ToolStripSeparator());

            // The refresh handler is attached here, so a refresh reruns the current filter.
            OnRefresh += new Event(ucFiltroGruposs_OnRefresh);

        }

        #region Lista

        private void LoadGrid()
        {
            SetCursorWait(true);

            ListSelect();
            GridFormat();

            SetCursorWait(false);
        }


        protected override void GridFormat()
        {

            DefaultColumns.Add(new DataGridColumn("FiltroNome", "Titulo", (float)1.00));

            SetGridColumns();

            GridAddRows();
        }


        private void GridAddRows()
        {
            // Binding through AsGeneric makes each row's DataBoundItem a FiltroGrupos, which the
            // Get methods cast back.
            grid.SetDataSource(lista.AsGeneric);
        }

        public FiltroGrupos GetFiltroGrupos()
        {
            if (grid.SelectedRows.Count == 0)
                return null;

            return (FiltroGrupos)grid.SelectedRows[0].DataBoundItem;
        }

        /// <summary>
        /// Gathers every selected row into a new list for Delete. It returns null when nothing is
        /// selected.
        /// </summary>
        private FiltroGruposList GetFiltroGruposList()
        {
            if (grid.SelectedRows.Count == 0)
                return null;

            FiltroGruposList li = new FiltroGruposList(Sige3AppBase.Database);
            
            for (int r = 0; r < grid.SelectedRows.Count; r++)
            {
                li.Add((FiltroGrupos)grid.SelectedRows[r].DataBoundItem);
            }
            return li;
        }


        private void ListSelect()
        {
            if (!CanView())
                return;

            // Filtros
            switch (Filter)
            {
                
                case FilterType.grupo:
                    lista.SelectByGrupo(Filtergrupo);
                    break;

                    
                case FilterType.none:
                    lista.SelectAll();
                    break;
            }
        }

        public void FilterOff()
        {
            Filter = FilterType.none;
        }

        /// <summary>
        /// Only stores the filter. The grid shows it after the next ListSelect and rebind, for
        /// example on refresh.
        /// </summary>
        internal void FilterByGrupo(FiltroGrupo grupo)
        {
            Filter = FilterType.grupo;
            Filtergrupo = grupo;
        }

        #endregion
        
        #region Comandos

        private void InsertRow(FiltroGrupos d)
        {
            if (d == null)
                return;

            grid.AddBindRow(new MioDataGridSearch.DItemBelongsToGrid(BelongsToActualGrid), d);
        }

        private void UpdateRow(FiltroGrupos d)
        {
            if (d == null)
                return;
            
            grid.UpdateBindRow(new MioDataGridSearch.DItemBelongsToGrid(BelongsToActualGrid), d);
        }

        protected override void Insert(object sender, object tag)
        {
            // Filtergrupo is null when no group filter is set. A null result from the dialog adds
            // no row.
            InsertRow(QuabeLor.SIGE3.Reports.Filtros.Grupos.Filtros.frmFiltroGrupos.Insert(Filtergrupo));
        }

        protected override bool InsertTest()
        {
            return true;
        }

        protected override void Edit(object sender, object tag)
        {
            FiltroGrupos d = GetFiltroGrupos();
            // The record is reloaded by its own ID before the dialog opens.
            d.Select(d.ID);         // Carregar o documento

            // d is passed by ref, so the dialog may replace it. UpdateRow then rebinds the row, or
            // does nothing for null.
            QuabeLor.SIGE3.Reports.Filtros.Grupos.Filtros.frmFiltroGrupos.Update(ref d);
            UpdateRow(d);
        }

        private bool EditTest()
        {
            // Editing requires exactly one selected row. CanRead applies the same rule.
            return GetFiltroGrupos() != null && grid.SelectedRows.Count == 1;
        }

        protected override void Delete(object sender, object tag)
        {
            // Deletes every selected row. DeleteTest guarantees at least one, so
            // GetFiltroGruposList is not null here.
            BindDelete(new DDeleteItem(QuabeLor.SIGE3.Reports.Filtros.Grupos.Filtros.frmFiltroGrupos.Delete), GetFiltroGruposList().AsGeneric);
        }

        protected override bool DeleteTest()
        {
            return GetFiltroGrupos() != null;
        }

        private void ReadOnly(object sender, object tag)
        {
            QuabeLor.SIGE3.Reports.Filtros.Grupos.Filtros.frmFiltroGrupos.ShowReadOnly(GetFiltroGrupos());
        }

        protected override bool CanRead()
        {
            return GetFiltroGrupos() != null && grid.SelectedRows.Count == 1;
        }

        #endregion
        #region Outros

        private bool CanView()
        {
            return true;
        }

        /// <summary>
        /// Reruns the query with the current filter and rebinds the list, without going through
        /// GridFormat.
        /// </summary>
        private void ucFiltroGruposs_OnRefresh()
        {
            ListSelect();
            GridAddRows();
        }

        private void ucFiltroGruposs_OnGridResize()
        {
            // Passes width proportions to the grid on every resize.
            GridColumnsResize(new float[] { 0.75f, 0.25f } );
        }
        
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

    }
}
