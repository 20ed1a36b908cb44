/*
 * Grid listing the parameter groups from EnumList.ParamGroups in one left-aligned column bound to
 * Nome. Init registers the resize handler and then calls LoadGrid, which shows the wait cursor
 * while ListSelect fills the list and GridFormat builds the column and binds it. GetParamGroup
 * hands the selected EnumItem back to the caller.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Business.Config.Params;
using QuabeLor.Strings;
using QuabeLor.BusinessLayer.Enums;

namespace QuabeLor.SIGE3.Gestor.Config.Params
{
	public class ucParamGroups : ListBase
	{
		private List<object> lista;
		private IContainer components = null;

		#region Form
		public ucParamGroups()
		{
			InitializeComponent();
		}

		public override void Init(FormMioBase frm, object tag)
		{
			base.Init(frm, tag);
			// The resize handler is attached before the grid is loaded, so the column widths
			// follow later resizes.
			OnGridResize += new QuabeLor.Forms.Event(ucParamTypes_OnGridResize);

			LoadGrid();
		}

	    /// <summary>
	    /// Left empty, so this list adds no menu items of its own.
	    /// </summary>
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

		private void ListSelect()
		{
			lista = EnumList.ParamGroups;
		}

		protected override void GridFormat()
		{
			grid.ClearSelection();
            // Each call to GridFormat adds one more column, so it is only run once per Init.
            grid.Columns.Add("1", MioResources.Tipo);
            SetColumnAlign(grid.Columns[0], DataGridViewContentAlignment.MiddleLeft);
            grid.Columns[0].DataPropertyName = "Nome";

			GridAddRows();
		}

		private void GridAddRows()
		{
            grid.SetDataSource(lista);
		}

	    public EnumItem GetParamGroup()
		{
			// Returns null when no row is selected; with several rows selected, only the first in
			// SelectedRows is used.
			if (grid.SelectedRows.Count == 0) return null;
			return (EnumItem)grid.SelectedRows[0].DataBoundItem;
		}
		#endregion

		private void ucParamTypes_OnGridResize()
		{
			// A single weight of 1 gives the only column the full grid width.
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
