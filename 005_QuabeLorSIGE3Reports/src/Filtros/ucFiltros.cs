/*
 * Grid list of Filtro records with insert, edit, delete and read-only commands. Init loads the
 * records into a FiltroList, builds the Titulo column and binds the list as the grid's data
 * source. It then registers command keys 01 to 04 with their testers, and InitMenu adds the
 * matching menu items under the same keys. The commands act on the grid's selected rows, hand the
 * records to frmFiltro, and push the returned record back into the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.ComponentModel;
using QuabeLor;
using QuabeLor.SIGE3.Reports.Filtros.Grupos;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Forms;
using QuabeLor.Forms.Data;
using QuabeLor.Types;
using QuabeLor.Resources;
using QuabeLor.Data;
using SecurityNS;
using QuabeLor.Types.Enums;



namespace QuabeLor.SIGE3.Reports.Filtros
{
    public partial class ucFiltros : ListBase
    {
        /// <summary>
        /// With none as the only value, ListSelect has a single branch, which calls SelectAll.
        /// </summary>
        public enum FilterType
        {
            none
        }

        FilterType Filter = FilterType.none;

        FiltroList lista;

        public ucFiltros()
        {
            InitializeComponent();
        }

        public override void Init(FormMioBase frm, Object tag)
        {
            base.Init(frm, tag);


            // The resize handler is attached before the grid is filled.
            this.OnGridResize += new Event(ucFiltros_OnGridResize);

            lista = new FiltroList(Sige3AppBase.Database);

            ListSelect();
            GridFormat(); 

            // Keys 01 to 04 link these actions to the menu items created in InitMenu; key 04 gets
            // no tester here, and its button is given CanRead in InitMenu instead.
            this.Form.Commands.Set("01", this.Insert); this.Form.Commands.AddTester("01", this.InsertTest);
            this.Form.Commands.Set("02", this.Edit); this.Form.Commands.AddTester("02", EditTest);
            this.Form.Commands.Set("03", this.Delete); this.Form.Commands.AddTester("03", DeleteTest);
            this.Form.Commands.Set("04", this.ReadOnly);
            this.Form.Commands.NewControl(this);
            this.Form.Commands.RunTester();
        }

        public override void InitMenu()
        {
            this.AddReadOnlyButton("04", this.CanRead);
            this.Menu_Add_Item("Novo", "01", Resources.Resources.GetIcon("Documento_novo"), ListBase.ItemsTipo.Novo );
            this.Menu_Add_Item("Alterar", "02", Resources.Resources.GetIcon("editar"), ListBase.ItemsTipo.Editar);
            this.Menu_Add_Item("Eliminar", "03", Resources.Resources.GetIcon("eliminar"), ListBase.ItemsTipo.Eliminar);
            this.Menu.Items.Add(new ToolStripSeparator());
            this.OnRefresh += new Event(ucFiltros_OnRefresh);
        }

        void LoadGrid()
        {
            // The wait cursor is shown while the list is reloaded and the grid rebuilt.
            this.SetCursorWait(true);
            ListSelect();
            GridFormat();            
            this.SetCursorWait(false);
        }
        protected override void GridFormat()
        {
            // A single column bound to Titulo takes weight 1f, and SetGridColumns is applied
            // before GridAddRows sets the data source.
            this.DefaultColumns.Add(new DataGridColumn("Titulo", 1f ));
            base.SetGridColumns();

            GridAddRows();
        }

        private void GridAddRows()
        {
            grid.SetDataSource(lista.AsGeneric);

        }


        public Filtro GetFiltro()
        {
            // Returns the first selected row's bound item, or null when nothing is selected.
            if (grid.SelectedRows.Count == 0) return null;
            return (Filtro)grid.SelectedRows[0].DataBoundItem;
        }
        private FiltroList GetFiltroList()
        {
            // Copies every selected row into a new FiltroList in selection order; returns null
            // when nothing is selected.
            if (grid.SelectedRows.Count == 0) return null;
            FiltroList f = new FiltroList(Sige3AppBase.Database);
            for (int i = 0; i < grid.SelectedRows.Count; i++)
            {
                f.Add((Filtro)grid.SelectedRows[i].DataBoundItem);
            }
            return f;
        }


        private void ListSelect()
        {
            if (!CanView()) return;

            switch (this.Filter)
            {
                case FilterType.none:
                    lista.SelectAll();
                    break;
            }
        }


        public void FilterOff()
        {
            this.Filter = FilterType.none;
        }


        /// <summary>
        /// A null record leaves the grid unchanged; otherwise the row is added through
        /// BelongsToActualGrid.
        /// </summary>
        private void InsertRow(Filtro d)
        {
            if (d == null) return;
            grid.AddBindRow(BelongsToActualGrid, d);
        }
        private void UpdateRow(Filtro d)
        {
            // As with InsertRow, a null record is ignored and an existing row is updated through
            // BelongsToActualGrid.
            if (d == null) return;
            grid.UpdateBindRow(BelongsToActualGrid, d);
        }



        protected override void Insert(object sender, object tag)
        {
            InsertRow(frmFiltro.Insert());
        }
        protected override bool InsertTest()
        {
            // Insert needs only Filtros permission; no selection is required.
            return Sige3AppBase.CheckSecurity(Securities.QuabeLor.Filtros);
        }


        protected override void Edit(object sender, object tag)
        {
            Filtro d = GetFiltro();
            // Reloads the record by its ID before editing; GetFiltro must return a row here, and
            // EditTest returns true only with exactly one selected row and Filtros permission.
            d.Select(d.ID);
            frmFiltro.Update(ref d);
            UpdateRow(d);
        }
        bool EditTest()
        {
            return GetFiltro() != null 
                && grid.SelectedRows.Count == 1 && Sige3AppBase.CheckSecurity(Securities.QuabeLor.Filtros);
        }

        protected override void Delete(object sender, object tag)
        {
            // GetFiltroList returns null with no selection; DeleteTest returns true only with a
            // selected row and delete permission for Filtros.
            this.BindDelete(frmFiltro.Delete, GetFiltroList().AsGeneric);
        }

        protected override bool DeleteTest()
        {
            return GetFiltro() != null && Sige3AppBase.CheckSecurity(ActionType.Delete, Securities.QuabeLor.Filtros);
        }

        private void ReadOnly(object sender, object tag)
        {
            frmFiltro.ShowReadOnly(GetFiltro());
        }
        protected override bool CanRead()
        {
            Boolean b = GetFiltro() != null && grid.SelectedRows.Count == 1;
            return b && !b;  
        }
        bool CanView()
        {
            Boolean r = true; 
            
            if (!r) this.Grid.SetErrorText();
            return r;
        }

        /// <summary>
        /// Reloads the records and rebinds the data source without adding columns again.
        /// </summary>
        void ucFiltros_OnRefresh()
        {
            ListSelect(); 
            GridAddRows();
        }

        void ucFiltros_OnGridResize()
        {
            // Passes the fixed proportions 0.75 and 0.25 on every grid resize.
            GridColumnsResize(new float[] { 0.75f, 0.25f });
        }
    }
}
