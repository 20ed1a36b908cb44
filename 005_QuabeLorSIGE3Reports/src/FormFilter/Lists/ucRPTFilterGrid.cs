/*
 * Shows a list of objects in a searchable grid. Columns come from RPTGridColumnList entries. On
 * every selection change, the grid copies the bound items of the selected rows into a list that
 * the caller owns. Init must run before selection changes, because OnSelectionChanged clears and
 * refills the list stored there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using QuabeLor.Forms.Data;
using System.Drawing.Printing;

namespace QuabeLor.SIGE3.Reports.FormFilter.Lists
{
	public class ucRPTFilterGrid : MioDataGridSearch
	{
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Applies only layout and the context menu. Columns, data and the target list stay unset
		/// until Init is called.
		/// </summary>
		public ucRPTFilterGrid()
		{
			InitGrid();
		}
		public ucRPTFilterGrid(System.Collections.IList list, 
			FilterList.RPTGridColumnList gridColumns
			,System.Collections.IList filterList)
		{
			InitializeComponent();
			Init(list, gridColumns, filterList);
		}

		bool _notList = false;
		/// <summary>
		/// Se true, Grid deshabilitado para multipla selecao de registros, e deshabilitado Menu de Contexto.
		/// </summary>
		public bool NotList { get { return _notList; } set { SetNotList(value); } }
		/// <summary>
		/// Setting true removes the context menu. Setting false leaves the menu as it is and does
		/// not restore one.
		/// </summary>
		private void SetNotList(bool value)
		{
			_notList = value;
			if (_notList)
			{
				this.ContextMenuStrip = null;
			}
		}

		public bool AllSelected { get { return GetAllSelected(); } }
		private bool GetAllSelected()
		{
			// An empty grid gives false. With 5 rows, all 5 must be selected to give true.
			return SelectedRows.Count > 0 && SelectedRows.Count == Rows.Count;
		}

		private System.Collections.IList _filterList;

		protected override void OnSelectionChanged(EventArgs e)
		{
			base.OnSelectionChanged(e);
			System.Collections.IList asl = GetSelectedItems();
			// The caller's list is cleared first, so afterwards it holds only the current
			// selection.
			_filterList.Clear();

			// The select-all menu is enabled only while at least one row is selected.
			if (this.ContextMenuStrip != null) this.ContextMenuStrip.Enabled = asl.Count > 0;

			// asl is captured again after this, so the list receives only the selection that
			// remains once multi-row selection is turned off.
			if (_notList && SelectedRows.Count > 1)
			{
				this.MultiSelect = false;
				asl = GetSelectedItems();
			}

			// Items are copied in the order of SelectedRows.
			for (int i = 0; i < asl.Count; i++) _filterList.Add(asl[i]);
		}

		private void InitGrid()
		{
			AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			ColumnHeadersHeight = 30;
			Show_integrated_search = true;
			this.Size = new System.Drawing.Size(400, 340);
			// A NotList setting applied before this runs would be undone here, because a new menu
			// is attached.
			this.ContextMenuStrip = GetContextMenuStrip();
		}
		private ContextMenuStrip GetContextMenuStrip()
		{
			ContextMenuStrip tsCM = new ContextMenuStrip();
			tsCM.Items.Add(QuabeLor.Strings.MioResources.SeleccionarTudo);
			// The handler goes on the item just added, which is the last in the collection.
			tsCM.Items[tsCM.Items.Count - 1].Click += new EventHandler(ucRPTFilterGrid_Click);
			return tsCM;
		}

		private void ucRPTFilterGrid_Click(object sender, EventArgs e)
		{
			this.SelectAll();
		}

		private void InitGridColumns(FilterList.RPTGridColumnList gridColumns)
		{
			foreach (FilterList.RPTGridColumn grc in gridColumns)
			{
				// The column name and the bound property both use ColPropertyName. Width becomes a
				// FillWeight, which sets relative width under the Fill mode chosen in InitGrid.
				this.Columns.Add(grc.ColPropertyName, grc.ColHeaderText);
				this.Columns[this.Columns.Count - 1].DataPropertyName = grc.ColPropertyName;
				this.Columns[this.Columns.Count - 1].FillWeight = (float)grc.Width;
			}
		}

		private void InitList(System.Collections.IList list)
		{
			// The items are copied into a new list, so later changes to the caller's list do not
			// reach the grid.
			List<object> l = new List<object>();
			for (int i = 0; i < list.Count; i++) l.Add(list[i]);
			base.SetDataSource(l);
		}

		public System.Collections.IList GetSelectedItems()
		{
			List<object> relatorios = new List<object>();
			foreach (System.Windows.Forms.DataGridViewRow dgvr in this.SelectedRows)
				relatorios.Add(dgvr.DataBoundItem);

			return relatorios;
		}

		internal void Init(System.Collections.IList list, FilterList.RPTGridColumnList gridColumns
			, System.Collections.IList filterList)
		{
			// Order matters: the target list is stored and layout applied before the columns are
			// added, and the data source is set last.
			_filterList = filterList;
			InitGrid();
			InitGridColumns(gridColumns);
			InitList(list);
		}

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
			components = new System.ComponentModel.Container();
		}
	}
}
