/*
 * Lists every rule in a grid with name, active and order columns, and wires New, Edit and Delete
 * to the keys "01", "02" and "03". Init creates the list, loads the grid and registers each
 * command with a tester; InitMenu adds the menu items for those same keys and hooks refresh. Each
 * command goes through a frmPIRegra dialog and then refreshes, which selects the whole list again
 * and rebinds it as the grid's data source.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using QuabeLor;
using QuabeLor.Business;
using QuabeLor.Sige3.Business;
using QuabeLor.Business.PreInscricoes;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;
using QuabeLor.Forms.Containers;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Resources;
using QuabeLor.Strings;
using System.Windows.Forms;
using System.Linq;
using QuabeLor.Forms.Data;
using QuabeLor.Types.Enums2;

namespace QuabeLor.SIGE3.Gestor.PreInscricoes.Configuracoes
{
    public partial class ucPIRegras : ListBase
    {
        /// <summary>
        /// Filled by ListSelect and handed to the grid by GridAddRows; both refer to this same
        /// instance.
        /// </summary>
        PIRegraList lista;
        /// <summary>
        /// FilterType has only the none value, so ListSelect always selects every rule.
        /// </summary>
        FilterType Filter = FilterType.none;
        
        public ucPIRegras()
        {
            InitializeComponent();
        }

        public override void Init(FormMioBase frm, object tag)
        {
            base.Init(frm, tag);

            this.OnGridResize += new Event(ucs_OnGridResize);

            
            this.lista = new PIRegraList(Sige3AppBase.Database);

            // The grid is loaded before the commands are registered.
            this.LoadGrid();
            #region Menu Commands
            // These keys must match the ones passed to Menu_Add_Item in InitMenu.
            Form.Commands.Set("01", new EventHandlerCommand(Insert));
            Form.Commands.AddTester("01", new EventHandlerCommandTester(InsertTest));
            

            
            Form.Commands.Set("02", new EventHandlerCommand(Edit));
            Form.Commands.AddTester("02", new EventHandlerCommandTester(EditTest));
            
            
            
            Form.Commands.Set("03", new EventHandlerCommand(Delete)); ;
            Form.Commands.AddTester("03", new EventHandlerCommandTester(DeleteTest));
            
            #endregion

            Form.Commands.NewControl(this);
            
            

            // Runs the registered testers once all three commands exist.
            this.Form.Commands.RunTester();

        }

        public override void InitMenu()
        {
            
            this.Menu_Add_Item(MioResources.Novo, "01", Resources.Resources.GetIcon("Documento_novo"), 
                                    ItemsTipo.SeparatorBefore, new AplicacaoTipos[] { });
            
            this.Menu_Add_Item(MioResources.Alterar, "02", Resources.Resources.GetIcon("editar"), 
                                    ItemsTipo.Edit, new AplicacaoTipos[] { });
            
            this.Menu_Add_Item(MioResources.Eliminar, "03", Resources.Resources.GetIcon("eliminar"), 
                                    ItemsTipo.DefaultDelete, new AplicacaoTipos[] { });
            
            
            this.Menu.Items.Add(new ToolStripSeparator());
            // Refresh is subscribed here in InitMenu, not in Init.
            this.OnRefresh += new Event(ucs_OnRefresh);
                        

        }

        

        #region Grid
        private void LoadGrid()
        {
            // ListSelect also toggles the wait cursor, so it is reset before GridFormat runs and
            // set off again at the end.
            SetCursorWait(true);

            this.ListSelect();
            this.GridFormat();

            SetCursorWait(false);
        }


        protected override void GridFormat()
        {
            // Column widths are fractions summing to 1.0: 0.50 + 0.25 + 0.25.
            DefaultColumns.Add(new DataGridColumn("Nome", 0.50f));
            DefaultColumns.Add(new DataGridColumn("Activa", DataGridColumn.ColumnTypes.CheckBox, 0.25f));
            DefaultColumns.Add(new DataGridColumn("Ordem", 0.25f));

            // Columns are set before rows are bound.
            this.SetGridColumns();
            this.GridAddRows();
        }



        #endregion

        #region Get Records
        /// <summary>
        /// First selected row's rule, or null when nothing is selected.
        /// </summary>
        public PIRegra GetPIRegra()
        {
            if (grid.SelectedRows.Count == 0)
                return null;

            return (PIRegra)grid.SelectedRows[0].DataBoundItem;
        }

        /// <summary>
        /// Builds a new list from all selected rows; null when none are selected.
        /// </summary>
        private PIRegraList GetPIRegraList()
        {
            if (grid.SelectedRows.Count == 0)
                return null;

            PIRegraList vals = new PIRegraList(Sige3AppBase.Database);
            for (int c = 0; c < grid.SelectedRows.Count; c++)
            {
                vals.Add((PIRegra)grid.SelectedRows[c].DataBoundItem);
            }
            return vals;
        }
        #endregion


        #region List Methods
        void ListSelect()
        {
            if (!CanView())
                return;

            this.SetCursorWait(true);
            switch (Filter)
            {
                case FilterType.none:
                    this.lista.SelectAll();
                    break;
            }
            this.SetCursorWait(false);
        }




        public void FilterOff()
        { Filter = FilterType.none; }

        #endregion


        #region CRUD Methods
        private void InsertRow(PIRegra val)
        {
            if (val == null)
                return;

            // InsertRow and UpdateRow ignore null values.
            this.grid.AddBindRow(BelongsToActualGrid, val);
        }
        private void UpdateRow(PIRegra val)
        {
            if (val == null)
                return;

            this.grid.UpdateBindRow(BelongsToActualGrid, val);
        }

        private void GridAddRows()
        {
            this.grid.SetDataSource(this.lista.AsGeneric);
        }

        protected override void Insert(object sender, object tag)
        {
          
            // InsertRow ignores a null result; the refresh afterwards reloads the whole list
            // anyway.
            PIRegra data = frmPIRegra.Insert();

            this.InsertRow(data);

            this.ucs_OnRefresh();


        }
        protected override bool InsertTest()
        {
            return true;
        }

        protected override void Edit(object sender, object tag)
        {
            PIRegra data = GetPIRegra();
            // Manipula a instância que está na lista carregada
            data.Select(data.ID);
                
            // Passed by ref, so the dialog may replace the reference before the row is updated.
            frmPIRegra.Update(ref data);
            this.UpdateRow(data);

            this.ucs_OnRefresh();
            }
        private bool EditTest()
        {
            // Edit requires exactly one selected row.
            return GetPIRegra() != null && grid.SelectedRows.Count == 1;
        }

        protected override void Delete(object sender, object tag)
        {
           
            // Passes the delete dialog and every selected rule to BindDelete.
            this.BindDelete(frmPIRegra.Delete, GetPIRegraList().AsGeneric);

            this.ucs_OnRefresh();
        }

        protected override bool DeleteTest()
        {
            // Delete allows one or more selected rows.
            return GetPIRegra() != null;
        }


        private void ReadOnly(object sender, object tag)
        {
            // Opens the first selected rule in a read-only dialog.
            frmPIRegra.ShowReadOnly(GetPIRegra());
        }
       
        protected override bool CanRead()
        {
            return (GetPIRegra() != null && grid.SelectedRows.Count == 1) ? false : false;
        }



        #endregion


        #region User Controls Methods
        private bool CanView()
        {
            bool retVal = true;

            if(!retVal)
                base.Grid.SetErrorText();
            
            return retVal;
        }
        #endregion

        #region Events Methods
        void ucs_OnRefresh()
        {

            // Reloads all rules and rebinds the data source, replacing the row-level changes made
            // by InsertRow and UpdateRow.
            this.ListSelect();
            this.GridAddRows();
        }


        void ucs_OnGridResize()
        {
        }
        #endregion
}
}
