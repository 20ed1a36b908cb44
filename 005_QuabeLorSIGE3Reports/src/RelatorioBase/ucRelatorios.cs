/*
 * Grid list of report records with a command toolbar. Init fills the list through ListSelect,
 * which reads the current filter, then formats the grid and registers eight command keys, each
 * paired with a tester. The Desenho flag puts the control into a mode where the menu offers only
 * editing and Edit opens the design form instead of the record dialog; insert, delete and
 * read-only actions do nothing in that mode. Editing and the extra dialogs act on a single
 * selected row, delete on every selected row, and the refresh event reloads the list and rebinds
 * the grid.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using QuabeLor.Resources;
using QuabeLor.Business.Relatorios;
using QuabeLor.Forms;
using QuabeLor.Business.Relatorios.GrupoRelatorios;
using QuabeLor.Forms.GLOBAL;
using QuabeLor.Data;
using QuabeLor.Data.Sige3;
using QuabeLor.Forms.GridCilumns;
using QuabeLor.SIGE3.Reports.RelatorioBase.SubRelatorios;
using QuabeLor.Sige3.Business;
using QuabeLor.SIGE3.Reports.Desenhos.Base;
using QuabeLor.Types.Enums2;
using QuabeLor.SIGE3.Reports.RelatorioBase.FiltrosExtra;
using QuabeLor.SIGE3.Reports.RelatorioBase.RelatoriosExtra;
using QuabeLor.SIGE3.Reports.RelatorioBase.Assinaturas;
using QuabeLor.SIGE3.Reports.FiltrosGrupo;

namespace QuabeLor.SIGE3.Reports.RelatorioBase
{
	/// <summary>
	/// List UserControl for Relatorios.
	/// Can be used to view the Relatorios List.
	/// </summary>
	public partial class ucRelatorios : ListBase
	{
		public enum FilterType { none, Grupo }
		/// <summary>
		/// Set by FilterByGrupoRelatorio and FilterOff; ListSelect reads it, so a change takes
		/// effect only on the next Init or refresh.
		/// </summary>
		private FilterType Filter = FilterType.none;

		private RelatorioList lista;

		private bool _desenho = false;
		/// <summary>
		/// Read by InitMenu and by the command handlers, so it should be set before InitMenu builds
		/// the menu.
		/// </summary>
		public bool Desenho
		{
			get { return _desenho; }
			set { _desenho = value; }
		}

		public ucRelatorios()
		{
			InitializeComponent();
		}

		#region Init

		public override void Init(FormMioBase frm, object tag)
		{
			base.Init(frm, tag);

			//=============================== EVENTS ================================
			this.OnGridResize += new QuabeLor.Forms.Event(ucRelatorios_OnGridResize);
			//=======================================================================

			lista = new RelatorioList(Sige3AppBase.Database);

			// The list is created just above because ListSelect fills it and GridFormat binds it
			// to the grid.
			ListSelect();
			GridFormat();

			// Register this case commands
			Form.Commands.Set("01", new EventHandlerCommand(Insert));
			// Each key ties a command handler to the tester that decides whether it is available;
			// InitMenu uses the same keys for its menu and toolbar entries.
			Form.Commands.AddTester("01", new EventHandlerCommandTester(InsertTest));

			Form.Commands.Set("02", new EventHandlerCommand(Edit));
			Form.Commands.AddTester("02", new EventHandlerCommandTester(EditTest));

			Form.Commands.Set("03", new EventHandlerCommand(Delete));
			Form.Commands.AddTester("03", new EventHandlerCommandTester(DeleteTest));

			Form.Commands.Set("04", new EventHandlerCommand(SubReport));
			Form.Commands.AddTester("04", new EventHandlerCommandTester(SubReportTest));

			Form.Commands.Set("05", new EventHandlerCommand(FiltrosExtra));
			Form.Commands.AddTester("05", new EventHandlerCommandTester(FiltrosExtraTest));

			Form.Commands.Set("06", new EventHandlerCommand(RelatorioExtra));
			Form.Commands.AddTester("06", new EventHandlerCommandTester(RelatorioExtraTest));

			Form.Commands.Set("07", new EventHandlerCommand(FiltrosGrupos));
			Form.Commands.AddTester("07", new EventHandlerCommandTester(FiltrosGruposTest));

			Form.Commands.Set("08", new EventHandlerCommand(Assinaturas));
			Form.Commands.AddTester("08", new EventHandlerCommandTester(AssinaturasTest));

			Form.Commands.NewControl(this);

			this.Form.Commands.RunTester();
		}

		public override void InitMenu()
		{
			// In design mode only the Alterar item and the separator are added.
			if (!Desenho)
			{
				Menu_Add_Item("Novo", "01", Resources.Resources.GetIcon("Documento_novo"), ItemsTipo.ToolBar);
				Menu_Add_Item("Eliminar", "03", Resources.Resources.GetIcon("eliminar"), ItemsTipo.Detail);

				ToolBar_Add_Item("SubRelatório", "04", Resources.Resources.GetIcon("relatorio"));
				ToolBar_Add_Item("Filtros Extra", "05", Resources.Resources.GetIcon("find"));
				ToolBar_Add_Item("Relatorios Extra", "06", Resources.Resources.GetIcon("find"));
				ToolBar_Add_Item("Filtros Grupos", "07", Resources.Resources.GetIcon("Grupo"));
				ToolBar_Add_Item("Assinaturas", "08", Resources.Resources.GetIcon("Grupo"));
			}
			Menu_Add_Item("Alterar", "02", Resources.Resources.GetIcon("editar"), ItemsTipo.Both);
			Menu.Items.Add(new ToolStripSeparator());

			OnRefresh += new Event(ucRelatorios_OnRefresh);
		}

		#endregion

		#region Methods

		private void LoadGrid()
		{
			SetCursorWait(true);
			ListSelect();
			GridFormat();
			SetCursorWait(false);
		}

		protected override void GridFormat()
		{
			// Widths 0.5, 0.25 and 0.25 give the name column half of the width and the other two a
			// quarter each.
			DefaultColumns.Add(new DataGridColumn("Nome", 0.5f));
			DefaultColumns.Add(new DataGridColumn("NumeroRelatorio", "Numero", 0.25f));
			DefaultColumns.Add(new DataGridColumn("TipoRelatorioAsStr", "SW", 0.25f));

			SetGridColumns();

			GridAddRows();
		}

		private void GridAddRows()
		{
			grid.SetDataSource(lista.AsGeneric);
		}

		// Send one Relatorio. Only selected Relatorio in the grid.
		public Relatorio GetRelatorio()
		{
			// With several rows selected only the first one is returned; null means nothing is
			// selected.
			if (grid.SelectedRows.Count == 0) return null;
			return (Relatorio)grid.SelectedRows[0].DataBoundItem;
		}

		// Send a List of selected Relatorios
		private RelatorioList GetRelatorioList()
		{
			// Returns null rather than an empty list when nothing is selected; Delete relies on
			// DeleteTest having checked that a row is selected.
			if (grid.SelectedRows.Count == 0) return null;

			RelatorioList retLista = new RelatorioList(Sige3AppBase.Database);
			for (int i = 0; i < grid.SelectedRows.Count; i++)
			{
				retLista.Add((Relatorio)grid.SelectedRows[i].DataBoundItem);
			}

			return retLista;
		}

		// Fill the Relatorios list
		private void ListSelect()
		{
			if (!CanView()) return;

			// select by GrupoRelatorio
			switch (Filter)
			{
				// For a group filter the tipo filter is applied only outside design mode; with no
				// filter every record is selected.
				case FilterType.Grupo:
					lista.SelectByGrupoRelatorio(FilterGR);
					if (!Desenho) lista.FilterTipo();
					break;
				case FilterType.none:
					lista.SelectAll();
					break;
			}
		}

		public void FilterOff() { Filter = FilterType.none; }

		private GrupoRelatorio FilterGR;
		public void FilterByGrupoRelatorio(GrupoRelatorio gr)
		{
			Filter = FilterType.Grupo;
			FilterGR = gr;
		}

		#region Grid Actions

		// Send a Relatorio to Grid to be Inserted as a Row
		private void InsertRow(Relatorio d)
		{
			// A null record, which Insert may pass on, adds no row.
			if (d == null) return;

			grid.AddBindRow(BelongsToActualGrid, d);
		}

		// Send a Relatorio to Grid to Update the Corresponding Row.
		private void UpdateRow(Relatorio d)
		{
			if (d == null) return;

			grid.UpdateBindRow(BelongsToActualGrid, d);
		}

		#endregion
		#endregion

		#region Commands Events

		protected override void Insert(object sender, object tag)
		{
			// FilterGR is the group handed to the new record; it stays null until
			// FilterByGrupoRelatorio is first called, and FilterOff leaves it unchanged.
			if (!Desenho) InsertRow(frmRelatorio.Insert(FilterGR));
		}

		protected override bool InsertTest()
		{
			return true;
		}

		protected override void Edit(object sender, object tag)
		{
			// EditTest allows this only with exactly one selected row, so d is not null here; the
			// record is re-selected by its ID before being edited or designed.
			Relatorio d = GetRelatorio();
			d.Select(d.ID);

			if (!Desenho)
			{
				// Update may replace d through ref, and UpdateRow then refreshes the matching grid
				// row with that object.
				frmRelatorio.Update(ref d);
				UpdateRow(d);
			}
			else
			{
				frmDesenhoRelatorio.Run(d);
			}
		}

		private bool EditTest()
		{
			if(GetRelatorio() != null && grid.SelectedRows.Count == 1) return true;
			return false;
		}
		
		protected override void Delete(object sender, object tag)
		{
			if (!Desenho) BindDelete(frmRelatorio.Delete, GetRelatorioList().AsGeneric);
		}

		protected override bool DeleteTest()
		{
			// Enabled with one or more rows selected, unlike the other testers, which require
			// exactly one.
			if (GetRelatorio() == null) return false;
			return true;
		}

		private void ReadOnly(object sender, object tag)
		{
			if (!Desenho) frmRelatorio.ShowReadOnly(GetRelatorio());
		}
		
		protected override bool CanRead()
		{
			return false;
		}

		private bool CanView()
		{
			bool canView = true;

			if (!canView) Grid.SetErrorText();
			return canView;
		}

		private void SubReport(object sender, object tag)
		{
			// Opens the sub-report list restricted to the selected report as parent.
			frmSubRelatorios.Run(this.GetRelatorio());
		}

		private bool SubReportTest()
		{
			if (GetRelatorio() != null && grid.SelectedRows.Count == 1) return true;
			return false;
		}

		private void FiltrosExtra(object sender, object tag)
		{
			frmRelatorioFiltroExtras.Run(this.GetRelatorio());
		}

		private bool FiltrosExtraTest()
		{
			if (GetRelatorio() != null && grid.SelectedRows.Count == 1) return true;
			return false;
		}

		private void RelatorioExtra(object sender, object tag)
		{
			frmRelatorioExtras.Run(this.GetRelatorio());
		}

		private bool RelatorioExtraTest()
		{
			if (GetRelatorio() != null && grid.SelectedRows.Count == 1) return true;
			return false;
		}

		private void FiltrosGrupos(object sender, object tag)
		{
			frmRelatorioFiltroGrupos.Run(this.GetRelatorio());
		}

		private bool FiltrosGruposTest()
		{
			if (GetRelatorio() != null && grid.SelectedRows.Count == 1) return true;
			return false;
		}

		private void Assinaturas(object sender, object tag)
		{
			lvAssinaturaRelatorio.ShowFromRelatorio(this.GetRelatorio());
		}

		private bool AssinaturasTest()
		{
			if (GetRelatorio() != null && grid.SelectedRows.Count == 1) return true;
			return false;
		}

		#endregion

		#region Events

		// Refreshes the Relatorios when Refresh Button is Clicked
		private void ucRelatorios_OnRefresh()
		{
			// Reloads with the current filter and rebinds the grid without redefining its columns.
			ListSelect();
			GridAddRows();
		}


		
		#endregion

		private void ucRelatorios_OnGridResize()
		{
			GridColumnsResize(0.75f, 0.25f);
		}

	}
}
