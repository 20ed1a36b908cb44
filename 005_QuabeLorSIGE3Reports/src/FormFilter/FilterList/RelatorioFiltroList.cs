/*
 * Builds report filter panels: each RelatorioFiltroListBase wraps a Filtro, runs its stored query
 * with the operator, school-year and entity placeholders replaced, and shows the rows in a
 * ucRelatorioFilterGrid inside a group box. The grid columns come from the select fields of the
 * same query and get equal fill weights. A query can be narrowed by sibling filters in ListaPai:
 * the values selected in each matching sibling's grid are appended as an "and <field> in (...)"
 * clause. Selections are read back through FilterList, which returns the Tag of each selected row.
 * GetFilter assigns Grid, so it must run before ReportList is read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using QuabeLor.Business.Relatorios.Filters;

using QuabeLor.Forms.Containers;
using QuabeLor.Forms.Common;

using QuabeLor.Data.Reports;
using QuabeLor.Strings;
using QuabeLor.Forms.Data;

namespace QuabeLor.SIGE3.Reports.FormFilter.FilterList
{
	public class RelatorioFiltroListBase : RelatorioFilterGridBase
	{
		/// <summary>
		/// Shared by all instances and overwritten by every constructor call, so Instance returns
		/// the most recently created filter.
		/// </summary>
		static RelatorioFiltroListBase _instance;
		/// <summary>
		/// Sibling filters, searched by filter ID in GetListaBase when extra filter clauses are
		/// built.
		/// </summary>
		private List<RelatorioFiltroListBase> _listapai;

		public RelatorioFiltroListBase(Filtro f, List<RelatorioFiltroListBase> listapai)
			: this(f, listapai, true, false, "")
		{ }

		/// <summary>
		/// NotList is the inverse of MultiSeleccao, so a single-selection filter gets an
		/// instruction label and a grid that turns off multi-select.
		/// </summary>
		public RelatorioFiltroListBase(Filtro f, List<RelatorioFiltroListBase> listapai, bool Isbase, bool small, string campo)
		{
			this.Title = f.Titulo;
			this.Filtro = f;
			this.NotList = !f.MultiSeleccao;
			_instance = this;
			_listapai = listapai;
			this.IsBase = Isbase;
			this.IsSmall = small;
			this.Campo = campo;
		}

		////////////
		// PROPRIEDADES
		////////////

		// instancia estatica 

		public static RelatorioFiltroListBase Instance
		{
			get { return GetInstance(); }
		}

		private List<object> _ReportList;
		private List<string> _DesignacaoList;

		////////////
		// METODOS
		////////////
		private static RelatorioFiltroListBase GetInstance()
		{
			return _instance;
		}

		public List<RelatorioFiltroListBase> ListaPai
		{
			get { return _listapai; }
		}

		public List<object> ReportList
		{
			get { return GetReportList(); }
		}
		private List<object> GetReportList()
		{
			// Rebuilt on every access from the current selection of Grid, so it always reflects
			// what is selected now.
			_ReportList = new List<object>();
			for (int i = 0; i < base.Grid.FilterList.Count; i++)
			{
				_ReportList.Add(base.Grid.FilterList[i]);
			}
			return _ReportList;
		}

		public List<string> DesignacaoList
		{
			get { return GetDesignacaoList(); }
		}
		private List<string> GetDesignacaoList()
		{
			// Created lazily and not filled here; every access returns the same list instance.
			if (_DesignacaoList == null) _DesignacaoList = new List<string>();
			return _DesignacaoList;
		}

		internal Control GetFilter()
		{
			// Group box height is 360, or 340 when IsSmall. The panel is 20 shorter and the grid
			// 20 shorter again, e.g. 360 gives a 340 panel and a 320 grid.
			int TAMANHO = 360;
			if (this.IsSmall)
			{
				TAMANHO = 340;
			}

			MioGroupBox ret = new MioGroupBox();
			ret.Text = base.Title;
			ret.Size = new Size(410, TAMANHO);
			ret.DoNotTranslate = true;

			MioPanel pnl = new MioPanel();
			pnl.Size = new Size(400, TAMANHO - 20);
			pnl.Location = new Point(5, 15);

			Grid = new ucRelatorioFilterGrid(GetList(), GetColumns(), new List<object>());
			Grid.NotList = base.NotList;
			Grid.Height = pnl.Height - 20;

			// Single selection: the grid moves down 25 and loses 30 of height to make room for the
			// label, e.g. 320 becomes 290.
			if (base.NotList)
				{
					Grid.Top += 25;
					Grid.Height -= 30;

					MioLabel lb = new MioLabel();
					lb.Size = new Size(250, 20);
					lb.Text = "Selecione uma linha da lista";
					lb.Location = new Point(5, 5);

					pnl.Controls.Add(lb);
				}

			pnl.Controls.Add(Grid);

			ret.Controls.Add(pnl);

			// The returned control carries IsBase in its Tag.
			ret.Tag = this.IsBase;

			return ret;
		}

		private RPTGridColumnList GetColumns()
		{
			RPTGridColumn col;
			RPTGridColumnList retlist = new RPTGridColumnList();
			decimal wd;
			List<QuabeLor.Data.Reports.ReportField> campos = getListaCampos();

			// Equal weights from the full field count, e.g. 4 fields give 0.25 each. Fill weights
			// are relative, so a skipped column does not distort the others.
			wd = campos.Count > 0 ? (decimal)(1.0 / campos.Count) : 0;

			for (int i = 0; i < campos.Count; i++)
			{
				// The column at IndexFiltroQuery is hidden unless MostraCampoFiltro is set. Its
				// value is still kept in the row's Tag.
				if (i == Filtro.IndexFiltroQuery && !Filtro.MostraCampoFiltro) continue;

				col = new RPTGridColumn(campos[i].Name, campos[i].Name, wd);
				retlist.Add(col);
			}

			return retlist;
		}

		List<QuabeLor.Data.Reports.ReportField> getListaCampos()
		{
			// No query reference, or a query that is not found, yields no columns.
			if (Filtro.refFiltroQuery == 0) return new List<QuabeLor.Data.Reports.ReportField>();

			Business.Relatorios.Querys.Query q = Business.Relatorios.Querys.Query.GetByID(QuabeLor.Sige3.Business.Sige3AppBase.Database, Filtro.refFiltroQuery);

			if (q == null) return new List<QuabeLor.Data.Reports.ReportField>();

			string qu = q.QuerySQL;
			// The operator ID, reports school year and current entity ID are substituted.
			// SetEntidadeIfNull runs before EntidadeActual is read.
			qu = qu.Replace("<#0?Operador#>", QuabeLor.Applications.MioApplicationBase.GetOperadorID().ToString());
			qu = qu.Replace("<#0?AnoLetivo#>", QuabeLor.Applications.MioApplicationBase.AnoLectivoReports.ToString());
			QuabeLor.Sige3.Business.Sige3AppBase.SetEntidadeIfNull();
			qu = qu.Replace("<#0?Entidade#>", QuabeLor.Sige3.Business.Sige3AppBase.Database.EntidadeActual.ID.ToString());

			// Only field metadata is needed here, so the extra-filter clauses are not appended to
			// this text.
			return QuabeLor.Sige3.Business.Sige3AppBase.Database.MioDatabase.GetSelectFields(qu);
		}


		private ReportList GetList()
		{
			string c = "";

			// A null list leaves the grid with no rows, because InitList returns early on null.
			if (Filtro.refFiltroQuery == 0) return null;

			Business.Relatorios.Querys.Query q = Business.Relatorios.Querys.Query.GetByID(QuabeLor.Sige3.Business.Sige3AppBase.Database, Filtro.refFiltroQuery);

			if (q == null) return null;

			// Extra clauses are appended first, so the placeholder replacement below covers the
			// whole statement.
			c = VerificaFiltrosExtra(q);

			c = c.Replace("<#0?Operador#>", QuabeLor.Applications.MioApplicationBase.GetOperadorID().ToString());
			c = c.Replace("<#0?AnoLetivo#>", QuabeLor.Applications.MioApplicationBase.AnoLectivoReports.ToString());
			QuabeLor.Sige3.Business.Sige3AppBase.SetEntidadeIfNull();
			c = c.Replace("<#0?Entidade#>", QuabeLor.Sige3.Business.Sige3AppBase.Database.EntidadeActual.ID.ToString());

			return QuabeLor.Sige3.Business.Sige3AppBase.Database.MioDatabase.ExecuteSelect(c);
		}

		/// <summary>
		/// For each extra filter with a sibling of the same ID in ListaPai, appends " and
		/// &lt;Nome&gt; in (&lt;values&gt;)". The values come from the sibling's current selection.
		/// Extra filters without a sibling are skipped. The base SQL must already end in a
		/// condition that the " and " can extend.
		/// </summary>
		private string VerificaFiltrosExtra(QuabeLor.Business.Relatorios.Querys.Query q)
		{
			string c = q.QuerySQL;
			string sels = "";
			int i = 0;

			QuabeLor.Relatorios.FilterForm.FiltrosParametrosList pfmod = new QuabeLor.Relatorios.FilterForm.FiltrosParametrosList();

			RelatorioFiltroListBase rSgl;

			foreach (QuabeLor.Business.Relatorios.Querys.QueryFiltroExtra qf in q.FiltrosExtra)
			{
				rSgl = GetListaBase(qf.Filtro);
				if (rSgl != null)
				{
					// pfmod gains one entry per matched sibling, and the values are then read back
					// by the ID just added.
					pfmod.Add(new QuabeLor.Relatorios.FilterForm.FiltrosParametros(Business.Relatorios.Enums.ParamentroTipos.Integer, rSgl.ReportList, rSgl.Filtro));

					sels = pfmod.GetSelectedValuesByID(qf.Filtro.ID);

					c += " and ";
					c += qf.Nome + " in (" + sels + ")";


					i++;
				}
			}

			return c;
		}

		private RelatorioFiltroListBase GetListaBase(Filtro filtro)
		{
			// The first sibling with a matching ID wins. Returns null when there is none.
			foreach (RelatorioFiltroListBase r in ListaPai)
			{
				if (r.Filtro.ID == filtro.ID)
				{
					return r;
				}
			}
			return null;
		}

		internal void RefreshList()
		{
		}
	}

	/// <summary>
	/// The header text is translated at construction. The property name serves as both the column
	/// name and the DataPropertyName that InitList matches against field names.
	/// </summary>
	public class RPTGridColumn
	{
		private decimal _width;
		private string _colHeaderText;
		private string _colPropertyName;

		public RPTGridColumn(string colHeaderText, string colPropertyName, decimal colWidth)
		{
			_colHeaderText = Translator.Translate(colHeaderText, true);
			_colPropertyName = colPropertyName;
			_width = colWidth;
		}
		public decimal Width { get { return _width; } set { _width = value; } }
		public string ColHeaderText { get { return _colHeaderText; } set { _colHeaderText = value; } }
		public string ColPropertyName { get { return _colPropertyName; } set { _colPropertyName = value; } }
	}
	public class RPTGridColumnList : List<RPTGridColumn>
	{
		public RPTGridColumnList()
			: base()
		{ }
	}

	public class ucRelatorioFilterGrid : MioDataGridSearch
	{
		bool _notList;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Sets up only the look and the context menu, with no columns or rows.
		/// </summary>
		public ucRelatorioFilterGrid()
		{
			InitGrid();
		}

		public ucRelatorioFilterGrid(System.Collections.IList list, RPTGridColumnList gridColumns, System.Collections.IList filterList)
		{
			InitializeComponent();

			Init(list, gridColumns, filterList);
		}

		////////
		////PROPRIEDADES
		////////

		// NotList
		public bool NotList
		{
			get { return _notList; }
			set { SetNotList(value); }
		}
		private void SetNotList(bool value)
		{
			_notList = value;
			// Single selection removes the context menu, which drops its select-all item.
			if (_notList) base.ContextMenuStrip = null;
		}

		public bool AllSelected
		{
			get { return GetAllSelected(); }
		}
		private bool GetAllSelected()
		{
			// True only when there is at least one row and every row is selected.
			return (base.SelectedRows.Count > 0 && base.SelectedRows.Count == base.Rows.Count);
		}


		///////
		////EVENTOS
		///////

		protected override void OnSelectionChanged(EventArgs e)
		{
			base.OnSelectionChanged(e);
			System.Collections.IList sel = GetSelectedItems();
			// The select-all menu is disabled while nothing is selected.
			if (base.ContextMenuStrip != null) base.ContextMenuStrip.Enabled = sel.Count > 0;

			// Once a single-selection grid holds more than one selected row, MultiSelect is
			// switched off. The rows already selected are not cleared here.
			if (_notList && base.SelectedRows.Count > 1)
			{
				base.MultiSelect = false;
			}
		}

		public System.Collections.IList FilterList
		{
			get { return GetSelectedItems(); }
		}

		////////
		////METODOS
		///////

		private void InitGrid()
		{
			base.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			base.ColumnHeadersHeight = 30;
			this.Show_integrated_search = true;
			this.Size = new Size(400, 340);
			ContextMenuStrip = GetContextMenuStrip();
		}
		private ContextMenuStrip GetContextMenuStrip()
		{
			ContextMenuStrip ret = new ContextMenuStrip();

			ret.Items.Add(MioResources.SeleccionarTudo);
			ret.Items[ret.Items.Count - 1].Click += new EventHandler(ucRelatorioFilterGrid_Click);

			return ret;
		}
		private void ucRelatorioFilterGrid_Click(object sender, EventArgs e)
		{
			base.SelectAll();
		}

		private void InitGridColumns(RPTGridColumnList gridColumns)
		{
			foreach (RPTGridColumn gridcol in gridColumns)
			{
				base.Columns.Add(gridcol.ColPropertyName, gridcol.ColHeaderText);
				base.Columns[base.Columns.Count - 1].DataPropertyName = gridcol.ColPropertyName;
				base.Columns[base.Columns.Count - 1].FillWeight = (float)gridcol.Width;
			}
		}
		public void InitList(System.Collections.IList list)
		{
			base.Rows.Clear();
			if (list == null) return;

			QuabeLor.Data.Reports.ReportLine rl;
			string[] arr;
			for (int i = 0; i < list.Count; i++)
			{
				// Every item must be a ReportLine, or the cast throws.
				rl = (QuabeLor.Data.Reports.ReportLine)list[i];

				arr = new string[base.Columns.Count];
				// Each row starts with one empty cell per column, and cells are then filled by
				// matching field names. Fields without a column, such as a hidden filter field,
				// are not shown.
				base.Rows.Add(arr);

				for (int j = 0; j < rl.Count; j++)
				{
					for (int c = 0; c < base.Columns.Count; c++)
					{
						if (base.Columns[c].DataPropertyName == rl[j].Name)
						{
							base.Rows[base.Rows.Count - 1].Cells[c].Value = rl[j].Value;
							break;
						}
					}
				}

				// The whole ReportLine is kept, so selections return the source item with all its
				// fields.
				base.Rows[base.Rows.Count - 1].Tag = list[i];
			}
		}
		public System.Collections.IList GetSelectedItems()
		{
			List<object> ret = new List<object>();

			// Items follow the order of SelectedRows, which need not match row order.
			foreach (DataGridViewRow dgr in base.SelectedRows)
				ret.Add(dgr.Tag);

			return ret;
		}
		/// <summary>
		/// Columns must exist before InitList runs, because it matches cells by the columns'
		/// DataPropertyName.
		/// </summary>
		internal void Init(System.Collections.IList list, RPTGridColumnList gridColumns, System.Collections.IList filterList)
		{
			InitGrid();
			InitGridColumns(gridColumns);
			InitList(list);
		}

		protected override void Dispose(bool disposing)
		{
			// Releases the container created in InitializeComponent before the base grid is
			// disposed.
			if (disposing && components != null)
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
