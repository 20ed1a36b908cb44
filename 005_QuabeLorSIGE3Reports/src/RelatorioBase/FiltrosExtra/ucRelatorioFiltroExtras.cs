/*
 * Shows RelatorioFiltroExtra records in a grid and edits them through frmRelatorioFiltroExtra.
 * Init creates the list, loads it through LoadGrid, and registers commands "01"–"03" together with
 * testers that decide when each command is enabled. ListSelect fills lista with every record, or
 * only a given report's records, depending on the mode set by FilterByRelatorio or FilterOff. The
 * mode is read only when ListSelect runs, so a change appears on the next load or refresh.
 * InitMenu adds menu entries keyed like the commands and hooks refresh, which reselects the data
 * and rebinds the grid.
 */
using QuabeLor.Business.Relatorios;
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Resources;
using QuabeLor.Sige3.Business;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;
using SecurityNS;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Reports.RelatorioBase.FiltrosExtra
{
	/// <summary>
	/// User control to show the extra filters of a report
	/// </summary>
	public class ucRelatorioFiltroExtras : ListBase
	{
        /// <summary>
        /// Chooses the query used by ListSelect: none calls SelectAll, and Relatorio calls
        /// SelectByRelatorio with FiltroRelatorio.
        /// </summary>
        public enum FilterType
        {
	        none,
	        Relatorio
        }

        #region Private Attributes

            /// <summary>
            /// Null until Init creates it, so ListSelect and refresh require Init to have run.
            /// ListSelect refills this same list, and GridAddRows binds the grid to it.
            /// </summary>
            private RelatorioFiltroExtraList lista;
        /// <summary>
        /// The report used by the Relatorio filter; it is also handed to the insert and edit forms.
        /// It may be null.
        /// </summary>
        Relatorio FiltroRelatorio;

            /// <summary>
            /// Starts as none, so every record is loaded until a report filter is set.
            /// </summary>
            private FilterType Filter = FilterType.none;

            private IContainer components = null;

        #endregion //Private Attributes

        #region Private Methods

            #region List

                /// <summary>
                /// Initializes the grid
                /// </summary>
                private void LoadGrid()
                {
                    this.SetCursorWait(true);

                    //gets data
                    this.ListSelect(); 

                    //formats grid
                    this.GridFormat();

                    this.SetCursorWait(false);
                }

                /// <summary>
                /// Sets the columns for the grid
                /// </summary>
                protected override void GridFormat()
                {
                    // A single column: data property QueryFiltroExtraNome with the header "Nome".
                    // SetGridColumns then applies the column, and GridAddRows binds the data.
                    this.DefaultColumns.Add(new DataGridColumn("QueryFiltroExtraNome", "Nome", 1f));
                    
                    this.SetGridColumns();

                    //add data
                    this.GridAddRows();
                }

                /// <summary>
                /// Gets the selected RelatorioFiltroExtra
                /// </summary>
                /// <returns>The selected RelatorioFiltroExtra. Returns null if there is no selection</returns>
                public RelatorioFiltroExtra GetRelatorioFiltroExtra()
                {
                    // With several rows selected, only the item of SelectedRows[0] is returned.
                    if (this.grid.SelectedRows.Count == 0) return null;

                    return (RelatorioFiltroExtra)this.grid.SelectedRows[0].DataBoundItem;
                }

                /// <summary>
                /// Gets the selected RelatorioFiltroExtraList
                /// </summary>
                /// <returns> The selected RelatorioFiltroExtra. Returns null if there is no selection</returns>
                private RelatorioFiltroExtraList GetRelatorioFiltroExtraList()
                {
                    if (this.grid.SelectedRows.Count == 0) return null;

                    RelatorioFiltroExtraList l;
                    // A new list on the application database, holding the bound item of every
                    // selected row; Delete passes it on.
                    l = new RelatorioFiltroExtraList(Sige3AppBase.Database);

                    for (int i = 0; i < this.grid.SelectedRows.Count; i++)
                    {
                        l.Add((RelatorioFiltroExtra)this.grid.SelectedRows[i].DataBoundItem);
                    }

                    return l;
                }

            #endregion //List

            #region Database

                /// <summary>
                /// Gets the data from the database
                /// </summary>
                private void ListSelect()
                {
                    //if not security
                    if (!this.CanView()) return;

                    this.SetCursorWait(true);

                    // Any mode other than Relatorio falls back to loading every record.
                    switch (this.Filter)
                    {
                        case FilterType.Relatorio:
                            this.lista.SelectByRelatorio(this.FiltroRelatorio);
                            break;

                        default:
                            this.lista.SelectAll();
                            break;
                    }

                    this.SetCursorWait(false);
                }

                /// <summary>
                /// Resets only the mode; FiltroRelatorio keeps its last value, so Insert and Edit
                /// still receive that report.
                /// </summary>
                public void FilterOff()
                {
                    this.Filter = FilterType.none;
                }

                internal void FilterByRelatorio(Relatorio r)
                {
                    // A null report maps to none, so SelectByRelatorio is never called with null.
                    if (r == null)
                        this.Filter = FilterType.none;
                    else
                        this.Filter = FilterType.Relatorio;

                    this.FiltroRelatorio = r;
                }
            #endregion //Database

            #region Grid

                /// <summary>
                /// Adds a new row in the grid
                /// </summary>
                /// <param name="val">RelatorioFiltroExtra</param>
                private void InsertRow(RelatorioFiltroExtra val)
                {
                    // When the insert form returns no item, the grid is left unchanged.
                    if (val == null) return;

                    this.grid.AddBindRow(this.BelongsToActualGrid, val);
                }

                /// <summary>
                /// updates the selected row in the grid
                /// </summary>
                /// <param name="val">RelatorioFiltroExtra</param>
                private void UpdateRow(RelatorioFiltroExtra val)
                {
                    if (val == null) return;

                    this.grid.UpdateBindRow(this.BelongsToActualGrid, val);
                }

                /// <summary>
                /// Updates the grid 
                /// </summary>
                private void GridAddRows()
                {
                    //bind data
                    grid.SetDataSource(this.lista.AsGeneric);
                }

            #endregion //Grid

            #region Commands

                #region Insert

                    protected override void Insert(object sender, object tag)
                    {
                        RelatorioFiltroExtra item;
                        // Opens the insert form for the current report and adds any returned item
                        // as a new grid row.
                        item = frmRelatorioFiltroExtra.Insert(this.FiltroRelatorio);

                        this.InsertRow(item);
                    }

                    protected override bool InsertTest()
                    {
                        // Insert is always enabled, even with no report set.
                        return true;
                    }

                #endregion //Insert

                #region Edit

                    protected override void Edit(object sender, object tag)
                    {
                        //gets selected item
                        var item = this.GetRelatorioFiltroExtra();

                        //refresh
                        item.Select(item.ID);

                        //edits it
                        frmRelatorioFiltroExtra.Update(ref item, this.FiltroRelatorio);

                        //updates grid
                        this.UpdateRow(item);
                    }                    

                    private bool EditTest()
                    {
                        // Enabled only when exactly one row is selected.
                        return this.GetRelatorioFiltroExtra() != null && this.grid.SelectedRows.Count == 1;
                    }

                #endregion //Edit

                #region Delete

                    protected override void Delete(object sender, object tag)
                    {
                        // Sends every selected record, not just the first, to BindDelete with the
                        // form's Delete method.
                        this.BindDelete(frmRelatorioFiltroExtra.Delete, this.GetRelatorioFiltroExtraList().AsGeneric);
                    }

                    protected override bool DeleteTest()
                    {
                        // Enabled for one or more selected rows.
                        return this.GetRelatorioFiltroExtra() != null;
                    }

                #endregion //Delete

            #region Read Only

                private void ReadOnly(object sender, object tag)
                {
                    frmRelatorioFiltroExtra.ShowReadOnly(this.GetRelatorioFiltroExtra());
                }

                protected override bool CanRead()
                {
                    // Same rule as EditTest: exactly one selected row.
                    return this.GetRelatorioFiltroExtra() != null && this.grid.SelectedRows.Count == 1;
                }

            #endregion //Read Only
        #endregion //Commands

        #region Security

        /// <summary>
        /// Can the user view the list of itens?
        /// </summary>
        /// <returns>true if user can view the list</returns>
        private bool CanView()
        {
            // Nothing sets ret to false, so ListSelect always proceeds. When ret is false, the
            // grid shows error text instead of data.
            bool ret = true;

            //not security rules

            //if not can view this item
            //the grid will show a message informing that the consults canot be made
            if (!ret)
                base.Grid.SetErrorText();

            return ret;
        }

        #endregion //Security

        #region Events

        /// <summary>
        /// Refresh button clicked
        /// </summary>
        private void ucs_OnRefresh()
        {
            // Reselects and rebinds without calling GridFormat, so the column set is not added
            // again.
            this.ListSelect();
            this.GridAddRows();
        }

        /// <summary>
        /// Grid resized
        /// </summary>
        private void ucs_OnGridResize()
        {
        }

        #endregion //Events

        #endregion //Private Methods

        #region Builder

        /// <summary>
        /// Creates the user control
        /// </summary>
        public ucRelatorioFiltroExtras()
        {
            // Only the designer container is built here; data, commands and menu wait for Init and
            // InitMenu.
            InitializeComponent();
        }

        #endregion //Builder

        #region Interface Methods

        /// <summary>
        /// Initializes the form
        /// </summary>
        public override void Init(FormMioBase frm, object tag)
        {
            // The base Init runs first; the command registration below goes through base.Form.
            base.Init(frm, tag);

            base.OnGridResize += new Event(this.ucs_OnGridResize);

            // Must exist before LoadGrid, whose ListSelect fills it.
            this.lista = new RelatorioFiltroExtraList(Sige3AppBase.Database);

            //loads the grid
            this.LoadGrid();

            //creates the commands
            base.Form.Commands.Set("01", this.Insert);
            // Each command key is paired with a tester; the keys match those used by the menu
            // items in InitMenu.
            base.Form.Commands.AddTester("01", this.InsertTest);

            base.Form.Commands.Set("02", this.Edit);
            base.Form.Commands.AddTester("02", this.EditTest);

            base.Form.Commands.Set("03", this.Delete);
            base.Form.Commands.AddTester("03", this.DeleteTest);

            this.Form.Commands.NewControl(this);

            // Evaluates the testers once, so the first enabled state reflects the freshly loaded
            // grid.
            this.Form.Commands.RunTester();
        }

        public override void InitMenu()
        {
            // Keys "01", "02" and "03" link these menu items to the Insert, Edit and Delete
            // commands registered in Init.
            this.Menu_Add_Item("Novo",
                "01",
                QuabeLor.Resources.Resources.GetIcon("Documento_novo"),
                ItemsTipo.Novo);

            this.Menu_Add_Item("Alterar",
                "02",
                QuabeLor.Resources.Resources.GetIcon("editar"),
                ItemsTipo.Editar);

            this.Menu_Add_Item("Eliminar",
                "03",
                QuabeLor.Resources.Resources.GetIcon("eliminar"),
                ItemsTipo.Remover);

            this.Menu.Items.Add(new ToolStripSeparator());

            // The refresh handler is attached here, not in Init, so refresh is only wired once
            // InitMenu has run.
            this.OnRefresh += new Event(this.ucs_OnRefresh);
        }

        #endregion //Interface Methods        

        #region Dispose

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container created in InitializeComponent before the base
            // disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion //Dispose

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new Container();
            this.AutoScaleMode = AutoScaleMode.Font;
        }

        #endregion
    }
}
