/*
 * Shows RelatorioFiltroGrupos records in a grid, either all of them or only those of one report.
 * Insert, edit and delete open frmRelatorioFiltroGrupo and then update the affected grid rows in
 * place. FilterByRelatorio must run before Init, because Init builds the list and loads the grid
 * immediately. Keys 01, 02 and 03 link the menu items from InitMenu to the handlers and testers
 * registered in Init. Each tester checks the current grid selection. Refresh reruns the query and
 * rebinds the grid.
 */
using System.ComponentModel;
using System.Windows.Forms;
using QuabeLor.Forms.Data;
using QuabeLor.Forms;
using QuabeLor.Business.Relatorios.Filters;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.Forms.Common;
using QuabeLor.Resources;
using QuabeLor.Data.Sige3;
using QuabeLor.Business.Relatorios;

namespace QuabeLor.SIGE3.Reports.FiltrosGrupo
{
	public partial class ucRelatorioFiltroGrupos : ListBase
	{
		RelatorioFiltroGruposList lista;


		Relatorio FiltroRelatorio;

		ucRelatorioFiltroGrupos.FilterType Filter = FilterType.none;
		
		public ucRelatorioFiltroGrupos()
		{
			InitializeComponent();
		}

		public override void Init(FormMioBase frm, object tag)
		{
			base.Init(frm, tag);

			OnGridResize += new Event(ucs_OnGridResize);
			lista = new RelatorioFiltroGruposList(Sige3AppBase.Database);
			LoadGrid();

			Form.Commands.Set("01", new EventHandlerCommand(Insert));
			Form.Commands.AddTester("01", new EventHandlerCommandTester(InsertTest));
			Form.Commands.Set("02", new EventHandlerCommand(Edit));
			Form.Commands.AddTester("02", new EventHandlerCommandTester(EditTest));
			Form.Commands.Set("03", new EventHandlerCommand(Delete));
			Form.Commands.AddTester("03", new EventHandlerCommandTester(DeleteTest));

			Form.Commands.NewControl(this);
			Form.Commands.RunTester();
		}

		public override void InitMenu()
		{
			Menu_Add_Item("Novo", "01", QuabeLor.Resources.Resources.GetIcon("Documento_novo"), ItemsTipo.Update );
			Menu_Add_Item("Alterar", "02", QuabeLor.Forms.Resources.Resources.GetIcon("icon_edit"), ItemsTipo.IsLine );
			Menu_Add_Item("Eliminar", "03", QuabeLor.Forms.Resources.Resources.GetIcon("icon_eliminar"), ItemsTipo.IsDelete );
			Menu.Items.Add(new ToolStripSeparator());
			OnRefresh += new Event(ucs_OnRefresh);
		}

		private void LoadGrid()
		{
			SetCursorWait(true);
			ListSelect();
			GridFormat();
			SetCursorWait(false);
		}

		protected override void GridFormat()
		{
			// A single column bound to the FiltroGrupoNome property, headed Nome.
			DefaultColumns.Add(new DataGridColumn("FiltroGrupoNome", "Nome", 1));

			SetGridColumns();
			GridAddRows();
		}

		public RelatorioFiltroGrupos GetRelatorioFiltroGrupo()
		{
			// Returns null when nothing is selected; with several rows selected only
			// SelectedRows[0] is used.
			if (grid.SelectedRows.Count == 0) return null;
			return (RelatorioFiltroGrupos)grid.SelectedRows[0].DataBoundItem;
		}

		private RelatorioFiltroGruposList GetRelatorioFiltroGrupoList()
		{
			// Returns null with no selection. Otherwise it returns a new list holding each
			// selected row's record, in SelectedRows order.
			if (grid.SelectedRows.Count == 0) return null;
			RelatorioFiltroGruposList list = new RelatorioFiltroGruposList(Sige3AppBase.Database);
			for (int n = 0; n < grid.SelectedRows.Count; n++)
				list.Add((RelatorioFiltroGrupos)grid.SelectedRows[n].DataBoundItem);
			return list;
		}

		void ListSelect()
		{
			if (!CanView()) return;

			SetCursorWait(true);

			// Any Filter other than Relatorio, including none, loads every record.
			switch (Filter)
			{
				case FilterType.Relatorio: lista.SelectByRelatorio(FiltroRelatorio); break;
				default: lista.SelectAll(); break;
			}

			SetCursorWait(false);
		}

		public void FilterOff()
		{
			Filter = FilterType.none;
		}

		internal void FilterByRelatorio(Relatorio r)
		{
			// A null report turns the filter off, so the list falls back to SelectAll. The report
			// is stored either way, and Insert and Edit pass it to the dialog. With null, the
			// dialog's Insert returns null and no row is added.
			if (r == null)
				Filter = FilterType.none;
			else
				Filter = FilterType.Relatorio;
			
			FiltroRelatorio = r;
		}

		void InsertRow(RelatorioFiltroGrupos val)
		{
			if (val == null) return;
			grid.AddBindRow(new MioDataGridSearch.DItemBelongsToGrid(BelongsToActualGrid), val);
		}

		void UpdateRow(RelatorioFiltroGrupos val)
		{
			if (val == null) return;
			grid.UpdateBindRow(new MioDataGridSearch.DItemBelongsToGrid(BelongsToActualGrid), val);
		}

		void GridAddRows()
		{
			grid.SetDataSource(lista.AsGeneric);
		}

		protected override void Insert(object sender, object tag)
		{
			RelatorioFiltroGrupos val = frmRelatorioFiltroGrupo.Insert(FiltroRelatorio);
			InsertRow(val);
		}

		protected override bool InsertTest()
		{
			return true;
		}

		void Edit(object sender, object tag)
		{
			RelatorioFiltroGrupos val = GetRelatorioFiltroGrupo();
			// The record is reloaded by ID before editing. The dialog edits a clone, so val is
			// reassigned only on OK, and UpdateRow then refreshes the row from val.
			val.Select(val.ID);
			frmRelatorioFiltroGrupo.Update(ref val,FiltroRelatorio);
			UpdateRow(val);
		}

		bool EditTest()
		{
			// Editing needs exactly one selected row.
			return GetRelatorioFiltroGrupo() != null
				&& grid.SelectedRows.Count == 1;
		}

		protected override void Delete(object sender, object tag)
		{
			// BindDelete receives the dialog's Delete, which returns the records actually removed,
			// together with all selected records.
			BindDelete(frmRelatorioFiltroGrupo.Delete, GetRelatorioFiltroGrupoList().AsGeneric);
		}

		protected override bool DeleteTest()
		{
			// Delete is allowed for any non-empty selection, unlike edit and read, which need
			// exactly one row.
			return GetRelatorioFiltroGrupo() != null;
		}

		void ReadOnly(object sender, object tag)
		{
			frmRelatorioFiltroGrupo.ShowReadOnly(GetRelatorioFiltroGrupo());
		}

		protected override bool CanRead()
		{
			return GetRelatorioFiltroGrupo() != null
				&& grid.SelectedRows.Count == 1;
		}

		bool CanView()
		{
			return true;
		}

		void ucs_OnRefresh()
		{
			// Reruns the query under the current filter and rebinds lista to the grid.
			ListSelect();
			GridAddRows();
		}

		void ucs_OnGridResize()
		{
		}
		
		/// <summary>
		/// none loads all records; Relatorio limits the list to FiltroRelatorio.
		/// </summary>
		public enum FilterType
		{
			none,
			Relatorio,
		}
	}
}
