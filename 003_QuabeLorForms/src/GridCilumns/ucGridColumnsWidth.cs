/*
 * Previews the chosen columns as a one-row grid and writes the user's resizing and reordering back
 * into the DataGridColumn entries. Setting Columns rebuilds one grid column per visible entry with
 * equal fill weights and adds a row of sample values. Width changes update ColFillWeight, and
 * display-order changes update ColumnIndex, of the matching entry. The list is held by reference,
 * so whoever passed it in sees these updates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Strings;

namespace QuabeLor.Forms.GridCilumns
{
    public partial class ucGridColumnsWidth : UserControl
    {
        public ucGridColumnsWidth()
        {
            InitializeComponent();
            InitGrid();

            this.Load += new EventHandler(ucGridColumnsWidth_Load);
        }

        void ucGridColumnsWidth_Load(object sender, EventArgs e)
        {
            grid1.ActualRecordSTR = MioResources.RegistoActual_;
            grid1.FoundRecordsSTR = MioResources.RegistosEncontrados_;
            grid1.NoRecordsSTR = MioResources.SemRegistos;
            grid1.SearchColumnSTR = MioResources.ColunaPesquisa_;
            grid1.SearchCriteriaSTR = MioResources.CriterioPesquisa_;
            grid1.TotalRecordsSTR = MioResources.TotalRegistos_;
        }

        private DataGridColumnList _columns = null;
        public DataGridColumnList Columns
        {
            get { return GetColumns(); }
            set { SetColumns(value); }
        }

        private DataGridColumnList GetColumns()
        {
            return (_columns);
        }

        private void SetColumns(DataGridColumnList list)
        {
            // A null or empty list is ignored, leaving the previous list and grid columns in
            // place.
            if (list == null || list.Count == 0)
                return;
            _columns = list;
            grid1.Columns.Clear();
            int cc = GetVisibleColumnCount(list);
            // Integer division: with 3 visible columns each gets 100 / 3 = 33, and with none the
            // weight is 0.
            float m = cc > 0 ? (100 / cc) : 0;
            // One text cell template, tinted with the grid's default back color, serves all
            // non-bool columns.
            DataGridViewCell cell = new DataGridViewTextBoxCell();
            cell.Style.BackColor = grid1.DefaultCellStyle.BackColor;
            foreach (DataGridColumn col in list)
            {
                if(col.Visible == false)
                    continue;
                col.ColFillWeight = m;
                // Bool entries get a checkbox column so their sample value true shows as a tick.
                if (col.ItemType == typeof(bool))
                {
                    DataGridViewCheckBoxColumn newCol = new DataGridViewCheckBoxColumn();
                    newCol.Name = col.Name;
                    newCol.HeaderText = col.Name;                    
                    newCol.FillWeight = m;
                    grid1.Columns.Add(newCol);
                }
                else
                {
                    DataGridViewColumn newCol = new DataGridViewColumn();
                    newCol.Name = col.Name;
                    newCol.HeaderText = col.Name;
                    newCol.FillWeight = m;
                    newCol.CellTemplate = cell;
                    grid1.Columns.Add(newCol);
                }
            }

            AddSampleLineToGrid(list);
        }

        private int GetVisibleColumnCount(DataGridColumnList list)
        {
            int i = 0;
            foreach (DataGridColumn col in list)
                if(col.Visible)
                    i++;
            return (i);
        }

        private void AddSampleLineToGrid(DataGridColumnList list)
        {
            List<object> objList = new List<object>();
            // Values are collected in list order, skipping hidden entries, which matches the order
            // the columns were added.
            for (int i = 0; i < list.Count; i++)
                if (list[i].Visible)
                    objList.Add(GetSampleValueFromType(list[i].ItemType));
            if (objList.Count == 0)
                return;
            grid1.Rows.Add(objList.ToArray());
        }
        
        /// <summary>
        /// Sample values are text for string, 123.45 for decimal, true for bool, 123 for int or
        /// long, and an empty string for any other type.
        /// </summary>
        private object GetSampleValueFromType(Type type)
        {
            if (type == typeof(string))
                return (("QUABELOR"));
            if (type == typeof(decimal))
                return ((decimal)123.45);
            if (type ==  typeof(bool))
                return true;
            if (type == typeof(int) || type == typeof(long))
                return 123;
            return ("");
        }

        private void InitGrid()
        {            
            grid1.ColumnWidthChanged += new DataGridViewColumnEventHandler(grid1_ColumnWidthChanged);
        }

        /// <summary>
        /// Grid column index n is the n-th visible entry, since hidden entries got no grid column;
        /// for example, with A visible, B hidden and C visible, index 1 maps to C.
        /// </summary>
        void grid1_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (Columns == null)
                return;
            int visibleIndex = -1;
            foreach (DataGridColumn col in Columns)
                if (col.Visible && ++visibleIndex == e.Column.Index)
                {
                    col.ColFillWeight = e.Column.FillWeight;
                    return;
                }
        }

        private void grid1_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
        {
            UpdateColumnOrder();
        }

        /// <summary>
        /// Copies each grid column's DisplayIndex into the visible entry whose PropertyName equals
        /// that column's Name.
        /// </summary>
        private void UpdateColumnOrder()
        {
            foreach (DataGridColumn col in Columns)
                if (col.Visible)
                    foreach (DataGridViewColumn gridCol in grid1.Columns)
                        if (gridCol.Name == col.PropertyName)
                            col.ColumnIndex = gridCol.DisplayIndex;
        }

    }
}
