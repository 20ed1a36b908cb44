/*
 * Shows a user's retainers (UtilizadorAvenca rows) in a grid and wires New, Edit, Delete and
 * read-only commands to frmAvenca dialogs. Init creates the list, loads it by the current filter,
 * formats the columns and binds the rows. It then registers each command with a tester that
 * enables it by the grid selection. The filter set by FilterOff or FilterByUtilizador is read only
 * in ListSelect, so it takes effect on the next load or refresh. The user given to SetUtilizador
 * goes to the insert, edit and read-only dialogs.
 */
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using QuabeLor.Business.Utilizadores.Avencas;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms;
using QuabeLor.Resources;
using QuabeLor.Sige3.Business;
using QuabeLor.Forms.Data;
using QuabeLor.Strings;
using QuabeLor.Types.Enums2;
namespace QuabeLor.SIGE3.Gestor.Utilizadores.Avencas
{
    public partial class ucAvencas : ListBase
	{
		/// <summary>
		/// User passed to the frmAvenca dialogs; it stays null until SetUtilizador is called.
		/// </summary>
		private Utilizador _utilizador;
		/// <summary>
		/// List bound to the grid; it is created in Init, so anything that reads it needs Init to
		/// have run.
		/// </summary>
		private UtilizadorAvencaList lista;

		/// <summary>
		/// Read only while Filter is utilizador.
		/// </summary>
		private Utilizador FilterUtilizador;

		public ucAvencas()
		{

			InitializeComponent();
		}

		public Utilizador Utilizador
		{
			get { return _utilizador; }
		}

		public void SetUtilizador(Utilizador ut)
		{
			_utilizador = ut;
		}

		#region Operations


		public enum FilterType
		{
			none,
			utilizador,
		}

		/// <summary>
		/// Starts as none, so the first load selects all records unless a filter is set before
		/// Init.
		/// </summary>
		FilterType Filter = FilterType.none;
		#endregion


		#region Init

		public override void Init(FormMioBase frm, object tag)
		{
			base.Init(frm, tag);

			// The list must exist before LoadGrid, which selects into it and binds it to the grid.
			lista = new UtilizadorAvencaList(Sige3AppBase.Database);
			LoadGrid();

			Form.Commands.Set(CommandTag.CommandsPopUpNovo, Insert);
			Form.Commands.AddTester(CommandTag.CommandsPopUpNovo, InsertTest);

			Form.Commands.Set(CommandTag.CommandsPopUpEditar, Edit);
			Form.Commands.AddTester(CommandTag.CommandsPopUpEditar, EditTest);

			Form.Commands.Set(CommandTag.CommandsPopUpEliminar, Delete);
			Form.Commands.AddTester(CommandTag.CommandsPopUpEliminar, DeleteTest);

			Form.Commands.Set(CommandTag.CommandRead, ReadOnly);

			// Runs after every command and tester is set, so the testers run once and each button
			// starts enabled or disabled to match the current selection.
			Form.Commands.NewControl(this);
			Form.Commands.RunTester();
		}
		#endregion

		#region Menu

		public override void InitMenu()
		{
			AddReadOnlyButton(CommandTag.CommandRead, CanRead);

			Menu_Add_Item(MioResources.Novo, CommandTag.CommandsPopUpNovo, Resources.Resources.GetIcon(ResourceIconName.DocumentoNovo), ItemsTipo.Common, AplicacaoTipos.Gestor);
			Menu_Add_Item(MioResources.Alterar, CommandTag.CommandsPopUpEditar, Resources.Resources.GetIcon(ResourceIconName.Editar), ItemsTipo.Edit, AplicacaoTipos.Gestor);
			Menu_Add_Item(MioResources.Eliminar, CommandTag.CommandsPopUpEliminar, Resources.Resources.GetIcon(ResourceIconName.Eliminar), ItemsTipo.Delete, AplicacaoTipos.Gestor);

			Menu.Items.Add(new ToolStripSeparator());

			// On refresh, the list is reloaded with the current filter and the grid is rebound.
			OnRefresh += new Event(ucAvencas_OnRefresh);
		}
		#endregion

		#region Grid
		protected override void GridFormat()
		{
			// Width fractions add up to the full grid: 0.375 + 5 × 0.125 = 1.0.
			DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("ProdutoNome", MioResources.Produto, 0.375f));
			DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("Quant", MioResources.Quantidade, 0.125f));
			DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("Inicio", MioResources.Inicio, 0.125f));
			DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("FimAsString", MioResources.Fim, 0.125f));
			DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("PeriodicidadeNome", MioResources.Periodicidade, 0.125f));
			DefaultColumns.Add(new QuabeLor.Forms.GridCilumns.DataGridColumn("Preco", MioResources.Preco, 0.125f));

			// Columns are set up before the rows are bound.
			SetGridColumns();
			GridAddRows();
		}

		private void LoadGrid()
		{
			SetCursorWait(true);
			ListSelect();
			GridFormat();

			SetCursorWait(false);
		}

		private void ListSelect()
		{
			// A false result leaves the list as it was.
			if (!CanView())
				return;

			switch (Filter)
			{
				case FilterType.none:
					lista.SelectAll();
					break;

				case FilterType.utilizador:
					lista.SelectByUtilizador(FilterUtilizador);
					break;
			}
		}

		#endregion


		#region Get

		UtilizadorAvenca GetUtilizadorAvenca()
		{
			if (grid.SelectedRows.Count == 0)
				return null;

			// Only the first selected row is returned, even when several are selected.
			return (UtilizadorAvenca)grid.SelectedRows[0].DataBoundItem;
		}

		UtilizadorAvencaList GetUtilizadorAvencaList()
		{
			if (grid.SelectedRows.Count == 0)
				return null;

			// Copies every selected row into a new list so Delete can act on all of them.
			UtilizadorAvencaList tmp = new UtilizadorAvencaList(Sige3AppBase.Database);
			for (int i = 0; i < grid.SelectedRows.Count; i++)
				tmp.Add((UtilizadorAvenca)grid.SelectedRows[i].DataBoundItem);

			return tmp;
		}

		public void FilterOff()
		{
			Filter = FilterType.none;
		}

		public void FilterByUtilizador(Utilizador utilizador)
		{
			Filter = FilterType.utilizador;
			FilterUtilizador = utilizador;
		}

		void InsertRow(UtilizadorAvenca utilizadorAvenca)
		{
			if (utilizadorAvenca == null)
				return;

			grid.AddBindRow(BelongsToActualGrid, utilizadorAvenca);
		}

		void UpdateRow(UtilizadorAvenca utilizadorAvenca)
		{
			if (utilizadorAvenca == null)
				return;

			grid.UpdateBindRow(BelongsToActualGrid, utilizadorAvenca);
		}
		#endregion

		#region Grid

		private void GridAddRows()
		{
			grid.SetDataSource(lista.AsGeneric);
		}

		#endregion


		#region Operations

		protected override void Insert(object sender, object tag)
		{

			// A null result is ignored by InsertRow, which leaves the grid unchanged.
			UtilizadorAvenca ua = frmAvenca.Insert(Utilizador);
			InsertRow(ua);
		}


		protected override bool InsertTest()
		{
			return true;
		}

		protected override void Edit(object sender, object tag)
		{
			UtilizadorAvenca ua = GetUtilizadorAvenca();
			// Reloads the record by its ID before editing. EditTest limits this command to exactly
			// one selected row, which is what lets GetUtilizadorAvenca return a record here.
			ua.Select(ua.UtilizadorAvencaID);

			// ua is passed by ref, so the row is updated with whatever object the dialog leaves in
			// it.
			frmAvenca.Update(ref ua, Utilizador);
			UpdateRow(ua);
		}

		private bool EditTest()
		{
			return (GetUtilizadorAvenca() != null) && (grid.SelectedRows.Count == 1);
		}

		protected override void Delete(object sender, object tag)
		{
			// Passes all selected rows, so one delete can remove several records, while Edit takes
			// only one.
			BindDelete(frmAvenca.Delete, GetUtilizadorAvencaList().AsGeneric);
		}

		protected override bool DeleteTest()
		{
			// True with one or more selected rows.
			return GetUtilizadorAvenca() != null;
		}

		private void ReadOnly(object sender, object tag)
		{
			frmAvenca.ShowReadOnly(GetUtilizadorAvenca(), Utilizador);
		}

		private bool CanView()
		{
			// ok never changes, so this returns true and the error text is never set.
			bool ok = true;
			if (!ok) Grid.SetErrorText();
			return ok;
		}

		protected override bool CanRead()
		{
			return ((GetUtilizadorAvenca() != null) && (grid.SelectedRows.Count == 1));
		}
		#endregion

		void ucAvencas_OnRefresh()
		{
			ListSelect();
			GridAddRows();
		}
	}
}
