/*
 * Grid of parameters from ParamList.SelectByGroup, filtered by the group stored through
 * FilterByGroup, with one left-aligned Descricao column bound to Nome. Init loads the grid and
 * then registers this control with the form's Commands and runs its tester. FilterByGroup only
 * records the group, and RefreshList queries and rebinds it without rebuilding the column. The
 * getters return the ParamRow behind the selected, first or indexed row, or null.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Business.Config.Params;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Gestor.Config.Params
{
	public class ucParamList : ListBase
	{
		private ParamList lista;
		/// <summary>
		/// Group passed to SelectByGroup; it keeps its default value until FilterByGroup is called.
		/// </summary>
		private ParamGroups FilterGroup;
		private IContainer components = null;

		#region Form
		public ucParamList()
		{
			InitializeComponent();
		}

		public override  void Init(FormMioBase frm, object tag)
		{
			base.Init(frm, tag);
			OnGridResize += new QuabeLor.Forms.Event(ucParamList_OnGridResize);

			LoadGrid();

			// Registration with Commands happens after the grid is loaded, so the control already
			// has its rows.
			Form.Commands.NewControl(this);
			Form.Commands.RunTester();
		}

	    public override void InitMenu()
	    {
	    }
	    #endregion

		#region Grid
		private void LoadGrid()
		{
			SetCursorWait(true);
			ListSelect();
			GridFormat();
			SetCursorWait(false);
		}

		public void FilterByGroup(ParamGroups filterGroup)
		{
			// Only stores the group; rows change after the next RefreshList or Init.
			FilterGroup = filterGroup;
		}

		private void ListSelect()
		{
			lista = ParamList.SelectByGroup(FilterGroup);
		}

		public void RefreshList()
		{
			SetCursorWait(true);
			ListSelect();
			GridAddRows();
			SetCursorWait(false);
		}

		protected override void GridFormat()
		{
			grid.ClearSelection();
            grid.Columns.Add("1", MioResources.Descricao);
            SetColumnAlign(grid.Columns[0], DataGridViewContentAlignment.MiddleLeft);
            grid.Columns[0].DataPropertyName = "Nome";

			GridAddRows();
		}

		private void GridAddRows()
		{
            // The ParamList is converted by GetGenericList before being bound to the grid.
            grid.SetDataSource(GetGenericList(lista));
		}

		public ParamRow GetParam()
		{
			if (grid.SelectedRows.Count == 0) return null;
			return (ParamRow)grid.SelectedRows[0].DataBoundItem;
		}

		public ParamRow GetFirstParam()
		{
			// An empty grid gives null rather than an index error.
			if (grid.Rows.Count == 0) return null;
			return (ParamRow)grid.Rows[0].DataBoundItem;
		}

		/// <summary>
		/// Recupera o parâmetro na posição indicada do grid
		/// </summary>
		internal ParamRow GetParamIndex(int index)
		{
            // Any index at or past the row count gives null; with 3 rows, index 3 returns null and
            // index 2 the last row.
            if (grid.Rows.Count <= index) return null;
            return (ParamRow)grid.Rows[index].DataBoundItem;
		}
		#endregion

		private void ucParamList_OnGridResize()
		{
			GridColumnsResize(new float[] { 1f });
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			AutoScaleMode = AutoScaleMode.Font;
		}

	}
}
