/*
 * Lists column entries with a name cell and a visibility checkbox so the user can pick which ones
 * the grid shows. The list arrives either ready-made through Columns or as PropertyInfo values
 * through Properties, which builds a new entry per property. Either way the grid binds to the
 * list's AsGeneric view, and Columns returns the list being edited. A click in the checkbox column
 * flips Visible on the row's bound entry.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using QuabeLor.Strings;
using QuabeLor.Forms.Data;


namespace QuabeLor.Forms.GridCilumns
{
    public partial class ucListItemProperties : UserControl
    {
        public ucListItemProperties()
        {
            InitializeComponent();
            InitGrid();

            this.Load += new EventHandler(ucListItemProperties_Load);
        }

        /// <summary>
        /// Sets the grid's status and search captions and the name column's header from resource
        /// strings once the control loads.
        /// </summary>
        void ucListItemProperties_Load(object sender, EventArgs e)
        {
            grid1.ActualRecordSTR = MioResources.RegistoActual_;
            grid1.FoundRecordsSTR = MioResources.RegistosEncontrados_;
            grid1.NoRecordsSTR = MioResources.SemRegistos;
            grid1.SearchColumnSTR = MioResources.ColunaPesquisa_;
            grid1.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            grid1.TotalRecordsSTR = MioResources.TotalRegistos_;

            campo.HeaderText = MioResources.Campo;
            campo.Name = MioResources.Campo;

        }

        private DataGridColumnList _columns = null;
        /// <summary>
        /// get or set the columns for display.
        /// </summary>
        public DataGridColumnList Columns
        {
            get { return GetColumns(); }
            set { SetColumns(value); }
        }

        private DataGridColumnList GetColumns()
        {
            return (_columns);
        }

        /// <summary>
        /// A null value stores null but leaves the grid bound to whatever it showed before.
        /// </summary>
        private void SetColumns(DataGridColumnList value)
        {
            InitColumns(value);
            _columns = value;
        }

        private void InitColumns(DataGridColumnList value)
        {
            if (value == null)
                return;
            grid1.SetDataSource(value.AsGeneric);
        }

        private PropertyInfo[] _properties = null;
        /// <summary>
        /// Get or set properties for display. Setting properties builds the columns shown in the grid.
        /// </summary>
        public PropertyInfo[] Properties
        {
            get { return _properties; }
            set { SetProperties(value); }
        }

        private void SetProperties(PropertyInfo[] value)
        {
            InitProperties(value);                        
            _properties = value;
        }

        private void InitGrid()
        {            
            grid1.CellContentClick += new DataGridViewCellEventHandler(grid1_CellContentClick);
            // With full-row selection and one selectable row, the clicked row is SelectedRows[0].
            grid1.MultiSelect = false;
        }

        private void grid1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridColumn col = null;
            // Column 1 is the Visible checkbox; because edits are programmatic, the handler flips
            // the value itself (true becomes false, false or null becomes true), then refreshes
            // the row.
            if (e.ColumnIndex == 1)
            {
                col = (DataGridColumn)grid1.SelectedRows[0].DataBoundItem;
                col.Visible = grid1.SelectedRows[0].Cells[1].Value != null && ((bool)grid1.SelectedRows[0].Cells[1].Value) ? false : true;
                grid1.UpdateBindRow(col);
            }

        }

        private void InitProperties(PropertyInfo[] propertiesInfo)
        {
            if (propertiesInfo == null)
                return;
            // Replaces the stored list, so Columns afterwards returns these fresh entries rather
            // than any list set earlier.
            _columns = new DataGridColumnList();
            foreach (PropertyInfo pInfo in propertiesInfo)
            {
                _columns.Add(new DataGridColumn(pInfo.Name, pInfo.PropertyType));
            }
            grid1.SetDataSource(_columns.AsGeneric);

        }

        
    }
}
